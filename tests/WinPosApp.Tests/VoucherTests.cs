/*
 * Posts receipts, cash payments, charges and incomes through their user controls and checks each
 * one against account balances taken before and after. The constructor runs before every test and
 * registers the client, expense and two income accounts through Update_Accounts, so a test can
 * read their balances before it acts. Write fills and saves a receipt or payment journal. AddType
 * adds a charge or income type tied to an account, and Pay records an amount for the focused type.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using WinPosApp.Models;
using WinPosApp.UI;
using Xunit;

public class VoucherTests
{
    const string Client = "411000910", Expense = "601000910", Income = "709000910", OtherIncome = "706000910", Cash = "531000001";

    public VoucherTests()
    {
        var set = new SetUpdate();
        set.Update_Accounts(1, "411", Client, "Voucher Client", "", "CLIENT", "", "", "", "4", "admin", "", 1, out int s1);
        set.Update_Accounts(1, "", Expense, "Voucher Rent", "", "EXPENSE", "", "", "", "6", "admin", "", 1, out int s2);
        set.Update_Accounts(1, "", Income, "Voucher Commission", "", "INCOME", "", "", "", "7", "admin", "", 1, out int s3);
        set.Update_Accounts(1, "", OtherIncome, "Voucher Other Income", "", "INCOME", "", "", "", "7", "admin", "", 1, out int s4);
    }

    // The balance in the default currency, read as the Cash Sale reads it.
    static decimal Balance(string account)
    {
        return Convert.ToDecimal(new GetData().getbalances(7, "02", account, "", "", DateTime.Now).Rows[0]["balance"]);
    }

    /// <summary>
    /// Load is raised by hand, since the screen is never shown. Write is also passed a
    /// ucPayJournal, so that control derives from ucReceiptJournal, and Ui.Field finds its designer
    /// fields by walking up the base types.
    /// </summary>
    static void Write(ucReceiptJournal screen, string account, string amount)
    {
        Ui.Raise(screen, "ucReceiptJournal_Load");
        Ui.Field<LookUpEdit>(screen, "lookUpEditAcc").EditValue = account;
        Ui.Field<TextEdit>(screen, "textEditAmount").EditValue = amount;
        Ui.Field<BarItem>(screen, "barButtonItemSave").PerformClick();
    }

    [Fact]
    public void AClientReceiptLowersTheClientsBalanceAndAppearsInTheListUntilDeleted()
    {
        decimal client = Balance(Client), cash = Balance(Cash);
        using (var screen = new ucReceiptJournal())
        {
            Write(screen, Client, "150");
            // A receipt moves money from the client to the cash account: client down 150, cash up
            // 150.
            Assert.Equal(client - 150, Balance(Client));
            Assert.Equal(cash + 150, Balance(Cash));

            var view = Ui.Field<GridView>(screen, "gridView1");
            // The new receipt is found in the list by its From account.
            view.FocusedRowHandle = view.LocateByValue("FromAcc", Client);
            Assert.Equal(150m, Convert.ToDecimal(view.GetFocusedRowCellValue("Amount")));

            XtraInputBox.NextAnswer = "entered twice";
            Ui.Field<BarItem>(screen, "barButtonItemDel").PerformClick();
            // Deleting it, with a reason given, puts both balances back as they were.
            Assert.Equal(client, Balance(Client));
            Assert.Equal(cash, Balance(Cash));
            Assert.True(view.LocateByValue("FromAcc", Client) < 0);
        }
    }

    [Fact]
    public void ACashPaymentMovesTheCashBalanceByItsAmount()
    {
        decimal expense = Balance(Expense), cash = Balance(Cash);
        using (var screen = new ucPayJournal())
        {
            Write(screen, Expense, "80");
            // A payment runs the other way: cash down 80, the expense account up 80. The list then
            // shows the payment under its To account.
            Assert.Equal(cash - 80, Balance(Cash));
            Assert.Equal(expense + 80, Balance(Expense));
            Assert.True(Ui.Field<GridView>(screen, "gridView1").LocateByValue("ToAcc", Expense) >= 0);
        }
    }

    static void AddType(ucChargesPay screen, string code, string account, bool fixedType = false)
    {
        // Add opens a blank entry; its code, name, account and fixed flag are then filled in and
        // saved.
        Ui.Field<BarItem>(screen, "AddButtonItem").PerformClick();
        Ui.Field<TextEdit>(screen, "textEditCode").Text = code;
        Ui.Field<TextEdit>(screen, "textEditName").Text = code + " type";
        Ui.Field<LookUpEdit>(screen, "lookUpEditAcc").EditValue = account;
        Ui.Field<CheckEdit>(screen, "checkEditFix").Checked = fixedType;
        Ui.Field<BarItem>(screen, "SaveButtonItem").PerformClick();
    }

    static void Pay(ucChargesPay screen, string amount)
    {
        Ui.Field<TextEdit>(screen, "textEditAmount").EditValue = amount;
        XtraMessageBox.NextAnswer = DialogResult.OK;
        Ui.Field<SimpleButton>(screen, "simpleButtonPay").PerformClick();
    }

    [Fact]
    public void AChargeTypeIsAddedAndAPaidChargeLeavesTheCashAccount()
    {
        decimal expense = Balance(Expense), cash = Balance(Cash);
        using (var screen = new ucChargesPay())
        {
            Ui.Raise(screen, "ucChargesPay_Load");
            AddType(screen, "RENT910", Expense);
            var view = Ui.Field<GridView>(screen, "gridView1");
            // The saved type becomes the focused row, so Pay below records against it.
            Assert.Equal(view.LocateByValue("ChargeCode", "RENT910"), view.FocusedRowHandle);

            Pay(screen, "40");
            Assert.Equal("Save Done", XtraMessageBox.LastCaption);
            Assert.Equal(cash - 40, Balance(Cash));
            Assert.Equal(expense + 40, Balance(Expense));
        }
    }

    [Fact]
    public void AnIncomeTypeIsAddedAndARecordedIncomeEntersTheCashAccount()
    {
        decimal income = Balance(Income), cash = Balance(Cash);
        using (var screen = new ucIncomes())
        {
            // ucIncomes is raised with the charges screen's Load handler name, which Raise finds
            // on the control or on its base type.
            Ui.Raise(screen, "ucChargesPay_Load");
            AddType(screen, "COMM910", Income);
            var view = Ui.Field<GridView>(screen, "gridView1");
            Assert.Equal(view.LocateByValue("IncomeCode", "COMM910"), view.FocusedRowHandle);

            Pay(screen, "60");
            Assert.Equal("Save Done", XtraMessageBox.LastCaption);
            // An income runs the other way from a charge: cash up 60, the income account down 60.
            Assert.Equal(cash + 60, Balance(Cash));
            Assert.Equal(income - 60, Balance(Income));
        }
    }

    [Fact]
    public void AfterATypeIsDeletedAnIncomeGoesToTheAccountOfTheTypeNowFocused()
    {
        decimal income = Balance(Income), other = Balance(OtherIncome);
        using (var screen = new ucIncomes())
        {
            Ui.Raise(screen, "ucChargesPay_Load");
            AddType(screen, "BON910", Income);
            AddType(screen, "ADV910", OtherIncome);
            // AnswerAll answers Yes to every prompt the delete raises. It is reset right after, so
            // later prompts are not answered Yes.
            XtraMessageBox.AnswerAll = DialogResult.Yes;
            Ui.Field<BarItem>(screen, "DelButtonItem").PerformClick();
            XtraMessageBox.AnswerAll = null;
            // Deleting the second type leaves focus on the first. The income then goes to that
            // type's account: Income down 25, OtherIncome unchanged.
            Assert.Equal("BON910", Ui.Field<GridView>(screen, "gridView1").GetFocusedRowCellValue("IncomeCode"));

            Pay(screen, "25");
            Assert.Equal(income - 25, Balance(Income));
            Assert.Equal(other, Balance(OtherIncome));
        }
    }

    [Fact]
    public void AZeroAmountIsRefusedAndNothingIsPosted()
    {
        decimal client = Balance(Client), expense = Balance(Expense);
        using (var screen = new ucReceiptJournal())
        {
            XtraMessageBox.NextAnswer = DialogResult.OK;
            Write(screen, Client, "0");
            // A zero receipt is refused with Operation Failed as the caption.
            Assert.Equal("Operation Failed", XtraMessageBox.LastCaption);
        }
        using (var screen = new ucChargesPay())
        {
            Ui.Raise(screen, "ucChargesPay_Load");
            AddType(screen, "ZERO910", Expense);
            Pay(screen, "0");
            // A zero charge is refused the same way, and neither balance moves.
            Assert.Equal("Operation Failed", XtraMessageBox.LastCaption);
        }
        Assert.Equal(client, Balance(Client));
        Assert.Equal(expense, Balance(Expense));
    }

    [Fact]
    public void ATypeCodeIsNotAddedTwiceAndAFixedTypeIsNotDeleted()
    {
        using (var screen = new ucChargesPay())
        {
            Ui.Raise(screen, "ucChargesPay_Load");
            // The first type is saved as fixed.
            AddType(screen, "FIX910", Expense, true);
            XtraMessageBox.NextAnswer = DialogResult.OK;
            AddType(screen, "FIX910", Expense);
            // A second type with the same code fails to save; Undo then drops the unsaved entry.
            Assert.Equal("Save failed", XtraMessageBox.LastCaption);
            Ui.Field<BarItem>(screen, "UndoButtonItem").PerformClick();

            var view = Ui.Field<GridView>(screen, "gridView1");
            view.FocusedRowHandle = view.LocateByValue("ChargeCode", "FIX910");
            XtraMessageBox.AnswerAll = DialogResult.Yes;
            Ui.Field<BarItem>(screen, "DelButtonItem").PerformClick();
            XtraMessageBox.AnswerAll = null;
            // Deleting the fixed type fails, and the type stays in the list.
            Assert.Equal("Delete failed", XtraMessageBox.LastCaption);
            Assert.True(view.LocateByValue("ChargeCode", "FIX910") >= 0);
        }
    }
}
