/*
 * Drives the cash sale form NewPosDirectXForm for one seeded client: items are added from the item
 * grid, lines are edited in the lines grid, and the sale is saved, after which the stored invoice,
 * the client balance and the stock are read back through GetData. The static constructor seeds the
 * client and the stocked items once for the class, and the instance constructor sets the user
 * state before each test. Boxes and print previews are answered in advance through XtraMessageBox
 * and ReportPrintTool, and each test that opens the sale form ends with Close so the closing box
 * is answered.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WinPosApp;
using WinPosApp.Models;
using WinPosApp.Views;
using Xunit;

public class CashSaleTests
{
    const string Client = "411006001";
    static readonly GetData Data = new GetData();

    /// <summary>
    /// Runs once for the class, so the stock of 10 per item is shared by all tests and every sale
    /// lowers it; stock and balance checks therefore compare with values read at the start of the
    /// test.
    /// </summary>
    static CashSaleTests()
    {
        // A client account and items with 10 of each in stock: CSA1, CSA2, CSA3 priced 3, 4 and 2.5 in $.
        var update = new SetUpdate();
        update.Update_Accounts(1, "", Client, "Cash sale client", "", "CLIENT", "", "", "", "4", "admin", "", 1, out _);
        var items = new DataTable();
        items.Columns.Add("rownumber", typeof(int));
        foreach (var c in new[] { "itemcode", "menucode", "submenucode", "itemname", "itemunit" }) items.Columns.Add(c);
        foreach (var c in new[] { "opnqty", "OtherPrice", "p_price", "s_price" }) items.Columns.Add(c, typeof(decimal));
        items.Rows.Add(1, "CSA1", "", "", "Cash sale item 1", "PCS", 10m, 0m, 1m, 3m);
        items.Rows.Add(2, "CSA2", "", "", "Cash sale item 2", "PCS", 10m, 0m, 1m, 4m);
        items.Rows.Add(3, "CSV1", "", "", "Cash sale VAT item 1", "PCS", 10m, 0m, 1m, 100m);
        items.Rows.Add(4, "CSV2", "", "", "Cash sale VAT item 2", "PCS", 10m, 0m, 1m, 50m);
        items.Rows.Add(5, "CSA3", "", "", "Cash sale item 3", "PCS", 10m, 0m, 1m, 2.5m);
        // CSV1 and CSV2, priced 100 and 50, are stocked by the same opening document.
        update.CreateUpdateItemOpn(items, 0, "", DateTime.Now, "OPN", "", "", "02", 89500m, "*", 0, 0, 0, "", "admin", "TEST", 2, out _);
        // Gives CSV1 and CSV2 an 11 % rate, which the sale adds only while pos_settings.WithVat is
        // on.
        Db.Execute("UPDATE items SET vatperc = 11 WHERE itemcode IN ('CSV1', 'CSV2')");
    }

    /// <summary>
    /// xUnit creates a new instance for each test, so this runs before every test.
    /// </summary>
    public CashSaleTests()
    {
        // What the sign-in and the main window set before the menu opens the form.
        using (var main = new MainView()) main.Show();
        PublicVariables.UserName = "admin";
        PublicVariables.BiosSerial = "CASHSALE";
    }

    /// <summary>
    /// Reads the client balance from the first row of the getbalances(7, ...) table; taken before
    /// and after a sale to measure its effect.
    /// </summary>
    static decimal Balance() => Convert.ToDecimal(Data.getbalances(7, "02", Client, "", "", DateTime.Now).Rows[0]["balance"]);

    static decimal Stock(string item) => Convert.ToDecimal(Data.getInventory(3, DateTime.Now, DateTime.Now, item, "02", "", 0).Rows[0]["TotalQty"]);

    static NewPosDirectXForm OpenForClient()
    {
        var form = new NewPosDirectXForm();
        form.Show();
        // Choosing the client in the account lookup is the only setup the form gets before items
        // are added.
        Ui.Field<SearchLookUpEdit>(form, "searchLookUpEditAcc").EditValue = Client;
        return form;
    }

    static void Add(NewPosDirectXForm form, string item)
    {
        var items = Ui.Field<GridView>(form, "gridView1");
        // A double click on the item's row adds it as a line in gridView3, as the later line
        // checks show.
        items.PerformDoubleClick(items.LocateByValue("itemcode", item));
    }

    static void EditFocusedLine(NewPosDirectXForm form, string field, object value)
    {
        var lines = Ui.Field<GridView>(form, "gridView3");
        // The value goes through the grid's in-place editor, so it takes the same path as typing
        // and reaches the handlers that recalculate the line.
        lines.FocusedColumn = lines.Columns[field];
        lines.ShowEditor();
        lines.ActiveEditor.EditValue = value;
        lines.CloseEditor();
        Application.DoEvents();   // the on-screen grid raises CellValueChanged from the message loop
    }

    static void Close(NewPosDirectXForm form)
    {
        // Answers the box raised on closing with Yes, so the form closes without waiting for
        // input.
        XtraMessageBox.NextAnswer = DialogResult.Yes;
        form.Close();
    }

    [Fact]
    public void ATwoItemSaleWithDiscountsIsSavedPrintedAndPosted()
    {
        decimal balance = Balance(), stock1 = Stock("CSA1"), stock2 = Stock("CSA2");
        var form = OpenForClient();
        Add(form, "CSA1");
        // Plus raises the focused CSA1 line to 2; the discount of 10 then goes on the focused
        // line, which is CSA2 as the last added: 6 + 4 × 0.9 = 9.6, and the invoice discount of 1
        // gives 8.6.
        Ui.Field<SimpleButton>(form, "simpleButtonPlus").PerformClick();
        Add(form, "CSA2");
        EditFocusedLine(form, "ItemDisc", "10");
        Ui.Field<TextEdit>(form, "textEditDiscount").EditValue = "1";
        // With the print switch on, saving shows the invoice report, which NextAnswer lets return
        // with OK.
        Ui.Field<BarToggleSwitchItem>(form, "barToggleSwitchItemPrint").PerformClick();
        ReportPrintTool.NextAnswer = DialogResult.OK;
        Ui.Field<SimpleButton>(form, "simpleButtonSave").PerformClick();

        // The form keeps the saved invoice number in InvoiceNo, which fetches the stored lines.
        int number = Ui.Field<int>(form, "InvoiceNo");
        DataTable saved = Data.getInvoices(4, number, "SAL", "", "", "", DateTime.Now, DateTime.Now);
        Assert.Equal(new[] { "CSA1:2", "CSA2:1" }, saved.Rows.Cast<DataRow>().Select(r => r["ItemCode"] + ":" + Convert.ToDecimal(r["ItemQty"]).ToString("0")));
        Assert.Equal(8.6m, Convert.ToDecimal(saved.Rows[0]["TotAmt"]));   // 2 x 3 + 4 less 10 %, less 1
        Assert.Equal(balance + 8.6m, Balance());
        Assert.Equal(stock1 - 2, Stock("CSA1"));
        Assert.Equal(stock2 - 1, Stock("CSA2"));
        Assert.False(Ui.Field<SimpleButton>(form, "simpleButtonSave").Enabled);
        var preview = ReportPrintTool.LastPreview;
        Assert.Equal(new[] { "CSA1", "CSA2" }, preview.Rows.Select(r => r[preview.Captions.IndexOf("Code")]));
        Assert.Equal(number.ToString(), preview.Rows[0][preview.Captions.IndexOf("Invoice")]);
        Assert.Equal("My Company", preview.Parameters["companyName"]);
        Close(form);
    }

    [Fact]
    public void EnterOnTheItemListAddsTheFocusedItem()
    {
        var form = OpenForClient();
        var items = Ui.Field<GridView>(form, "gridView1");
        items.FocusedRowHandle = items.LocateByValue("itemcode", "CSA2");
        // The key is pressed on the on-screen item grid, so its Enter handling must add the
        // focused CSA2 as a single line.
        Ui.Press(Ui.OnScreen(form, "gridControl1"), Keys.Enter);

        var lines = Ui.Field<GridView>(form, "gridView3");
        Assert.Equal(1, lines.RowCount);
        Assert.Equal("CSA2", lines.GetRowCellValue(0, "ItemCode"));
        Close(form);
    }

    [Fact]
    public void AClickOnTheItemListGivesItTheKeyboardAfterADialogHadIt()
    {
        var form = OpenForClient();
        using (var dialog = new Form()) { dialog.Show(); dialog.Focus(); }   // as the invoice preview closes: the form holds no focus
        Application.DoEvents();
        var items = Ui.OnScreen(form, "gridControl1");
        // Clicks inside row 1's rectangle; the grid must take the focus from that click alone.
        Ui.Click(items, items.GetRowDisplayRectangle(1, false));
        Assert.True(items.Focused);
        Close(form);
    }

    [Fact]
    public void EnterThatEndsACellEditRecalculatesTheEditedLine()
    {
        var form = OpenForClient();
        Add(form, "CSA1");
        Add(form, "CSA2");
        var lines = Ui.Field<GridView>(form, "gridView3");
        lines.FocusedRowHandle = 0;
        lines.FocusedColumn = lines.Columns["ItemDisc"];
        lines.ShowEditor();
        lines.ActiveEditor.EditValue = "10";
        Ui.Press(Ui.OnScreen(form, "gridControl3").EditingControl, Keys.Enter);

        Assert.Equal(2.7m, Convert.ToDecimal(lines.GetRowCellValue(0, "Sumtot")));   // 3 less 10 %
        Assert.Equal(4m, Convert.ToDecimal(lines.GetRowCellValue(1, "Sumtot")));
        Close(form);
    }

    [Fact]
    public void AnItemAddedWhileTheLinesAreFilteredGetsALineOfItsOwnAtItsPrice()
    {
        var form = OpenForClient();
        Add(form, "CSA1");
        var lines = Ui.Field<GridView>(form, "gridView3");
        lines.ActiveFilterCriteria = new BinaryOperator("ItemCode", "CSA1");   // the focus stays on the CSA1 line
        XtraMessageBox.NextAnswer = DialogResult.OK;   // a line that cannot be filled is reported in a box
        // With only the CSA1 line visible, adding CSA3 must still create a new line rather than
        // change the visible one.
        Add(form, "CSA3");
        lines.ActiveFilterCriteria = null;

        // The 0.## format prints 3 as 3 and 2.5 as 2.5; a net total of 3 + 2.5 = 5.5 shows that
        // the new line is counted.
        Assert.Equal(new[] { "CSA1:3", "CSA3:2.5" }, Enumerable.Range(0, lines.RowCount).Select(i => lines.GetRowCellValue(i, "ItemCode") + ":" + Convert.ToDecimal(lines.GetRowCellValue(i, "UnitPrice")).ToString("0.##")));
        Assert.Equal(5.5m, Convert.ToDecimal(Ui.Field<TextEdit>(form, "textEditNetTotal").EditValue));
        Close(form);
    }

    [Fact]
    public void AnEmptiedDiscountCellIsReported()
    {
        var form = OpenForClient();
        Add(form, "CSA1");
        // Clearing the caption first means only a box raised by this edit can match.
        XtraMessageBox.LastCaption = null;
        XtraMessageBox.NextAnswer = DialogResult.OK;
        Ui.Field<GridView>(form, "gridView3").SetRowCellValue(0, "ItemDisc", "");   // the cell the user empties

        Assert.Equal("refresh Total_Row error", XtraMessageBox.LastCaption);
        Close(form);
    }

    [Fact]
    public void WithVatOffAnItemWithAVatRateIsSoldAtItsPrice()
    {
        var form = OpenForClient();
        Add(form, "CSV1");

        // CSV1 has an 11 % rate, but with VAT off both the line and the net total stay at its
        // price of 100.
        Assert.Equal(100m, Convert.ToDecimal(Ui.Field<GridView>(form, "gridView3").GetRowCellValue(0, "Sumtot")));
        Assert.Equal(100m, Convert.ToDecimal(Ui.Field<TextEdit>(form, "textEditNetTotal").EditValue));
        Close(form);
    }

    [Fact]
    public void WithVatOnTheNetTotalShownFollowsTheDiscountAndIsTheSavedTotal()
    {
        // VAT is turned on for this test only; the finally block turns it off again for the other
        // tests.
        Db.Execute("UPDATE pos_settings SET WithVat = 1");
        try
        {
            var form = OpenForClient();
            Add(form, "CSV1");
            Add(form, "CSV2");
            Ui.Field<TextEdit>(form, "textEditDiscount").EditValue = "10";
            Ui.Field<TextEdit>(form, "textEditDiscount").EditValue = "0";   // a discount taken back leaves the totals of no discount
            Assert.Equal(16.5m, Convert.ToDecimal(Ui.Field<TextEdit>(form, "textEditVat").EditValue));   // 11 % of 100 and of 50
            Assert.Equal(166.5m, Convert.ToDecimal(Ui.Field<TextEdit>(form, "textEditNetTotal").EditValue));
            // Reapplying the discount of 10 takes 166.5 to 156.5, and the saved TotAmt must equal
            // that shown value.
            Ui.Field<TextEdit>(form, "textEditDiscount").EditValue = "10";
            decimal shown = Convert.ToDecimal(Ui.Field<TextEdit>(form, "textEditNetTotal").EditValue);
            ReportPrintTool.NextAnswer = DialogResult.OK;   // the print switch is remembered from the last sale
            Ui.Field<SimpleButton>(form, "simpleButtonSave").PerformClick();

            DataTable saved = Data.getInvoices(4, Ui.Field<int>(form, "InvoiceNo"), "SAL", "", "", "", DateTime.Now, DateTime.Now);
            Assert.Equal(156.5m, shown);   // 100 + 11 % and 50 + 11 %, less 10
            Assert.Equal(shown, Convert.ToDecimal(saved.Rows[0]["TotAmt"]));
            Close(form);
        }
        finally { Db.Execute("UPDATE pos_settings SET WithVat = 0"); }
    }

    [Fact]
    public void ALineWithNoPriceIsNotSaved()
    {
        // Counts the client's sale invoices beforehand, so a refused save shows as an unchanged
        // count.
        int invoices = Data.getInvoices(1, 0, "SAL", Client, "", "", DateTime.Now, DateTime.Now).Rows.Count;
        var form = OpenForClient();
        Add(form, "CSA1");
        EditFocusedLine(form, "UnitPrice", "0");
        XtraMessageBox.NextAnswer = DialogResult.OK;
        Ui.Field<SimpleButton>(form, "simpleButtonSave").PerformClick();

        Assert.Equal("Some row has zero price ", XtraMessageBox.LastText);
        Assert.Equal(invoices, Data.getInvoices(1, 0, "SAL", Client, "", "", DateTime.Now, DateTime.Now).Rows.Count);
        // A refused save leaves Save enabled.
        Assert.True(Ui.Field<SimpleButton>(form, "simpleButtonSave").Enabled);
        Close(form);
    }

    [Fact]
    public void TheReceiptForTheSavedInvoiceLowersTheClientBalanceOnce()
    {
        var form = OpenForClient();
        Add(form, "CSA2");
        // The CSA2 sale of 4 is saved first and the balance read after it, so only the receipt's
        // change is measured.
        Ui.Field<SimpleButton>(form, "simpleButtonSave").PerformClick();
        decimal balance = Balance();
        // The receipt dialog is modal: it is saved as soon as it shows.
        Ui.WhenShown<RecieptForm>(receipt => Ui.Field<SimpleButton>(receipt, "simpleButtonSave").PerformClick());
        Ui.Field<SimpleButton>(form, "simpleButtonRecieptAmount").PerformClick();

        Assert.Equal(balance - 4m, Balance());
        XtraMessageBox.NextAnswer = DialogResult.OK;
        // A second receipt for the same invoice is refused with a box.
        Ui.Field<SimpleButton>(form, "simpleButtonRecieptAmount").PerformClick();
        Assert.Equal("Invoice Already Received!", XtraMessageBox.LastText);
        Close(form);
    }

    [Fact]
    public void AReceiptOfNothingIsRefusedAndLeavesTheBalance()
    {
        decimal balance = Balance();
        // The form is filled in code with a zero amount from the client to 531000001, so the save
        // must be refused before anything is written.
        using (var receipt = new RecieptForm { FromAcc_code = Client, ToAcc_Code = "531000001", Cur_Code = "02", Rec_Amount = 0 })
        {
            receipt.Show();
            XtraMessageBox.NextAnswer = DialogResult.OK;
            Ui.Field<SimpleButton>(receipt, "simpleButtonSave").PerformClick();

            Assert.Equal("The received amount must be greater than zero", XtraMessageBox.LastText);
            Assert.False(receipt.Is_Rec_Saved);
            Assert.Equal(balance, Balance());
        }
    }
}
