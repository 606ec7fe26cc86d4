/*
 * Checks the journal form, the trial balance form and the month renumbering control. The journal
 * form is tested for voucher entry, listing, paging and deletion, against vouchers posted either
 * through the form or straight through SetUpdate. OpenJournal sets a date range and refreshes,
 * Save fills the date and lines and returns the last message text, and Open double-clicks a listed
 * voucher so that the next Save or Delete acts on it. Voucher numbers count per type within a
 * month, so each month that starts empty gives GJV 1 and REC 1 again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using WinPosApp.Models;
using WinPosApp.UI;
using WinPosApp.Views;
using Xunit;

/// <summary>
/// Journal vouchers, trial balance and voucher renumbering. Each test posts in a month of its
/// own (2029-2030) so the rows it reads are its own.
/// </summary>
public class JournalTests
{
    static JournalForm OpenJournal(DateTime from, DateTime to)
    {
        var form = new JournalForm();
        form.Show();
        Ui.Field<BarEditItem>(form, "barEditItemFrDate").EditValue = from;
        Ui.Field<BarEditItem>(form, "barEditItemToDate").EditValue = to;
        // Refresh is pressed so the list reflects the range just set rather than the form's
        // default dates.
        Ui.Field<BarItem>(form, "barButtonItemRefresh").PerformClick();
        return form;
    }

    static void AddLine(JournalForm form, string account, decimal debit, decimal credit)
    {
        // The added line takes focus, so its cells are written through FocusedRowHandle.
        Ui.Field<BarItem>(form, "barButtonItemAddLine").PerformClick();
        var lines = Ui.Field<GridView>(form, "gridViewLines");
        lines.SetRowCellValue(lines.FocusedRowHandle, "AccCode", account);
        lines.SetRowCellValue(lines.FocusedRowHandle, "Debit", debit);
        lines.SetRowCellValue(lines.FocusedRowHandle, "Credit", credit);
        lines.SetRowCellValue(lines.FocusedRowHandle, "JvDesc", "Journal test");
    }

    static string Save(JournalForm form, DateTime date, params (string acc, decimal dr, decimal cr)[] lines)
    {
        // The date is set before any lines are added. With no lines passed in, Save stores the
        // opened voucher with whatever edits were made to its existing lines.
        Ui.Field<DateEdit>(form, "dateEditJv").EditValue = date;
        foreach (var l in lines) AddLine(form, l.acc, l.dr, l.cr);
        XtraMessageBox.NextAnswer = DialogResult.OK;
        Ui.Field<BarItem>(form, "barButtonItemSave").PerformClick();
        // The return value is the result message, such as "GJV 1 saved", or text starting "Not
        // saved".
        return XtraMessageBox.LastText;
    }

    static GridView List(JournalForm form) => Ui.Field<GridView>(form, "gridViewList");

    /// <summary>Double-clicks the listed voucher of that type and number.</summary>
    static void Open(JournalForm form, string type, int number)
    {
        var list = List(form);
        // Single throws when the voucher isn't on the current list, or is listed more than once.
        int handle = Enumerable.Range(0, list.RowCount)
            .Single(h => (string)list.GetRowCellValue(h, "JvType") == type && Convert.ToInt32(list.GetRowCellValue(h, "JvNumber")) == number);
        list.PerformDoubleClick(handle);
    }

    /// <summary>The lines of a voucher as JournalForm builds them (the DetailJvTable columns).</summary>
    static DataTable TenFromCashToCard()
    {
        var table = new DataTable();
        table.Columns.Add("RowNumber", typeof(int));
        table.Columns.Add("AccCode");
        table.Columns.Add("AccName");
        table.Columns.Add("Debit", typeof(decimal));
        table.Columns.Add("Credit", typeof(decimal));
        table.Columns.Add("JvDesc");
        table.Columns.Add("CurCode");
        // The two lines balance, with 10 debited to the first account and 10 credited to the
        // second.
        table.Rows.Add(1, "512000001", "", 10m, 0m, "Journal test", "02");
        table.Rows.Add(2, "531000001", "", 0m, 10m, "Journal test", "02");
        return table;
    }

    [Fact]
    public void ATwoLineVoucherIsSavedListedAndReadBack()
    {
        using (var form = OpenJournal(new DateTime(2030, 1, 1), new DateTime(2030, 1, 31)))
        {
            Assert.Equal("GJV 1 saved", Save(form, new DateTime(2030, 1, 10), ("512000001", 120m, 0m), ("531000001", 0m, 120m)));

            Assert.Equal(1, List(form).RowCount);
            // TotDebit sums the voucher's debit lines, which here is the single 120.
            Assert.Equal(120m, List(form).GetRowCellValue(0, "TotDebit"));
            Open(form, "GJV", 1);
            var lines = Ui.Field<GridView>(form, "gridViewLines");
            Assert.Equal(2, lines.RowCount);
            Assert.Equal("512000001", lines.GetRowCellValue(0, "AccCode"));
            Assert.Equal(120m, lines.GetRowCellValue(0, "Debit"));
            Assert.Equal("531000001", lines.GetRowCellValue(1, "AccCode"));
            Assert.Equal(120m, lines.GetRowCellValue(1, "Credit"));
            Assert.Equal("02", lines.GetRowCellValue(1, "CurCode"));
        }
    }

    [Fact]
    public void ALineTakesAnAccountOnlyWhenOneIsChosenFromItsList()
    {
        using (var form = OpenJournal(new DateTime(2030, 2, 1), new DateTime(2030, 2, 28)))
        {
            var lines = Ui.Field<GridView>(form, "gridViewLines");
            var grid = Ui.OnScreen(form, "gridControlLines");
            Ui.Field<BarItem>(form, "barButtonItemAddLine").PerformClick();
            // open: true starts the cell's editor, and the line's account is set by choosing the
            // combo's SelectedValue.
            Ui.ClickCell(grid, 0, "AccCode", open: true);
            ((ComboBox)grid.EditingControl).SelectedValue = "512000001";
            Ui.ClickCell(grid, 0, "Debit");
            Ui.Field<BarItem>(form, "barButtonItemAddLine").PerformClick();
            Ui.ClickCell(grid, 1, "AccCode", open: true);
            // The second line's combo starts empty rather than carrying over the first line's
            // account.
            Assert.Equal("", grid.EditingControl.Text);
            Ui.ClickCell(grid, 1, "Debit");
            Ui.ClickCell(grid, 0, "AccCode", open: true);
            Assert.Equal("512000001", ((ComboBox)grid.EditingControl).SelectedValue);
            Ui.ClickCell(grid, 0, "Debit");
            // Row 0 kept the account chosen from its list, while row 1, where nothing was chosen,
            // stores DBNull.
            Assert.Equal(new object[] { "512000001", DBNull.Value }, new[] { 0, 1 }.Select(row => lines.GetRowCellValue(row, "AccCode")));
        }
    }

    [Fact]
    public void AVoucherWhoseDebitsAndCreditsDifferIsNotSaved()
    {
        using (var form = OpenJournal(new DateTime(2030, 2, 1), new DateTime(2030, 2, 28)))
        {
            // The debits of 100 and credits of 90 differ by 10, so the voucher is refused and
            // nothing appears in the list after a refresh.
            string text = Save(form, new DateTime(2030, 2, 10), ("512000001", 100m, 0m), ("531000001", 0m, 90m));

            Assert.StartsWith("Not saved", text);
            Ui.Field<BarItem>(form, "barButtonItemRefresh").PerformClick();
            Assert.Equal(0, List(form).RowCount);
        }
    }

    [Fact]
    public void AnOpenedVoucherIsChangedInPlaceButNotMovedToAnotherMonth()
    {
        // This July voucher is posted directly, with the year, month and day passed alongside the
        // date. It is the one a moved voucher would collide with.
        new SetUpdate().CreateUpdateJournal(TenFromCashToCard(), new DateTime(2030, 7, 1), 2030, 7, 1, 0, "GJV", "admin", "test", 1, out int _);
        using (var form = OpenJournal(new DateTime(2030, 3, 1), new DateTime(2030, 3, 31)))
        {
            Save(form, new DateTime(2030, 3, 5), ("512000001", 40m, 0m), ("531000001", 0m, 40m));
            Open(form, "GJV", 1);
            var lines = Ui.Field<GridView>(form, "gridViewLines");
            lines.SetRowCellValue(0, "Debit", 55m);
            lines.SetRowCellValue(1, "Credit", 55m);
            // The edited voucher is saved with a new date in the same month, so it keeps number 1
            // and both its total and its date change in place.
            Assert.Equal("GJV 1 saved", Save(form, new DateTime(2030, 3, 20)));

            Assert.Equal(1, List(form).RowCount);
            Assert.Equal(55m, List(form).GetRowCellValue(0, "TotDebit"));
            Assert.Equal(new DateTime(2030, 3, 20), List(form).GetRowCellValue(0, "JvDate"));

            Open(form, "GJV", 1);
            // Moving the same voucher to July is refused, and the July list below still holds only
            // its own 10 voucher.
            Assert.StartsWith("Not saved", Save(form, new DateTime(2030, 7, 2)));
        }
        using (var form = OpenJournal(new DateTime(2030, 7, 1), new DateTime(2030, 7, 31)))
        {
            Assert.Equal(1, List(form).RowCount);
            Assert.Equal(10m, List(form).GetRowCellValue(0, "TotDebit"));
        }
    }

    [Fact]
    public void AJournalVoucherIsDeletedWithItsReasonButAReceiptIsNot()
    {
        // A REC receipt of 30 is posted on April 3 so that the list holds a voucher that isn't a
        // GJV.
        new SetUpdate().WriteCashJournal(1, new DateTime(2030, 4, 3), "512000001", "531000001", "test", "02", "REC", "", 0, "Journal test receipt", 30m, "", "admin", out int _);
        using (var form = OpenJournal(new DateTime(2030, 4, 1), new DateTime(2030, 4, 30)))
        {
            Save(form, new DateTime(2030, 4, 8), ("512000001", 70m, 0m), ("531000001", 0m, 70m));
            Open(form, "GJV", 1);
            // The deletion reason is answered through XtraInputBox and must then appear in the log
            // read through getAll(31), together with the document type.
            XtraInputBox.NextAnswer = "Entered twice";
            XtraMessageBox.NextAnswer = DialogResult.OK;
            Ui.Field<BarItem>(form, "barButtonItemDelete").PerformClick();

            Assert.Equal("GJV 1 deleted", XtraMessageBox.LastText);
            Assert.Equal(new[] { "REC" }, Enumerable.Range(0, List(form).RowCount).Select(h => (string)List(form).GetRowCellValue(h, "JvType")));
            DataRow logged = new GetData().getAll(31).Rows[0];
            Assert.Equal("GJV", logged["DocType"]);
            Assert.Equal("Entered twice", logged["Reason"]);

            Open(form, "REC", 1);
            XtraMessageBox.NextAnswer = DialogResult.OK;
            Ui.Field<BarItem>(form, "barButtonItemDelete").PerformClick();
            // A REC voucher is refused from this form, and the list still holds it after a
            // refresh.
            Assert.Equal("A REC voucher cannot be deleted here", XtraMessageBox.LastText);
            Ui.Field<BarItem>(form, "barButtonItemRefresh").PerformClick();
            Assert.Equal(1, List(form).RowCount);
            // The other journal approval reads the journal types too, not the stock ones.
            Assert.True(new DeleteCaseAproved().IsMjvCaseAproved("GJV"));
            Assert.False(new DeleteCaseAproved().IsMjvCaseAproved("SAL"));
        }
    }

    [Fact]
    public void TheListIsBrowsedPageByPage()
    {
        DataTable table = TenFromCashToCard();
        // There are 21 vouchers on May 1 to 21, numbered 1 to 21, against a page of 20 rows, which
        // gives 2 pages.
        for (int i = 0; i < 21; i++)
            new SetUpdate().CreateUpdateJournal(table, new DateTime(2030, 5, 1 + i), 2030, 5, 1 + i, 0, "GJV", "admin", "test", 1, out int _);
        using (var form = OpenJournal(new DateTime(2030, 5, 1), new DateTime(2030, 5, 31)))
        {
            Assert.Equal(20, List(form).RowCount);
            Assert.Equal("Page 1 / 2", Ui.Field<BarItem>(form, "barStaticItemPage").Caption);

            Ui.Field<BarItem>(form, "barButtonItemNext").PerformClick();
            Assert.Equal(1, List(form).RowCount);
            Assert.Equal(21, Convert.ToInt32(List(form).GetRowCellValue(0, "JvNumber")));
            // Pressing Next on the last page stays on page 2.
            Ui.Field<BarItem>(form, "barButtonItemNext").PerformClick();
            Assert.Equal("Page 2 / 2", Ui.Field<BarItem>(form, "barStaticItemPage").Caption);
            Ui.Field<BarItem>(form, "barButtonItemPrev").PerformClick();
            Assert.Equal(20, List(form).RowCount);
        }
    }

    [Fact]
    public void TheTrialBalanceAfterASaleAReceiptAndAVoucherIsEqual()
    {
        var set = new SetUpdate();
        // The client account 411029001 and the item are created so the sale and receipt have
        // something to post against.
        set.Update_Accounts(1, "411", "411029001", "Journal test client", "", "", "", "", "", "", "admin", "", 1, out int _);
        set.CreatUpdateItem(1, "JT-ITEM", "Journal test item", "", "", "", 0, true, null, "PCS", "", "", "", 0m, 50m, 0, "", out int _);
        var lines = new DataTable();
        foreach (var c in new[] { "RowNumber", "ItemCode", "ItemName", "ItemUnit" }) lines.Columns.Add(c);
        foreach (var c in new[] { "ItemQty", "OtherPrice", "UnitPrice", "ItemDisc", "DiscAmount", "VatPerc", "VatAmount", "Sumtot" }) lines.Columns.Add(c, typeof(decimal));
        foreach (var c in new[] { "WhsCode", "CurCode", "RowNote" }) lines.Columns.Add(c);
        lines.Columns.Add("CostPrice", typeof(decimal));
        lines.Columns.Add("MenuCode");
        lines.Rows.Add(1, "JT-ITEM", "Journal test item", "PCS", 2m, 0m, 50m, 0m, 0m, 0m, 0m, 100m, "MAIN", "02", "", 0m, "");
        // The sale is 2 × 50 = 100, debited to the client; the trial balance expects the credit on
        // 701000001.
        set.CreateUpdateInvoice(lines, 1, "", new DateTime(2029, 3, 5), "SAL", "411029001", "Journal test client", "02", 89500m, "*", 100m, 0m, 0m, "Journal test sale", "admin", "test", 1, out int sale);
        // The receipt of 60 credits the client and debits 531000001. received == 1 shows it is the
        // first REC of March 2029.
        set.WriteCashJournal(1, new DateTime(2029, 3, 6), "411029001", "531000001", "test", "02", "REC", "", sale, "Journal test receipt", 60m, "", "admin", out int received);
        Assert.True(sale > 0 && received == 1);
        using (var journal = OpenJournal(new DateTime(2029, 3, 1), new DateTime(2029, 3, 31)))
        {
            Assert.Equal("GJV 1 saved", Save(journal, new DateTime(2029, 3, 7), ("709000001", 5m, 0m), ("411029001", 0m, 5m)));
            // the vouchers, not the sale
            Assert.Equal(new[] { "REC", "GJV" }, Enumerable.Range(0, List(journal).RowCount).Select(h => (string)List(journal).GetRowCellValue(h, "JvType")));
        }

        using (var form = new TrialBalanceForm())
        {
            form.Show();
            Ui.Field<BarEditItem>(form, "barEditItemFrYear").EditValue = 2029;
            Ui.Field<BarEditItem>(form, "barEditItemToYear").EditValue = 2029;
            Ui.Field<BarItem>(form, "barButtonItemRefresh").PerformClick();

            var trial = Ui.Field<GridView>(form, "gridViewTrial");
            var rows = Enumerable.Range(0, trial.RowCount).Select(h => trial.GetDataRow(h)).ToList();
            Assert.Equal(rows.Sum(r => (decimal)r["Debit"]), rows.Sum(r => (decimal)r["Credit"]));
            Assert.Equal(rows.Sum(r => (decimal)r["BalDebit"]), rows.Sum(r => (decimal)r["BalCredit"]));
            Func<string, DataRow> account = code => rows.Single(r => (string)r["AccNumber"] == code);
            // Trace for the client: debit 100 from the sale, credit 60 + 5 = 65 from the receipt
            // and the voucher, leaving a debit balance of 100 − 65 = 35.
            Assert.Equal(new[] { 100m, 65m, 35m }, new[] { "Debit", "Credit", "BalDebit" }.Select(c => (decimal)account("411029001")[c]));
            Assert.Equal(60m, account("531000001")["BalDebit"]);
            Assert.Equal(100m, account("701000001")["BalCredit"]);
            Assert.Equal(5m, account("709000001")["BalDebit"]);

            var ledgers = Ui.Field<GridView>(form, "gridViewJv");
            // The ledger grid sums accounts by their class code, and class 411 carries the
            // client's same 100 and 65.
            DataRow clients = Enumerable.Range(0, ledgers.RowCount).Select(h => ledgers.GetDataRow(h)).Single(r => (string)r["AccCode"] == "411");
            Assert.Equal(new[] { 100m, 65m }, new[] { (decimal)clients["JvDebit"], (decimal)clients["JvCredit"] });
        }
    }

    [Fact]
    public void RenumberingAMonthClosesTheGapInDateOrder()
    {
        DataTable table = TenFromCashToCard();
        var set = new SetUpdate();
        // Created in this order, the vouchers get numbers 1 (day 20), 2 (day 10) and 3 (day 15).
        foreach (int day in new[] { 20, 10, 15 })
            set.CreateUpdateJournal(table, new DateTime(2030, 6, day), 2030, 6, day, 0, "GJV", "admin", "test", 1, out int _);
        // This deletes number 2, the June 10 voucher, leaving a gap between 1 and 3.
        set.Delete_Journal(1, new DateTime(2030, 6, 10), 2, "GJV", "Journal test", "admin", out int deleted);
        Assert.Equal(1, deleted);

        using (var fix = new ucFixMonthsJv())
        {
            // The Load handler is raised directly because the control is never placed on a shown
            // form.
            Ui.Raise(fix, "ucFixMonthsJv_Load");
            Ui.Field<SpinEdit>(fix, "spinEditMonth").EditValue = 6;
            Ui.Field<SpinEdit>(fix, "spinEditYear").EditValue = 2030;
            Ui.Field<SimpleButton>(fix, "simpleButtonFix").PerformClick();

            // Trace: the two vouchers left are sorted by date, so day 15 changes from 3 to 1 and
            // day 20 from 1 to 2. Both are renumbered, and GJV 2 is the highest number that
            // remains.
            Assert.Equal("06/2030: 2 vouchers, 2 renumbered (GJV 2)", Ui.Field<LabelControl>(fix, "labelControlResult").Text);
        }
        DataTable list = new GetData().getJounalJv(1, 0, "", "GJV", new DateTime(2030, 6, 1), new DateTime(2030, 6, 30), 0, 0, out int total);
        // The stored numbers now follow date order, with no gap.
        Assert.Equal(new[] { "15 1", "20 2" }, list.Rows.Cast<DataRow>().Select(r => ((DateTime)r["JvDate"]).Day + " " + r["JvNumber"]));
    }
}
