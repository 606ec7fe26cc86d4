/*
 * Drives the opening-items form the way a user would. A static constructor first creates two
 * brands with one sub-brand each. Open then picks the first brand and sub-brand and adds empty
 * rows, and Fill and Edit type values through the grid editors. The tests save through the group's
 * buttons and read the stored items, their on-hand quantity and any opening invoices back through
 * GetData. An OK answer is set on XtraMessageBox before each click that can raise a message, and
 * the tests check its LastText. Each test uses its own item code prefix.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.WinExplorer;
using WinPosApp.Models;
using WinPosApp.Views;
using Xunit;

public class OpeningItemsTests
{
    /// <summary>
    /// Runs once before the first test here, so every test can pick brand OITEMS with sub-brand
    /// OSUB, and the brand test can switch to OITEM2 with OSUB2; the out results are discarded.
    /// </summary>
    static OpeningItemsTests()
    {
        var set = new SetUpdate();
        set.CreatUpdateMenuItem(1, "OITEMS", "", "Opening brand", 0, null, out _);
        set.CreatUpdateSubMenuItem(1, "OSUB", "OITEMS", "Opening sub-brand", 0, null, out _);
        set.CreatUpdateMenuItem(1, "OITEM2", "", "Opening brand 2", 0, null, out _);
        set.CreatUpdateSubMenuItem(1, "OSUB2", "OITEM2", "Opening sub-brand 2", 0, null, out _);
    }

    /// <summary>Opens "Add Items inventory", picks the test brand and sub-brand and adds rows.</summary>
    static AutoOpeningItems Open(int rows)
    {
        // UserName is static, so admin stays set for every later test in the same process.
        PublicVariables.UserName = "admin";
        var form = new AutoOpeningItems();
        form.Show();
        var brands = Ui.Field<TileView>(form, "tileView1");
        // Add New adds rows only once a brand and one of its sub-brands are chosen, as the
        // brand-switch test shows, so both clicks come first.
        brands.PerformItemClick(brands.LocateByValue("menucode", "OITEMS"));
        var subs = Ui.Field<WinExplorerView>(form, "winExplorerView1");
        subs.PerformItemClick(subs.LocateByValue("submenucode", "OSUB"));
        for (int i = 0; i < rows; i++) Click(form, "Add New");
        return form;
    }

    static void Click(AutoOpeningItems form, string button) => Ui.Field<GroupControl>(form, "groupControl1").PerformCustomButtonClick(button);

    /// <summary>
    /// Goes through the cell's active editor rather than SetRowCellValue, so the grid's editing
    /// events run as they do for a user; DoEvents then handles pending window messages before the
    /// caller reads the grid.
    /// </summary>
    static void Edit(GridView view, int row, string field, object value)
    {
        view.FocusedRowHandle = row;
        view.FocusedColumn = view.Columns[field];
        view.ShowEditor();
        view.ActiveEditor.EditValue = value;
        view.CloseEditor();
        Application.DoEvents();
    }

    /// <summary>Types a row as a user does: the code, then into the name (filled from the code), quantity and prices.</summary>
    static void Fill(GridView view, int row, string code)
    {
        Edit(view, row, "itemcode", code);
        // Focus moves to itemname without anything typed there, so leaving the code cell is what
        // fills the name.
        view.FocusedColumn = view.Columns["itemname"];
        Edit(view, row, "opnqty", 3m);
        Edit(view, row, "p_price", 2.5m);
        Edit(view, row, "s_price", 4m);
    }

    /// <summary>
    /// Rows[0] assumes getInventory returns a row for the code today; with none, the indexer throws
    /// instead of giving zero.
    /// </summary>
    static decimal OnHand(string code) => Convert.ToDecimal(new GetData().getInventory(3, DateTime.Today, DateTime.Today, code, "", "", 0).Rows[0]["TotalQty"]);

    /// <summary>
    /// Each case pairs a save button with its own code prefix and the stock it should leave: none
    /// for items only, and the 3 that Fill types when saving with opening.
    /// </summary>
    [Theory]
    [InlineData("Save only items", "OIT-A", 0)]
    [InlineData("Save With Opening", "OIT-B", 3)]
    public void SavingCreatesTheRowsItemsWithOrWithoutTheirOpeningStock(string button, string code, int onHand)
    {
        using (var form = Open(2))
        {
            var view = Ui.Field<GridView>(form, "gridView1");
            Fill(view, 0, code + "0");
            Fill(view, 1, code + "1");
            XtraMessageBox.NextAnswer = DialogResult.OK;
            Click(form, button);
            Assert.Equal("Save items Done", XtraMessageBox.LastText);
            // A save that succeeds also empties the grid.
            Assert.Equal(0, view.RowCount);
        }
        DataRow item = new GetData().getAll(2).Select("itemcode = '" + code + "1'").Single();
        // For code OIT-A, Substring(4) is A, so item OIT-A1 is expected to be named OITEMS A1: the
        // brand code, a space and the tail of the typed code.
        Assert.Equal("OITEMS " + code.Substring(4) + "1", item["itemname"]);
        Assert.Equal("OSUB", item["submenucode"]);
        Assert.Equal("PCS", item["itemunit"]);
        Assert.Equal(4m, item["s_price_us"]);
        Assert.Equal(2.5m, item["p_price_us"]);
        Assert.Equal(onHand, OnHand(code + "0"));
        Assert.Equal(onHand, OnHand(code + "1"));
        var openings = new GetData().getInvoices(5, 0, "OPN", "", code + "1", "", DateTime.Today, DateTime.Today);
        // Only a save with opening writes an OPN invoice for the item; with onHand 0 the table is
        // empty and Assert.All has nothing to check.
        Assert.All(openings.Rows.Cast<DataRow>(), r => Assert.Equal("101000001", r["Account"]));
        Assert.Equal(onHand == 0 ? 0 : 1, openings.Rows.Count);
    }

    [Fact]
    public void ACodeThatIsAlreadyAnItemRefusesTheWholeSave()
    {
        // First OIT-C0 is stored as an item with no stock.
        using (var form = Open(1))
        {
            Fill(Ui.Field<GridView>(form, "gridView1"), 0, "OIT-C0");
            XtraMessageBox.NextAnswer = DialogResult.OK;
            Click(form, "Save only items");
        }
        using (var form = Open(2))
        {
            var view = Ui.Field<GridView>(form, "gridView1");
            Fill(view, 0, "OIT-C1");
            Fill(view, 1, "OIT-C0");
            XtraMessageBox.NextAnswer = DialogResult.OK;
            Click(form, "Save With Opening");
            // The refusal is all-or-nothing: the grid keeps both rows, OIT-C1 is not stored and
            // OIT-C0 gets no opening stock.
            Assert.Equal("Error Save data items!", XtraMessageBox.LastText);
            Assert.Equal(2, view.RowCount);
        }
        Assert.Empty(new GetData().getAll(2).Select("itemcode = 'OIT-C1'"));
        Assert.Equal(0m, OnHand("OIT-C0"));
    }

    [Fact]
    public void NegativeQuantitiesAndPricesAreRefusedInTheGrid()
    {
        using (var form = Open(1))
        {
            var view = Ui.Field<GridView>(form, "gridView1");
            foreach (var field in new[] { "opnqty", "p_price", "s_price" })
            {
                Edit(view, 0, field, -5m);
                // The grid may keep any non-negative value; the message argument names the field
                // if the check fails.
                Assert.True(Convert.ToDecimal(view.GetRowCellValue(0, field)) >= 0, field);
            }
        }
    }

    [Fact]
    public void APriceInTheOtherCurrencyIsConvertedWithItsRateAndOperatorAndKeepsEnteredCosts()
    {
        using (var form = Open(1))
        {
            var view = Ui.Field<GridView>(form, "gridView1");
            Edit(view, 0, "p_price", 2.5m);
            Ui.Field<BarEditItem>(form, "barEditItemAddCol").EditValue = true;
            Assert.True(view.Columns["OtherPrice"].Visible);
            Assert.Equal(2.5m, view.GetRowCellValue(0, "p_price"));   // a cost entered before is kept
            Ui.Field<BarEditItem>(form, "barEditItemOtherRate").EditValue = "";   // an emptied rate keeps the last one
            Edit(view, 0, "OtherPrice", 179000m);
            // The expected 2 is 179000 divided by 89500, the base rate the other tests read.
            Assert.Equal(2m, Convert.ToDecimal(view.GetRowCellValue(0, "p_price")));
        }
    }

    [Fact]
    public void DeleteRowRemovesTheFocusedRowAndClearAllStartsTheNumberingAgain()
    {
        using (var form = Open(3))
        {
            var view = Ui.Field<GridView>(form, "gridView1");
            view.FocusedRowHandle = 1;
            Click(form, "Delete Row");
            // The rows were numbered 1 to 3; deleting handle 1 removes number 2 and the others
            // keep 1 and 3, so deleting does not renumber.
            Assert.Equal(new[] { 1, 3 }, Enumerable.Range(0, view.RowCount).Select(h => (int)view.GetRowCellValue(h, "rownumber")));
            Click(form, "Clear All");
            Assert.Equal(0, view.RowCount);
            Click(form, "Add New");
            Assert.Equal(1, view.GetRowCellValue(0, "rownumber"));
        }
    }

    [Fact]
    public void AnotherBrandTakesOnlyItsOwnSubBrand()
    {
        using (var form = Open(0))
        {
            var view = Ui.Field<GridView>(form, "gridView1");
            var brands = Ui.Field<TileView>(form, "tileView1");
            brands.PerformItemClick(brands.LocateByValue("menucode", "OITEM2"));
            // Choosing another brand leaves no sub-brand chosen, so this Add New adds nothing; the
            // OK answer covers the message it shows.
            XtraMessageBox.NextAnswer = DialogResult.OK;
            Click(form, "Add New");
            Assert.Equal(0, view.RowCount);
            var subs = Ui.Field<WinExplorerView>(form, "winExplorerView1");
            subs.PerformItemClick(subs.LocateByValue("submenucode", "OSUB2"));
            Click(form, "Add New");
            Assert.Equal(new object[] { "OITEM2", "OSUB2" }, new[] { "menucode", "submenucode" }.Select(f => view.GetRowCellValue(0, f)));
        }
    }

    [Fact]
    public void AnEmptyQuantityOrCostCountsAsZeroInTheTotalAndTheSave()
    {
        using (var form = Open(3))
        {
            var view = Ui.Field<GridView>(form, "gridView1");
            for (int row = 0; row < 3; row++) Fill(view, row, "OIT-D" + row);
            // Row 1's quantity is emptied directly with SetRowCellValue, while row 2's cost below
            // goes through an editor and the Enter key.
            view.SetRowCellValue(1, "opnqty", DBNull.Value);
            var grid = Ui.OnScreen(form, "gridControl3");
            Ui.Click(grid, Ui.CellBox(grid, 2, "p_price"));
            grid.BeginEdit(true);   // the cost emptied in its editor, then Enter
            grid.EditingControl.Text = "";
            Ui.Press(grid.EditingControl, Keys.Enter);
            Assert.Equal(DBNull.Value, view.GetRowCellValue(2, "p_price"));
            // Rows 0 and 1 still cost 2.5 each and row 2 is empty, so 2.5 + 2.5 + 0 = 7.5.
            Assert.Equal(7.5m, view.Columns["p_price"].Summary.Single().SummaryValue);
            XtraMessageBox.NextAnswer = DialogResult.OK;
            Click(form, "Save With Opening");
            Assert.Equal("Save items Done", XtraMessageBox.LastText);
            // One new row after the save shows that the brand and sub-brand are still chosen.
            Click(form, "Add New");
            Assert.Equal(1, view.RowCount);
        }
        // The empty cost is stored as 0, and the empty quantity leaves OIT-D1 with no stock.
        Assert.Equal(0m, new GetData().getAll(2).Select("itemcode = 'OIT-D2'").Single()["p_price_us"]);
        Assert.Equal(0m, OnHand("OIT-D1"));
    }
}
