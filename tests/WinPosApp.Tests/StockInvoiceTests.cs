/*
 * Runs the stock invoice, stock return, invoice list and client discount screens end to end. Each
 * test fills a form through its designer fields, saves with a bar button, and then reads back an
 * item's stock and an account's balance through GetData. The static constructor sets the user and
 * serial by hand, without the login form, and creates the items and the client once. Tests that
 * check stock use their own item codes, and Enter wraps the common open, enter one line and save
 * path. Tests that switch WithVat on set it back to 0 in a finally block.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using WinPosApp;
using WinPosApp.Models;
using WinPosApp.UI;
using WinPosApp.Views;
using Xunit;

public class StockInvoiceTests
{
    const string Supplier = "401000001", Client = "411007001";

    /// <summary>
    /// Runs once for the class, before its first test uses it, so the items and the client already
    /// exist when any test enters a line.
    /// </summary>
    static StockInvoiceTests()
    {
        PublicVariables.UserName = "admin";
        PublicVariables.BiosSerial = "stock-tests";
        var set = new SetUpdate();
        // Each test item is created through the same SetUpdate call with the same settings,
        // differing only in code and name.
        foreach (var item in new[] { "SIT-MOVE", "SIT-EDIT", "SIT-RET", "SIT-DISC", "SIT-DEL", "SIT-ZERO", "SIT-MENU", "SIT-RLST", "SIT-VAT1", "SIT-VAT2", "SIT-ADD", "SIT-RADD", "SIT-AGN", "SIT-RAGN" })
            set.CreatUpdateItem(1, item, "Stock test " + item, "", "", "", 1, true, null, "PCS", "", "", "", 179000, 2, 0, "", out _);
        // Only the two VAT items get an 11 % rate. The VAT tests rely on it: a line priced 100
        // then carries 11 of VAT and totals 111.
        Db.Execute("UPDATE items SET vatperc = 11 WHERE itemcode IN ('SIT-VAT1', 'SIT-VAT2')");
        // The client is filed under 411, and the sale and return tests charge and credit it.
        set.Update_Accounts(1, "411", Client, "Stock Test Client", "", "CLIENT", "", "", "", "4", "admin", "", 1, out _);
    }

    /// <summary>
    /// Type, action and number are set before Load is raised, so Load runs with them in place. For
    /// Edit, nbr picks the saved invoice whose lines the grid then shows, as the editing test
    /// checks.
    /// </summary>
    static StockInvoiceForm Open(string type, string action = "Add", int nbr = 0)
    {
        var form = new StockInvoiceForm { Inv_Type = type, Action_Type = action, Inv_Nbr = nbr };
        Ui.Raise(form, "StockInvoiceForm_Load");
        return form;
    }

    /// <summary>
    /// The cell is written through the grid's in-place editor, as typing would, rather than set on
    /// the row directly. CloseEditor posts the value to the focused row, so later cells and the
    /// totals see it.
    /// </summary>
    static void SetCell(Form form, string field, object value)
    {
        var view = Ui.Field<GridView>(form, "gridView1");
        view.FocusedColumn = view.Columns[field];
        view.ShowEditor();
        view.ActiveEditor.EditValue = value;
        view.CloseEditor();
    }

    /// <summary>
    /// OK is set first, so a message box raised by the click is answered instead of waiting for a
    /// user.
    /// </summary>
    static void Click(object owner, string item)
    {
        XtraMessageBox.NextAnswer = DialogResult.OK;
        Ui.Field<BarItem>(owner, item).PerformClick();
    }

    /// <summary>Enters one line on a new invoice and saves it; returns the invoice number.</summary>
    static int Enter(string type, string account, string item, decimal qty, decimal price)
    {
        using (var form = Open(type))
        {
            Ui.Field<SearchLookUpEdit>(form, "searchLookUpEditAcc").EditValue = account;
            SetCell(form, "ItemCode", item);
            SetCell(form, "ItemQty", qty);
            SetCell(form, "UnitPrice", price);
            Click(form, "barButtonItemSave");
            // Read while the form still exists. After a successful save it holds the new invoice's
            // number, and it stays 0 when the save is refused, as
            // SavingWithoutAPricedLineIsRefused checks.
            return form.Inv_Nbr;
        }
    }

    /// <summary>
    /// Takes TotalQty from the first row the inventory query returns for the item, with today as
    /// both ends of the date range.
    /// </summary>
    static decimal Stock(string item) =>
        Convert.ToDecimal(new GetData().getInventory(3, DateTime.Now, DateTime.Now, item, "", "", 0).Rows[0]["TotalQty"]);

    /// <summary>
    /// Takes the first row's balance for the account in currency 02, as of now.
    /// </summary>
    static decimal Balance(string account) =>
        Convert.ToDecimal(new GetData().getbalances(7, "02", account, "", "", DateTime.Now).Rows[0]["balance"]);

    [Fact]
    public void APurchaseBringsStockInAndASaleTakesItOutAndChargesTheClient()
    {
        // Read first, so the check below holds whatever earlier tests left on the client.
        decimal balance = Balance(Client);

        Assert.True(Enter("PUR", Supplier, "SIT-MOVE", 10, 1.5m) > 0);
        Assert.Equal(10m, Stock("SIT-MOVE"));

        Assert.True(Enter("SAL", Client, "SIT-MOVE", 4, 2m) > 0);
        // 10 bought and 4 sold leave 6; the 4 sold at 2 charge the client 8.
        Assert.Equal(6m, Stock("SIT-MOVE"));
        Assert.Equal(balance + 8m, Balance(Client));
    }

    [Fact]
    public void EditingAnInvoiceShowsItsLinesAndSavingReplacesThemWithALineAdded()
    {
        int nbr = Enter("PUR", Supplier, "SIT-EDIT", 5, 1m);
        decimal balance = Balance(Supplier);

        // Reopening by number must show the single saved line with its quantity of 5. It is then
        // changed to 7 and a second line is added before saving again.
        using (var form = Open("PUR", "Edit", nbr))
        {
            var view = Ui.Field<GridView>(form, "gridView1");
            Assert.Equal(1, view.RowCount);
            Assert.Equal(5m, Convert.ToDecimal(view.GetRowCellValue(0, "ItemQty")));
            SetCell(form, "ItemQty", 7m);
            Ui.Field<BarItem>(form, "barButtonItemInsert").PerformClick();
            SetCell(form, "ItemCode", "SIT-ADD");
            SetCell(form, "ItemQty", 2m);
            SetCell(form, "UnitPrice", 1.5m);
            Click(form, "barButtonItemSave");
            // Saving an edit keeps the invoice's number rather than making a new invoice.
            Assert.Equal(nbr, form.Inv_Nbr);
        }

        DataTable lines = new GetData().getInvoices(4, nbr, "PUR", "", "", "", DateTime.Now, DateTime.Now);
        // The saved lines replace the old ones rather than adding to them: 7 and 2, not 5, 7 and
        // 2.
        Assert.Equal(new[] { 7m, 2m }, lines.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["ItemQty"])));
        // Stock follows the edited quantity: 7, not 5 + 7.
        Assert.Equal(7m, Stock("SIT-EDIT"));
        Assert.Equal(2m, Stock("SIT-ADD"));
        Assert.Equal(balance - 5m, Balance(Supplier));   // 2 more at 1 and 2 at 1.5
    }

    /// <summary>
    /// Clicks and keys in the tests below go to this DataGridView, which gets real window messages
    /// once the form is shown.
    /// </summary>
    static DataGridView OnScreen(Form form) => Ui.OnScreen(form, "gridControl1");

    /// <summary>Clicks a line's cell on screen and, in the Item cell, chooses the item from the list the click opens.</summary>
    static void ClickCell(DataGridView grid, int row, string field, string item = null)
    {
        Ui.ClickCell(grid, row, field, open: item != null);
        // With no item given, only the click is made, for example to move focus to a cell on
        // another line.
        if (item == null) return;
        ((ComboBox)grid.EditingControl).SelectedValue = item;
        // Lets the combo box's change of selection be handled before the caller goes on.
        Application.DoEvents();
    }

    [Fact]
    public void AnItemChosenInTheItemListFillsItsOwnLineOnEnterOrAClickOnAnotherLine()
    {
        // The form is shown rather than loaded by hand, so its grid has window handles and takes
        // mouse and key messages.
        using (var form = new StockInvoiceForm { Inv_Type = "OPN", Action_Type = "Add" })
        {
            form.Show();
            var view = Ui.Field<GridView>(form, "gridView1");
            var grid = OnScreen(form);
            ClickCell(grid, 0, "ItemCode", "SIT-MOVE");
            // Enter commits the chosen item: its name fills the line's ItemName and Save becomes
            // enabled.
            Ui.Press(grid, Keys.Enter);
            Assert.Equal("Stock test SIT-MOVE", view.GetRowCellValue(0, "ItemName"));
            Assert.True(Ui.Field<BarItem>(form, "barButtonItemSave").Enabled);

            Ui.Field<BarItem>(form, "barButtonItemInsert").PerformClick();
            ClickCell(grid, 1, "ItemCode", "SIT-EDIT");
            ClickCell(grid, 0, "ItemQty");
            Assert.Equal("Stock test SIT-EDIT", view.GetRowCellValue(1, "ItemName"));
            Assert.Equal("SIT-MOVE", view.GetRowCellValue(0, "ItemCode"));
            Assert.Equal("Stock test SIT-MOVE", view.GetRowCellValue(0, "ItemName"));

            grid.BeginEdit(true);   // typing a quantity in the clicked cell, then Enter: on to the price
            grid.EditingControl.Text = "3";
            Ui.Press(grid.EditingControl, Keys.Enter);
            Assert.Equal(3m, Convert.ToDecimal(view.GetRowCellValue(0, "ItemQty")));
            Assert.Equal((0, "UnitPrice"), (view.FocusedRowHandle, view.FocusedColumn.FieldName));
        }
    }

    [Fact]
    public void AClickInTheDiscountBoxPostsTheOpenCellAndTakesTheFocusAndClearingAllClosesTheEditor()
    {
        // Same on-screen set-up as the test above: a shown form and one line with its item
        // committed by Enter.
        using (var form = new StockInvoiceForm { Inv_Type = "OPN", Action_Type = "Add" })
        {
            form.Show();
            var view = Ui.Field<GridView>(form, "gridView1");
            var grid = OnScreen(form);
            ClickCell(grid, 0, "ItemCode", "SIT-MOVE");
            Ui.Press(grid, Keys.Enter);
            ClickCell(grid, 0, "ItemDisc");
            grid.BeginEdit(true);
            grid.EditingControl.Text = "10";
            // The click goes to the TextBox inside the DevExpress box, since that is the Windows
            // control that takes the mouse message.
            var discount = Ui.Field<TextEdit>(form, "textEditDiscount").Controls.OfType<TextBox>().Single();
            // The discount cell's editor is still open with 10 typed. The click must post that 10
            // to the row and move focus to the discount box.
            Ui.Click(discount, discount.ClientRectangle);
            Assert.True(discount.Focused);
            Assert.Equal(10m, Convert.ToDecimal(view.GetRowCellValue(0, "ItemDisc")));

            ClickCell(grid, 0, "ItemQty");
            grid.BeginEdit(true);
            // Clear is clicked while the quantity editor is open. It must close the editor, and a
            // later click on another cell must still focus that cell.
            Ui.Field<BarItem>(form, "barButtonItemClear").PerformClick();
            Assert.Null(grid.EditingControl);
            ClickCell(grid, 0, "UnitPrice");
            Assert.Equal((0, "UnitPrice"), (view.FocusedRowHandle, view.FocusedColumn.FieldName));
        }
    }

    [Fact]
    public void SavingWithoutAPricedLineIsRefused()
    {
        using (var form = Open("PUR"))
        {
            // Save starts disabled while the form has no lines.
            Assert.False(Ui.Field<BarItem>(form, "barButtonItemSave").Enabled);

            // Only the item is set, with no quantity or price entered, so the save is expected to
            // be refused with the message about a 0 total.
            SetCell(form, "ItemCode", "SIT-ZERO");
            Click(form, "barButtonItemSave");
            Assert.Equal("No items founded! Or Total amount is 0", XtraMessageBox.LastText);
            Assert.Equal(0, form.Inv_Nbr);
        }
        // Nothing was saved, so the item's stock stays at 0.
        Assert.Equal(0m, Stock("SIT-ZERO"));
    }

    [Fact]
    public void ASalesReturnBringsStockBackAndCreditsTheClient()
    {
        decimal balance = Balance(Client);
        using (var form = new StockReturnInvoice { Inv_Type = "SRT", Action_Type = "Add" })
        {
            // The return form has its own Load handler, raised here in place of Open.
            Ui.Raise(form, "StockReturnInvoice_Load");
            Ui.Field<SearchLookUpEdit>(form, "searchLookUpEditAcc").EditValue = Client;
            SetCell(form, "ItemCode", "SIT-RET");
            // No price is entered, so the line keeps the price the item brings when it is chosen.
            SetCell(form, "ItemQty", 3m);
            Click(form, "barButtonItemSave");
            Assert.Equal("Save Sales Return", XtraMessageBox.LastText);
        }
        Assert.Equal(3m, Stock("SIT-RET"));
        // A return brings the 3 units back into stock and credits the client 3 × 2 = 6.
        Assert.Equal(balance - 6m, Balance(Client));
    }

    [Fact]
    public void ASavedSalesReturnIsListedReopenedChangedAndDeletedFromTheSalesList()
    {
        using (var form = new StockReturnInvoice { Inv_Type = "SRT", Action_Type = "Add" })
        {
            Ui.Raise(form, "StockReturnInvoice_Load");
            Ui.Field<SearchLookUpEdit>(form, "searchLookUpEditAcc").EditValue = Client;
            SetCell(form, "ItemCode", "SIT-RLST");
            SetCell(form, "ItemQty", 2m);
            Click(form, "barButtonItemSave");
        }
        // The return's number is found by searching saved returns for its item.
        int nbr = Convert.ToInt32(new GetData().getInvoices(5, 0, "SRT", "", "SIT-RLST", "", DateTime.Now, DateTime.Now).Rows[0]["InvNbr"]);
        // The list reads its invoice type from a static field, so the field is set before the
        // control is created.
        ucSalInvoices.Inv_Type = "SAL";
        using (var host = new Form())
        {
            var list = new ucSalInvoices();
            host.Controls.Add(list);
            host.Show();
            var view = Ui.Field<GridView>(list, "gridView1");
            // Rows are matched on both InvType and InvNbr, since the sales list also holds sales.
            bool IsReturn(int h) => view.GetRowCellValue(h, "InvType").Equals("SRT") && Convert.ToInt32(view.GetRowCellValue(h, "InvNbr")) == nbr;
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(IsReturn);

            decimal shownQty = 0;
            // Edit opens the return form as a modal dialog. The steps on it are therefore queued
            // to run from that dialog's message loop, and closing the form lets the Edit click
            // return.
            Ui.WhenShown<StockReturnInvoice>(form =>
            {
                shownQty = Convert.ToDecimal(Ui.Field<GridView>(form, "gridView1").GetRowCellValue(0, "ItemQty"));
                SetCell(form, "ItemQty", 5m);
                Ui.Field<BarItem>(form, "barButtonItemInsert").PerformClick();
                ClickCell(OnScreen(form), 1, "ItemCode", "SIT-RADD");
                Ui.Press(OnScreen(form), Keys.Enter);
                Click(form, "barButtonItemSave");
                form.Close();
            });
            Ui.Field<BarItem>(list, "barButtonItemEdit").PerformClick();
            // The reopened return showed its saved 2. After saving, SIT-RLST holds the new 5 and
            // the added line, given no quantity, counts 1.
            Assert.Equal(2m, shownQty);
            Assert.Equal(5m, Stock("SIT-RLST"));
            Assert.Equal(1m, Stock("SIT-RADD"));

            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(IsReturn);
            // The delete asks for a reason; one is supplied, so the delete goes ahead.
            XtraInputBox.NextAnswer = "wrong client";
            Click(list, "barButtonItemDelete");
            Assert.DoesNotContain(Enumerable.Range(0, view.RowCount), IsReturn);
        }
        Assert.Empty(new GetData().getInvoices(4, nbr, "SRT", "", "", "", DateTime.Now, DateTime.Now).Rows);
        // Deleting the return also takes its stock back out: 0 for both items.
        Assert.Equal(0m, Stock("SIT-RLST"));
        Assert.Equal(0m, Stock("SIT-RADD"));
    }

    [Fact]
    public void WithVatOnTheNetTotalIsTheSavedTotalAndTheReceiptIsForIt()
    {
        // WithVat is a shared setting; the finally block sets it back to 0 for the other tests.
        Db.Execute("UPDATE pos_settings SET WithVat = 1");
        try
        {
            using (var form = Open("SAL"))
            {
                // The toggle switches VAT on for this invoice's lines.
                Ui.Field<BarToggleSwitchItem>(form, "barToggleSwitchItemVat").PerformClick();
                Ui.Field<SearchLookUpEdit>(form, "searchLookUpEditAcc").EditValue = Client;
                SetCell(form, "ItemCode", "SIT-VAT1");
                SetCell(form, "UnitPrice", 100m);
                Ui.Field<BarItem>(form, "barButtonItemInsert").PerformClick();
                SetCell(form, "ItemCode", "SIT-VAT2");
                SetCell(form, "ItemQty", 2m);
                SetCell(form, "UnitPrice", 50m);
                Ui.Field<TextEdit>(form, "textEditDiscount").EditValue = 10m;
                // Read before saving: it is the figure the user saw, and the saved total and the
                // receipt must match it.
                decimal shown = Convert.ToDecimal(Ui.Field<TextEdit>(form, "textEditNetTotal").EditValue);
                Click(form, "barButtonItemSave");

                decimal received = 0;
                // The receipt form is modal, so its amount is read from its own message loop and
                // the form is closed to let the button's click return.
                Ui.WhenShown<RecieptForm>(receipt =>
                {
                    received = receipt.Rec_Amount;
                    receipt.Close();
                });
                Ui.Field<SimpleButton>(form, "simpleButtonRecieptAmount").PerformClick();

                DataTable saved = new GetData().getInvoices(4, form.Inv_Nbr, "SAL", "", "", "", DateTime.Now, DateTime.Now);
                Assert.Equal(212m, shown);   // 100 + 11 % and 2 x (50 + 11 %), less 10
                Assert.Equal(shown, Convert.ToDecimal(saved.Rows[0]["TotAmt"]));
                Assert.Equal(shown, received);
            }
        }
        finally { Db.Execute("UPDATE pos_settings SET WithVat = 0"); }
    }

    [Fact]
    public void WithVatOnAnItemChosenAtItsOfferedPriceGetsItsVatInASaleAndAReturnShowsTheSavedTotal()
    {
        Db.Execute("UPDATE pos_settings SET WithVat = 1");
        try
        {
            using (var form = Open("SAL"))
            {
                Ui.Field<BarToggleSwitchItem>(form, "barToggleSwitchItemVat").PerformClick();
                Ui.Field<SearchLookUpEdit>(form, "searchLookUpEditAcc").EditValue = Client;
                SetCell(form, "ItemCode", "SIT-VAT1");   // offered at 2, VAT 11 %
                // 11 % of the offered price 2 is 0.22 of VAT, so the net total is 2.22.
                Assert.Equal(0.22m, Convert.ToDecimal(Ui.Field<GridView>(form, "gridView1").GetRowCellValue(0, "VatAmount")));
                Assert.Equal(2.22m, Convert.ToDecimal(Ui.Field<TextEdit>(form, "textEditNetTotal").EditValue));
                Click(form, "barButtonItemSave");
                DataRow saved = new GetData().getInvoices(4, form.Inv_Nbr, "SAL", "", "", "", DateTime.Now, DateTime.Now).Rows[0];
                // Both VAT columns of the saved row and its total carry the line's VAT.
                Assert.Equal((0.22m, 0.22m, 2.22m), (Convert.ToDecimal(saved["VatAmount"]), Convert.ToDecimal(saved["VatAmt"]), Convert.ToDecimal(saved["TotAmt"])));
            }

            decimal shown;
            using (var form = new StockReturnInvoice { Inv_Type = "SRT", Action_Type = "Add" })
            {
                Ui.Raise(form, "StockReturnInvoice_Load");
                Ui.Field<SearchLookUpEdit>(form, "searchLookUpEditAcc").EditValue = Client;
                SetCell(form, "ItemCode", "SIT-VAT2");
                // The return line gets the item's offered 2 plus its 11 % VAT without any toggle
                // being clicked on this form.
                Assert.Equal(2.22m, Convert.ToDecimal(Ui.Field<TextEdit>(form, "textEditNetTotal").EditValue));
                SetCell(form, "UnitPrice", 100m);   // the line's VAT follows its new price
                shown = Convert.ToDecimal(Ui.Field<TextEdit>(form, "textEditNetTotal").EditValue);
                Click(form, "barButtonItemSave");
            }
            int nbr = Convert.ToInt32(new GetData().getInvoices(5, 0, "SRT", "", "SIT-VAT2", "", DateTime.Now, DateTime.Now).Rows[0]["InvNbr"]);
            // At a price of 100 the line's VAT is 11, so the return's total is 111, and the saved
            // total must match it.
            Assert.Equal(111m, shown);
            Assert.Equal(shown, Convert.ToDecimal(new GetData().getInvoices(4, nbr, "SRT", "", "", "", DateTime.Now, DateTime.Now).Rows[0]["TotAmt"]));
        }
        finally { Db.Execute("UPDATE pos_settings SET WithVat = 0"); }
    }

    [Fact]
    public void WithVatOnTheNetTotalFollowsTheDiscountAlsoBackToZeroAndOnLinesWithoutVat()
    {
        Db.Execute("UPDATE pos_settings SET WithVat = 1");
        try
        {
            // Runs twice: once with VAT lines switched on and once with them left off, both with
            // WithVat set.
            foreach (bool vatLines in new[] { true, false })
                using (var form = Open("SAL"))
                {
                    if (vatLines) Ui.Field<BarToggleSwitchItem>(form, "barToggleSwitchItemVat").PerformClick();
                    SetCell(form, "ItemCode", "SIT-VAT1");
                    SetCell(form, "UnitPrice", 100m);
                    var discount = Ui.Field<TextEdit>(form, "textEditDiscount");
                    decimal Shown(string box) => Convert.ToDecimal(Ui.Field<TextEdit>(form, box).EditValue);
                    discount.EditValue = 10m;
                    // With VAT lines: 100 + 11 − 10 = 101; without: 100 − 10 = 90.
                    Assert.Equal(vatLines ? 101m : 90m, Shown("textEditNetTotal"));
                    discount.EditValue = 0m;
                    // Setting the discount back to 0 must restore the full total and, with VAT
                    // lines, the 11 of VAT, instead of keeping the discounted figures.
                    Assert.Equal(vatLines ? (111m, 11m) : (100m, 0m), (Shown("textEditNetTotal"), Shown("textEditVat")));
                }
        }
        finally { Db.Execute("UPDATE pos_settings SET WithVat = 0"); }
    }

    [Fact]
    public void AnAccountChosenAfterASearchInTheReturnsAccountListGivesThatAccountsName()
    {
        using (var form = new StockReturnInvoice { Inv_Type = "SRT", Action_Type = "Add" })
        {
            Ui.Raise(form, "StockReturnInvoice_Load");
            Ui.Field<GridView>(form, "searchLookUpEditAccView").FindFilterText = "Stock Test";   // typed in the list's search box
            Ui.Field<SearchLookUpEdit>(form, "searchLookUpEditAcc").EditValue = Client;
            // The name shown must be the chosen account's, even while the list is filtered by the
            // search text.
            Assert.Equal("Stock Test Client", Ui.Field<TextEdit>(form, "textEditAccName").Text);
        }
    }

    [Fact]
    public void AfterAnEditedInvoiceOrReturnIsSavedTheNextOneEnteredIsSavedAsANewOne()
    {
        int nbr = Enter("PUR", Supplier, "SIT-AGN", 5, 1m);
        using (var form = Open("PUR", "Edit", nbr))
        {
            SetCell(form, "ItemQty", 6m);
            // Saving the edited invoice; Clear then starts a fresh invoice on the same form.
            Click(form, "barButtonItemSave");
            Click(form, "barButtonItemClear");
            SetCell(form, "ItemCode", "SIT-AGN");
            SetCell(form, "UnitPrice", 1m);
            Click(form, "barButtonItemSave");
            // The second save must create a new invoice instead of overwriting the one just
            // edited.
            Assert.NotEqual(nbr, form.Inv_Nbr);
        }
        // 6 from the edited invoice plus 1 from the new line, which was given no quantity.
        Assert.Equal(7m, Stock("SIT-AGN"));

        using (var form = new StockReturnInvoice { Inv_Type = "SRT", Action_Type = "Add" })
        {
            Ui.Raise(form, "StockReturnInvoice_Load");
            // No account and no quantity are set; the line counts as 1, as the total below shows.
            SetCell(form, "ItemCode", "SIT-RAGN");
            Click(form, "barButtonItemSave");
        }
        nbr = Convert.ToInt32(new GetData().getInvoices(5, 0, "SRT", "", "SIT-RAGN", "", DateTime.Now, DateTime.Now).Rows[0]["InvNbr"]);
        using (var form = new StockReturnInvoice { Inv_Type = "SRT", Action_Type = "Edit", Inv_Nbr = nbr })
        {
            Ui.Raise(form, "StockReturnInvoice_Load");
            SetCell(form, "ItemQty", 2m);
            Click(form, "barButtonItemSave");   // saved, and the form is cleared for the next return
            SetCell(form, "ItemCode", "SIT-RAGN");
            Click(form, "barButtonItemSave");
        }
        // The edited return holds 2 and the new one 1. Had the second save overwritten the edit,
        // the stock would be 1.
        Assert.Equal(3m, Stock("SIT-RAGN"));
    }

    [Fact]
    public void AClientDiscountLowersTheBalanceAndCannotExceedIt()
    {
        int nbr = Enter("SAL", Client, "SIT-DISC", 5, 2m);
        decimal balance = Balance(Client);
        // The form is given the client, its currency and sign, and the invoice the discount is
        // for.
        using (var form = new DiscountForm { FromAcc_code = Client, Acc_Name = "Stock Test Client", Cur_Code = "02", Cur_Sing = "$", InvoiceNbr = nbr })
        {
            form.Show();
            var amount = Ui.Field<TextEdit>(form, "textEditDiscAmount");
            var post = Ui.Field<SimpleButton>(form, "RecButton");
            // One more than the balance must keep the post button disabled.
            amount.EditValue = balance + 1;
            Assert.False(post.Enabled);

            amount.EditValue = 3m;
            XtraMessageBox.NextAnswer = DialogResult.OK;
            post.PerformClick();
            Assert.Equal("Discount Is Registered", XtraMessageBox.LastText);
        }
        // Only the 3 posted comes off the balance.
        Assert.Equal(balance - 3m, Balance(Client));
    }

    [Fact]
    public void DeletingFromTheListTakesAReasonAndRemovesTheInvoice()
    {
        int nbr = Enter("PUR", Supplier, "SIT-DEL", 4, 1m);
        // The list reads its type from a static field, so it is set before the control is created.
        ucPurInvoices.Inv_Type = "PUR";
        using (var host = new Form())
        {
            var list = new ucPurInvoices();
            host.Controls.Add(list);
            host.Show();
            var view = Ui.Field<GridView>(list, "gridView1");
            // The purchase list shows only purchases and purchase returns.
            Assert.All(Enumerable.Range(0, view.RowCount), h => Assert.Contains(view.GetRowCellValue(h, "InvType"), new[] { "PUR", "PRT" }));
            view.FocusedRowHandle = view.LocateByValue("InvNbr", nbr);

            // Cancelling the reason box must leave the invoice in the list.
            XtraInputBox.NextAnswer = XtraInputBox.CancelAnswer;
            Ui.Field<BarItem>(list, "barButtonItemDelete").PerformClick();
            Assert.NotEqual(DevExpress.XtraGrid.GridControl.InvalidRowHandle, view.LocateByValue("InvNbr", nbr));

            XtraInputBox.NextAnswer = "entered twice";
            Click(list, "barButtonItemDelete");
            Assert.Equal(DevExpress.XtraGrid.GridControl.InvalidRowHandle, view.LocateByValue("InvNbr", nbr));
        }
        Assert.Empty(new GetData().getInvoices(4, nbr, "PUR", "", "", "", DateTime.Now, DateTime.Now).Rows);
        Assert.Equal(0m, Stock("SIT-DEL"));
        // The deletion is logged with the document's type, its number and the reason given.
        Assert.Contains(new GetData().getAll(31).Rows.Cast<DataRow>(),
            r => r["DocType"].ToString() == "PUR" && Convert.ToInt32(r["DocNbr"]) == nbr && r["Reason"].ToString() == "entered twice");
    }

    [Fact]
    public void EachStockInvoiceMenuEntryListsItsOwnType()
    {
        int sale = Enter("SAL", Client, "SIT-MENU", 1, 2m);
        using (var main = new MainView())
        {
            main.Show();
            var menu = Ui.Field<DevExpress.XtraBars.Navigation.AccordionControl>(main, "accordionControl1");
            // Each menu entry with its invoice type and the type of the returns it also lists.
            foreach (var (entry, type, returns) in new[] { ("ucOpnInvoices", "OPN", "OPN"), ("ucPurInvoices", "PUR", "PRT"), ("ucSalInvoices", "SAL", "SRT") })
            {
                menu.FindElement(entry).PerformClick();
                // The list is found by name among the controls of the navigation frame that the
                // menu click fills.
                var list = Ui.Field<Control>(main, "navigationFrame1").Controls.Find(entry, true).OfType<ucStockInvoices>().Single();
                var rows = ((DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(list, "gridControl1").DataSource).Rows.Cast<DataRow>();
                Assert.All(rows, r => Assert.Contains(r["InvType"], new[] { type, returns }));
                // Only the sale is known to exist, so only the sales list is checked for a given
                // row.
                if (type == "SAL") Assert.Contains(rows, r => Convert.ToInt32(r["InvNbr"]) == sale);
            }
        }
    }
}
