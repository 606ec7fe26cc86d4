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
    const string Client = "411000910", Expense = "601000910", Income = "709000910", Cash = "531000001";

    public VoucherTests()
    {
        var set = new SetUpdate();
        set.Update_Accounts(1, "411", Client, "Voucher Client", "", "CLIENT", "", "", "", "4", "admin", "", 1, out int s1);
        set.Update_Accounts(1, "", Expense, "Voucher Rent", "", "EXPENSE", "", "", "", "6", "admin", "", 1, out int s2);
        set.Update_Accounts(1, "", Income, "Voucher Commission", "", "INCOME", "", "", "", "7", "admin", "", 1, out int s3);
    }

    // The balance in the default currency, read as the Cash Sale reads it.
    static decimal Balance(string account)
    {
        return Convert.ToDecimal(new GetData().getbalances(7, "02", account, "", "", DateTime.Now).Rows[0]["balance"]);
    }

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
            Assert.Equal(client - 150, Balance(Client));
            Assert.Equal(cash + 150, Balance(Cash));

            var view = Ui.Field<GridView>(screen, "gridView1");
            view.FocusedRowHandle = view.LocateByValue("FromAcc", Client);
            Assert.Equal(150m, Convert.ToDecimal(view.GetFocusedRowCellValue("Amount")));

            XtraInputBox.NextAnswer = "entered twice";
            Ui.Field<BarItem>(screen, "barButtonItemDel").PerformClick();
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
            Assert.Equal(cash - 80, Balance(Cash));
            Assert.Equal(expense + 80, Balance(Expense));
            Assert.True(Ui.Field<GridView>(screen, "gridView1").LocateByValue("ToAcc", Expense) >= 0);
        }
    }

    [Fact]
    public void AZeroAmountIsRefusedAndNothingIsPosted()
    {
        decimal client = Balance(Client);
        using (var screen = new ucReceiptJournal())
        {
            XtraMessageBox.NextAnswer = DialogResult.OK;
            Write(screen, Client, "0");
            Assert.Equal("Operation Failed", XtraMessageBox.LastCaption);
            Assert.Equal(client, Balance(Client));
        }
    }
}
