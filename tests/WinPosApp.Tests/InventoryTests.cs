/*
 * Drives the inventory report control and the item movement form against one item whose opening
 * stock, purchase and sale are posted once, before any test runs. Each report test hosts a fresh
 * ucInventory on a throwaway form and reaches its private grid and bar items by name through
 * Ui.Field. It then reads the item's row by code with Cell. The expected figures all follow from
 * the three postings: 10 + 5 came in, 4 went out and 11 are on hand, valued at a unit cost of 3.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using WinPosApp.Models;
using WinPosApp.UI;
using WinPosApp.Views;
using Xunit;

/// <summary>Item IVT-1 (sales price 7): opened 10 at 2 two days ago, bought 5 at 3 yesterday, sold 4 at 6 today.</summary>
public class InventoryTests
{
    /// <summary>
    /// A static constructor runs once, before the class is first used, so every test sees the same
    /// item and the same three documents whatever order the tests run in.
    /// </summary>
    static InventoryTests()
    {
        new SetUpdate().CreatUpdateItem(1, "IVT-1", "Inventory item", "", "", "", 0, true, null, "PCS", "", "", "", 0, 7, 0, "", out _);
        // The three documents fall on three different days, so the movement form can list them in
        // date order and the refresh test can cut the range down to yesterday alone.
        Post("OPN", "101000001", DateTime.Today.AddDays(-2), 10, 2);
        Post("PUR", "401000001", DateTime.Today.AddDays(-1), 5, 3);
        Post("SAL", "531000001", DateTime.Today, 4, 6);
    }

    /// <summary>Saves a one-line document as the invoice screens do (their line table, in its column order).</summary>
    static void Post(string type, string account, DateTime date, decimal qty, decimal price)
    {
        // The columns are added in the order the invoice screens use, because Rows.Add fills a row
        // by position and every value below lands by its index.
        var lines = new DataTable();
        lines.Columns.Add("RowNumber", typeof(int));
        foreach (var c in new[] { "ItemCode", "ItemName", "ItemUnit" }) lines.Columns.Add(c);
        foreach (var c in new[] { "ItemQty", "OtherPrice", "UnitPrice", "ItemDisc", "DiscAmount", "VatPerc", "VatAmount", "Sumtot" }) lines.Columns.Add(c, typeof(decimal));
        foreach (var c in new[] { "WhsCode", "CurCode", "RowNote" }) lines.Columns.Add(c);
        lines.Columns.Add("CostPrice", typeof(decimal));
        lines.Columns.Add("MenuCode");
        // The sixth-from-last value, type, goes into RowNote. Sumtot is qty × price, so the
        // opening line is 10 × 2 = 20, the purchase 5 × 3 = 15 and the sale 4 × 6 = 24.
        lines.Rows.Add(1, "IVT-1", "Inventory item", "PCS", qty, 0, price, 0, 0, 0, 0, qty * price, "MAIN", "02", type, 0, "");
        // The document total passed in is again qty × price, and the new invoice number comes back
        // through the out parameter.
        new SetUpdate().CreateUpdateInvoice(lines, 0, "", date, type, account, "", "02", 89500, "*", qty * price, 0, 0, "", "admin", "", 1, out int number);
        // An assert that fails inside the static constructor surfaces as a
        // TypeInitializationException, so a failed save fails every test in the class rather than
        // one.
        Assert.True(number > 0);
    }

    static ucInventory Open(Form host)
    {
        // The report is added to the host before Show, so it is created together with the visible
        // form.
        var report = new ucInventory { Dock = DockStyle.Fill };
        host.Controls.Add(report);
        host.Show();
        return report;
    }

    /// <summary>
    /// LocateByValue finds the IVT-1 row wherever it sits, so other items in the shared database
    /// and the grid's sort order don't affect the read.
    /// </summary>
    static object Cell(GridView view, string field) => view.GetRowCellValue(view.LocateByValue("itemcode", "IVT-1"), field);

    [Fact]
    public void TheReportGivesInOutAndOnHandAtCostThenTheSalesAtSalesPrice()
    {
        using (var host = new Form())
        {
            var report = Open(host);
            var view = Ui.Field<GridView>(report, "gridView1");
            // Trace of the expected values: InQty is 10 + 5 = 15, OutQty is 4, TotalQty is 15 − 4
            // = 11, Cost_us is 3, and totamtus is 11 × 3 = 33. The Select keeps the field order
            // aligned with the expected array.
            Assert.Equal(new object[] { 15m, 4m, 11m, 3m, 33m }, new[] { "InQty", "OutQty", "TotalQty", "Cost_us", "totamtus" }.Select(f => Cell(view, f)));

            // After the toggle, Cost_us shows the sales price 7 and totamtus becomes 4 sold × 7 =
            // 28, not 11 on hand × 7.
            Ui.Field<BarCheckItem>(report, "barCheckItemPrice").PerformClick();

            Assert.Equal(7m, Cell(view, "Cost_us"));
            Assert.Equal(28m, Cell(view, "totamtus"));
        }
    }

    [Fact]
    public void RefreshReadsTheDatesOnScreenWithEarlierStockBroughtForward()
    {
        using (var host = new Form())
        {
            var report = Open(host);
            var view = Ui.Field<GridView>(report, "gridView1");
            // With both dates set to yesterday, the opening from two days ago is brought forward
            // and today's sale falls outside the range. That gives InQty 10 + 5 = 15, OutQty 0 and
            // TotalQty 15.
            Ui.Field<BarEditItem>(report, "barEditItemFrDate").EditValue = DateTime.Today.AddDays(-1);
            Ui.Field<BarEditItem>(report, "barEditItemToDate").EditValue = DateTime.Today.AddDays(-1);
            Ui.Field<BarItem>(report, "barButtonItemRefresh").PerformClick();

            Assert.Equal(new object[] { 15m, 0m, 15m }, new[] { "InQty", "OutQty", "TotalQty" }.Select(f => Cell(view, f)));
        }
    }

    [Fact]
    public void TheOrderSheetTakesTypedQuantitiesAndDefaultRestoresTheReport()
    {
        using (var host = new Form())
        {
            var report = Open(host);
            var view = Ui.Field<GridView>(report, "gridView1");
            // Focusing IVT-1 first means the editor the button opens belongs to that row, which
            // the later read of OrderCol depends on.
            view.FocusedRowHandle = view.LocateByValue("itemcode", "IVT-1");
            Ui.Field<BarItem>(report, "barLargeButtonItemAddCol").PerformClick();
            Assert.True(view.Columns["OrderCol"].Visible);
            Assert.False(view.Columns["InQty"].Visible);
            // Closing the editor posts the typed 6 to the row, and DoEvents lets queued messages
            // run before the value is read back. Convert.ToDecimal is used because the column's
            // stored type isn't asserted.
            view.ActiveEditor.EditValue = 6;
            view.CloseEditor();
            Application.DoEvents();
            Assert.Equal(6m, Convert.ToDecimal(Cell(view, "OrderCol")));

            // Enter is expected to move focus one row down, or wrap back to row 0 when the focused
            // row is the last visible one.
            int next = view.IsLastVisibleRow ? 0 : view.FocusedRowHandle + 1;
            Ui.Raise(report, "gridView1_KeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(next, view.FocusedRowHandle);

            // Default hides the order column again and resets the typed quantity to 0.
            Ui.Field<BarItem>(report, "barLargeButtonItemDefault").PerformClick();
            Assert.False(view.Columns["OrderCol"].Visible);
            Assert.Equal(0m, Cell(view, "OrderCol"));
        }
    }

    [Fact]
    public void ThePopupMenuPreviewsTheRows()
    {
        using (var host = new Form())
        {
            var view = Ui.Field<GridView>(Open(host), "gridView1");
            var menu = view.RaisePopupMenuShowing(GridMenuType.User);
            // NextAnswer sets the answer for the preview's dialog, and LastPreview then holds the
            // rows it rendered, which are searched for the item code.
            PrintableComponentLink.NextAnswer = DialogResult.OK;
            menu.Items.Single(i => i.Caption == "Print Preview").PerformClick();

            Assert.Contains(PrintableComponentLink.LastPreview.Rows, r => r.Contains("IVT-1"));
        }
    }

    [Fact]
    public void TheMovementListsTheDocumentsInDateOrderWithTheRunningQuantity()
    {
        using (var form = new ItemMovement())
        {
            form.Show();
            Ui.Field<BarEditItem>(form, "barEditItemFrDate").EditValue = DateTime.Today.AddDays(-7);
            // No refresh is clicked here, so choosing the item is expected to load its movements
            // on its own.
            Ui.Field<BarEditItem>(form, "barEditItemItem").EditValue = "IVT-1";

            var view = Ui.Field<GridView>(form, "gridView1");
            var rows = Enumerable.Range(0, view.RowCount).Select(h => new object[] {
                view.GetRowCellValue(h, "InvType"), view.GetRowCellValue(h, "Account"), view.GetRowCellValue(h, "QtyIn"),
                view.GetRowCellValue(h, "QtyOut"), view.GetRowCellValue(h, "UnitPrice"), view.GetRowCellValue(h, "Balance") });
            // Balance runs down the documents in date order: 10, then 10 + 5 = 15, then 15 − 4 =
            // 11.
            Assert.Equal(new[] {
                new object[] { "OPN", "101000001", 10m, 0m, 2m, 10m },
                new object[] { "PUR", "401000001", 5m, 0m, 3m, 15m },
                new object[] { "SAL", "531000001", 0m, 4m, 6m, 11m } }, rows);
        }
    }

    [Fact]
    public void DefaultInTheSalesViewKeepsTheSalesColumns()
    {
        using (var host = new Form())
        {
            var report = Open(host);
            var view = Ui.Field<GridView>(report, "gridView1");
            Ui.Field<BarCheckItem>(report, "barCheckItemPrice").PerformClick();
            Ui.Field<BarItem>(report, "barLargeButtonItemDefault").PerformClick();

            // In the sales view Default leaves the caption as U.Price, keeps Cost_us editable and
            // keeps the quantity columns hidden. Cost_us still shows the sales price 7.
            Assert.Equal(new object[] { "U.Price", false, false, false }, new object[] { view.Columns["Cost_us"].Caption,
                view.Columns["Cost_us"].OptionsColumn.ReadOnly, view.Columns["InQty"].Visible, view.Columns["TotalQty"].Visible });
            Assert.Equal(7m, Cell(view, "Cost_us"));
        }
    }
}
