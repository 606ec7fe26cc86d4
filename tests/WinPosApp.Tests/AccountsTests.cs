/*
 * Drives the accounts and ledger screens of a shown MainView through their bar buttons and editor
 * fields, then checks each outcome by reading rows back through GetData rather than from the
 * screens. Each test opens a page by clicking its accordion element, fills fields, clicks Add,
 * Edit, Save or Delete, and asserts on the stored row. Boxes are answered before the click through
 * XtraMessageBox.NextAnswer or AnswerAll, and a refusal is recognised by the caption of the last
 * box shown. The statement test seeds an account, an invoice and a receipt through SetUpdate and
 * reads the report from ReportPrintTool.LastPreview.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using WinPosApp;
using WinPosApp.Models;
using WinPosApp.UI;
using WinPosApp.Views;
using Xunit;

public class AccountsTests
{
    /// <summary>Clicks the menu element and returns the page the main window navigated to.</summary>
    static T Open<T>(MainView main, string element) where T : Control
    {
        Ui.Field<AccordionControl>(main, "accordionControl1").FindElement(element).PerformClick();
        // The frame must hold exactly one page whose Name equals the element name; Find also
        // searches nested controls, and Single throws if the click produced none or several, so
        // the test fails at navigation.
        return Ui.Field<Control>(main, "navigationFrame1").Controls.Find(element, true).OfType<T>().Single();
    }

    static void Click(object screen, string button) => Ui.Field<BarItem>(screen, button).PerformClick();

    /// <summary>
    /// The list is reloaded on each call, so it shows what the last save or delete wrote; null
    /// means no row has that AccNumber, and SingleOrDefault throws if two rows share it.
    /// </summary>
    static DataRow Account(string code) => new GetData().getAll(21).Rows.Cast<DataRow>().SingleOrDefault(r => (string)r["AccNumber"] == code);

    static DataRow Ledger(string code) => new GetData().getAll(22).Rows.Cast<DataRow>().SingleOrDefault(r => (string)r["LedgerCode"] == code);

    [Fact]
    public void AClientAccountIsAddedEditedAndDeletedAndTheCashSaleListsIt()
    {
        using (var main = new MainView())
        {
            main.Show();
            var accounts = Open<ucAccounts>(main, "ucAccounts");

            Click(accounts, "AddButtonItem");
            Ui.Field<TextEdit>(accounts, "textEditCode").Text = "411900001";
            Ui.Field<LookUpEdit>(accounts, "lookUpEditLedger").EditValue = "411";
            Ui.Field<TextEdit>(accounts, "textEditName").Text = "Acc Test Client";
            Ui.Field<LookUpEdit>(accounts, "lookUpEditGroup").EditValue = "CLIENT";
            Ui.Field<TextEdit>(accounts, "textEditMobile").Text = "03123456";
            Click(accounts, "SaveButtonItem");

            // The typed mobile is stored as SmsMobile, and while the account is active it appears
            // in the list getAllFunction(16, 0, "SAL") returns.
            Assert.Equal("03123456", Account("411900001")["SmsMobile"]);
            Assert.Contains(new GetData().getAllFunction(16, 0, "SAL").Rows.Cast<DataRow>(), r => (string)r["AccNumber"] == "411900001");

            Click(accounts, "EditButtonItem");
            Ui.Field<TextEdit>(accounts, "textEditName").Text = "Acc Test Client Renamed";
            // Clearing Active on the edit must drop the account from that list, while the renamed
            // row stays in the accounts table.
            Ui.Field<CheckEdit>(accounts, "checkEditActive").Checked = false;
            Click(accounts, "SaveButtonItem");

            Assert.Equal("Acc Test Client Renamed", Account("411900001")["FullName"]);
            Assert.DoesNotContain(new GetData().getAllFunction(16, 0, "SAL").Rows.Cast<DataRow>(), r => (string)r["AccNumber"] == "411900001");

            // Answers the box the delete raises with Yes, so the delete goes through.
            XtraMessageBox.NextAnswer = DialogResult.Yes;
            Click(accounts, "DelButtonItem");

            Assert.Null(Account("411900001"));
        }
    }

    [Fact]
    public void ADuplicateCodeOrAnAccountInUseIsRefused()
    {
        using (var main = new MainView())
        {
            main.Show();
            var accounts = Open<ucAccounts>(main, "ucAccounts");
            // Every box in this test is answered Yes, so each refusal shows its message without
            // blocking; the finally block clears this so later tests get no automatic answers.
            XtraMessageBox.AnswerAll = DialogResult.Yes;
            try
            {
                Click(accounts, "AddButtonItem");
                // 531000001 already exists with the name Cash, so a second account with that code
                // must fail and leave the stored name unchanged.
                Ui.Field<TextEdit>(accounts, "textEditCode").Text = "531000001";
                Ui.Field<TextEdit>(accounts, "textEditName").Text = "Second Cash";
                Click(accounts, "SaveButtonItem");
                Assert.Equal("Save failed", XtraMessageBox.LastCaption);
                Assert.Equal("Cash", Account("531000001")["FullName"]);

                // Undo leaves add mode, and the existing row is focused by its AccNumber so the
                // delete targets it; the refusal must keep the row.
                Click(accounts, "UndoButtonItem");
                var view = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(accounts, "gridViewAccounts");
                view.FocusedRowHandle = view.LocateByValue("AccNumber", "531000001");
                Click(accounts, "DelButtonItem");
                Assert.Equal("Delete failed", XtraMessageBox.LastCaption);
                Assert.NotNull(Account("531000001"));
            }
            finally { XtraMessageBox.AnswerAll = null; }
        }
    }

    [Fact]
    public void ALedgerIsAddedEditedAndDeletedAndTheAccountsLedgerLookupListsIt()
    {
        using (var main = new MainView())
        {
            main.Show();
            var ledgers = Open<ucLedgerAcc>(main, "ucLedgerAcc");

            Click(ledgers, "AddButtonItem");
            Ui.Field<TextEdit>(ledgers, "textEditCode").Text = "419";
            Ui.Field<TextEdit>(ledgers, "textEditName").Text = "Acc Test Ledger";
            Ui.Field<LookUpEdit>(ledgers, "lookUpEditType").EditValue = "CLIENT";
            Click(ledgers, "SaveButtonItem");

            Assert.Equal("CLIENT", Ledger("419")["LedgerType"]);
            // Opening the accounts page checks that its ledger lookup already offers the new code
            // 419 and shows its name.
            var lookup = Ui.Field<LookUpEdit>(Open<ucAccounts>(main, "ucAccounts"), "lookUpEditLedger");
            Assert.Equal("Acc Test Ledger", lookup.Properties.GetDisplayValueByKeyValue("419"));

            // The frame now shows the accounts page, so the ledger page is opened again and ledger
            // 419 is focused before Edit.
            ledgers = Open<ucLedgerAcc>(main, "ucLedgerAcc");
            var view = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(ledgers, "gridViewLedgers");
            view.FocusedRowHandle = view.LocateByValue("LedgerCode", "419");
            Click(ledgers, "EditButtonItem");
            Ui.Field<TextEdit>(ledgers, "textEditName").Text = "Acc Test Ledger Renamed";
            Click(ledgers, "SaveButtonItem");

            Assert.Equal("Acc Test Ledger Renamed", Ledger("419")["LedgerName"]);

            XtraMessageBox.NextAnswer = DialogResult.Yes;
            Click(ledgers, "DelButtonItem");

            Assert.Null(Ledger("419"));
        }
    }

    [Fact]
    public void AFixedLedgerOrOneWithAccountsIsNotDeleted()
    {
        // Ledger 418 gets the account 418900001; both out values are expected to be 1 before the
        // UI is touched.
        new SetUpdate().CreatUpdateLedger(1, "418", "Acc Test Used Ledger", "CLIENT", false, "", out int added);
        new SetUpdate().Update_Accounts(1, "418", "418900001", "Acc Test Ledger Client", "", "", "", "", "", "", "admin", "", 1, out int account);
        Assert.True(added == 1 && account == 1);
        using (var main = new MainView())
        {
            main.Show();
            var ledgers = Open<ucLedgerAcc>(main, "ucLedgerAcc");
            var view = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(ledgers, "gridViewLedgers");
            XtraMessageBox.AnswerAll = DialogResult.Yes;
            try
            {
                // Neither 411 nor 418, which holds the account added above, may be deleted; the
                // caption is cleared each pass so the assert reads this delete's box and not the
                // previous one's.
                foreach (var code in new[] { "411", "418" })
                {
                    view.FocusedRowHandle = view.LocateByValue("LedgerCode", code);
                    XtraMessageBox.LastCaption = null;
                    Click(ledgers, "DelButtonItem");
                    Assert.Equal("Delete failed", XtraMessageBox.LastCaption);
                    Assert.NotNull(Ledger(code));
                }
            }
            finally { XtraMessageBox.AnswerAll = null; }
        }
    }

    [Fact]
    public void TheStatementOfAClientListsItsSaleAndReceiptWithTheRunningBalance()
    {
        // Seeds a new client under ledger 411 and an item priced 25, then a sale of 4 units (4 ×
        // 25 = 100) dated the last day of the previous month, and a receipt of 40 written now
        // against that invoice.
        var update = new SetUpdate();
        update.Update_Accounts(1, "411", "411900002", "Acc Statement Client", "", "CLIENT", "", "", "", "", "admin", "", 1, out int account);
        update.CreatUpdateItem(1, "ACC-IT1", "Acc Test Item", "", "", "", 1, true, null, "PCS", "", "", "", 0, 25, 0, "", out int item);
        var lines = new DataTable();
        lines.Columns.Add("RowNumber", typeof(int));
        foreach (var name in new[] { "ItemCode", "ItemName", "ItemUnit" }) lines.Columns.Add(name, typeof(string));
        foreach (var name in new[] { "ItemQty", "OtherPrice", "UnitPrice", "ItemDisc", "DiscAmount", "VatPerc", "VatAmount", "Sumtot" }) lines.Columns.Add(name, typeof(decimal));
        foreach (var name in new[] { "WhsCode", "CurCode", "RowNote" }) lines.Columns.Add(name, typeof(string));
        lines.Columns.Add("CostPrice", typeof(decimal));
        lines.Columns.Add("MenuCode", typeof(string));
        lines.Rows.Add(1, "ACC-IT1", "Acc Test Item", "PCS", 4m, 0m, 25m, 0m, 0m, 0m, 0m, 100m, "MAIN", "02", "POS Invoice", 0m, "");
        update.CreateUpdateInvoice(lines, 1, "", DateTime.Today.StartOfMonth().AddDays(-1), "SAL", "411900002", "Acc Statement Client", "02", 1m, "*", 100m, 0m, 0m, "Cash Invoice", "admin", "TEST-PC", 1, out int invoice);
        update.WriteCashJournal(1, DateTime.Now, "411900002", "531000001", "TEST-PC", "02", "REC", "", invoice, "Receipt", 40m, "", "admin", out int receipt);
        // The invoice out value is its number and must be positive; the other out values are
        // expected to be 1.
        Assert.True(account == 1 && item == 1 && invoice > 0 && receipt == 1);

        // The range starts on the first day of the previous month, so it covers the sale on that
        // month's last day and today's receipt, with nothing for this client before it.
        DateTime from = DateTime.Today.AddMonths(-1).StartOfMonth();
        using (var main = new MainView())
        {
            main.Show();
            Ui.Field<AccordionControl>(main, "accordionControl1").FindElement("accordionControlElementStatement").PerformClick();
            // The statement opens as its own form rather than a frame page, so it is taken from
            // Application.OpenForms and disposed after the preview.
            using (var statement = Application.OpenForms.OfType<StatementForm>().Single())
            {
                Ui.Field<LookUpEdit>(statement, "lookUpEditAcc").EditValue = "411900002";
                Ui.Field<DateEdit>(statement, "dateEditFrom").EditValue = from;
                // Lets the preview return with OK; the report stays readable through LastPreview
                // after the form is gone.
                ReportPrintTool.NextAnswer = DialogResult.OK;
                Ui.Field<SimpleButton>(statement, "simpleButtonPreview").PerformClick();
            }
        }

        var preview = ReportPrintTool.LastPreview;
        Assert.Equal(from, preview.Parameters["fromDate"]);
        // Only fromDate is set on the form, so tillDate is expected to default to the end of the
        // current month.
        Assert.Equal(DateTime.Today.EndOfMonth(), preview.Parameters["tillDate"]);
        // Columns are located by caption, so the checks do not depend on column order; cells are
        // read as strings.
        int type = preview.Captions.IndexOf("Type"), number = preview.Captions.IndexOf("Number"), balance = preview.Captions.IndexOf("Balance");
        Assert.Equal(new[] { "BAL", "SAL", "REC" }, preview.Rows.Select(r => r[type]));
        Assert.Equal(invoice.ToString(), preview.Rows[1][number]);
        // Running balance: opening 0, plus the sale 100 gives 100, less the receipt 40 gives 60.
        Assert.Equal(new[] { 0m, 100m, 60m }, preview.Rows.Select(r => decimal.Parse(r[balance])));
    }
}
