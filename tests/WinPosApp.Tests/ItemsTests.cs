/*
 * Exercises the items form and the menu, sub-menu and template screens from end to end. Each test
 * seeds what it needs through SetUpdate, then sets the screens' private controls by name and
 * presses their bar buttons. Finally it reads the stored rows back through GetData to check the
 * result. Confirmations and result messages are answered through XtraMessageBox.NextAnswer and
 * AnswerAll, and the last shown text is checked through LastText. Every test works on codes
 * beginning IT4, so it reads only rows of its own in the shared database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using WinPosApp.Models;
using WinPosApp.Properties;
using WinPosApp.UI;
using WinPosApp.Views;
using Xunit;

public class ItemsTests
{
    /// <summary>
    /// These shared instances are used by the helpers and by tests that seed or read data directly.
    /// </summary>
    static readonly GetData Data = new GetData();
    static readonly SetUpdate Set = new SetUpdate();

    /// <summary>Menu IT4M with sub-menus S1, S2; order -1 makes it the Items File's first menu.</summary>
    static void Menus()
    {
        // The create results are discarded, so calling Menus again from several tests does not
        // stop on an existing code.
        Set.CreatUpdateMenuItem(1, "IT4M", "", "Items test menu", -1, null, out _);
        Set.CreatUpdateSubMenuItem(1, "S1", "IT4M", "First", 1, null, out _);
        Set.CreatUpdateSubMenuItem(1, "S2", "IT4M", "Second", 2, null, out _);
    }

    static void NewItem(string code, string name)
    {
        Menus();
        // The item sits under IT4M/S1 with a 7-pixel-wide picture, so a test can tell that picture
        // apart from the program's empty image by its width alone.
        Set.CreatUpdateItem(1, code, name, "", "IT4M", "S1", 3, true, Png(7), "PCS", "", "", "", 10, 1, 0, "", out _);
    }

    static byte[] Png(int width)
    {
        // Png returns a blank PNG that is 5 pixels high. Width is the only property the tests
        // compare after the image has made its round trip through the database.
        var block = new MemoryStream();
        new Bitmap(width, 5).Save(block, ImageFormat.Png);
        return block.ToArray();
    }

    /// <summary>
    /// SingleOrDefault returns null once the item is gone, which the delete tests assert, and
    /// throws if the code matches more than one row.
    /// </summary>
    static DataRow Item(string code) => Data.getAll(2).Select("itemcode = '" + code + "'").SingleOrDefault();

    static ItemForm OpenItems(string focus = null)
    {
        var form = new ItemForm();
        form.Show();
        var grid = Ui.Field<GridView>(form, "gridViewItems");
        // Clicking the row loads that item into the edit fields, which the edit, undo and delete
        // tests need before they press any button.
        if (focus != null) grid.PerformRowClick(grid.LocateByValue("itemcode", focus));
        return form;
    }

    static Form Host(Control screen)
    {
        // The user-control screens need a shown form around them, and tests take the screen back
        // out as host.Controls[0].
        var host = new Form();
        host.Controls.Add(screen);
        host.Show();
        return host;
    }

    static void Click(object owner, string button) => Ui.Field<BarItem>(owner, button).PerformClick();

    static T Get<T>(object owner, string field) => Ui.Field<T>(owner, field);

    [Fact]
    public void AnItemAddedWithAnImageTwoPricesAndItsSubMenuIsListedWithThem()
    {
        Menus();
        using (var form = OpenItems())
        {
            Click(form, "AddButtonItem");
            Get<TextEdit>(form, "textEditCode").Text = "IT4A";
            Get<TextEdit>(form, "textEditName").Text = "Added item";
            // The menu is set before the sub-menu because the sub-menu lookup lists only the
            // chosen menu's sub-menus, as a later test reads from its DataSource.
            Get<LookUpEdit>(form, "lookUpEditMenu").EditValue = "IT4M";
            Get<LookUpEdit>(form, "lookUpEditSubMenu").EditValue = "S2";
            Get<TextEdit>(form, "textEditUS").Text = "1.5";
            Get<TextEdit>(form, "textEditLL").Text = "134250";
            Get<PictureEdit>(form, "ItemPiture").Image = Image.FromStream(new MemoryStream(Png(7)));
            Click(form, "SaveButtonItem");

            var grid = Get<GridView>(form, "gridViewItems");
            // After the save, focus is expected to sit on the new item's row.
            Assert.Equal("IT4A", grid.GetRowCellValue(grid.FocusedRowHandle, "itemcode"));
        }
        DataRow row = Item("IT4A");
        Assert.Equal("IT4M S2", row["menucode"] + " " + row["submenucode"]);
        Assert.Equal(1.5m, row["s_price_us"]);
        Assert.Equal(134250m, row["s_price_ll"]);
        // The stored picture is decoded again, and its width of 7 shows that the image set on the
        // form is the one that was saved.
        Assert.Equal(7, Image.FromStream(new MemoryStream((byte[])row["itemimage"])).Width);
    }

    [Fact]
    public void EditingAnItemLocksItsCodeAndSavesTheChangesAndTheRemovedPicture()
    {
        NewItem("IT4E", "Edited item");
        using (var form = OpenItems("IT4E"))
        {
            // The row click has loaded sub-menu S1 and the 7-pixel picture.
            Assert.Equal("S1", Get<LookUpEdit>(form, "lookUpEditSubMenu").EditValue);
            Assert.Equal(7, Get<PictureEdit>(form, "ItemPiture").Image.Width);
            Click(form, "EditButtonItem");
            // In edit mode the code field is disabled, so the item's key can't be changed.
            Assert.False(Get<TextEdit>(form, "textEditCode").Enabled);
            Get<TextEdit>(form, "textEditName").Text = "Renamed item";
            Get<LookUpEdit>(form, "lookUpEditSubMenu").EditValue = "S2";
            Get<TextEdit>(form, "textEditUS").Text = "2.25";
            // Removing the picture stores the program's empty image in its place, which is why the
            // width is compared with Resources.emptyImage.
            Get<SimpleButton>(form, "removePicture").PerformClick();
            Click(form, "SaveButtonItem");
        }
        DataRow row = Item("IT4E");
        Assert.Equal("Renamed item S2", row["itemname"] + " " + row["submenucode"]);
        Assert.Equal(2.25m, row["s_price_us"]);
        Assert.Equal(Resources.emptyImage.Width, Image.FromStream(new MemoryStream((byte[])row["itemimage"])).Width);
    }

    [Fact]
    public void AnItemSavedAndThenEditedAgainKeepsItsMenuAndSubMenu()
    {
        Menus();
        // IT4L has order 999 and so isn't the first menu; a save that fell back to the lookup's
        // first entry would store IT4M instead.
        Set.CreatUpdateMenuItem(1, "IT4L", "", "Items test last menu", 999, null, out _);
        Set.CreatUpdateSubMenuItem(1, "L1", "IT4L", "First", 1, null, out _);
        Set.CreatUpdateSubMenuItem(1, "L2", "IT4L", "Second", 2, null, out _);
        using (var form = OpenItems())
        {
            Click(form, "AddButtonItem");
            Get<TextEdit>(form, "textEditCode").Text = "IT4K";
            Get<LookUpEdit>(form, "lookUpEditMenu").EditValue = "IT4L";
            Get<LookUpEdit>(form, "lookUpEditSubMenu").EditValue = "L2";
            Click(form, "SaveButtonItem");
            // Editing straight after saving, without clicking the row again, and changing only the
            // size must still keep menu IT4L and sub-menu L2.
            Click(form, "EditButtonItem");
            Get<TextEdit>(form, "textEditSize").Text = "XL";
            Click(form, "SaveButtonItem");
        }
        DataRow row = Item("IT4K");
        Assert.Equal("XL IT4L L2", row["itemsize"] + " " + row["menucode"] + " " + row["submenucode"]);
    }

    [Fact]
    public void TheSearchBoxAboveTheItemsLeavesTheMatchingItemOnly()
    {
        NewItem("IT4F1", "Findable Cola");
        NewItem("IT4F2", "Findable Water");
        using (var form = OpenItems())
        {
            var grid = Get<GridView>(form, "gridViewItems");
            // The search box is the visible TextBox among the grid control's own child controls.
            var search = Get<DevExpress.XtraGrid.GridControl>(form, "gridControlItems").Controls.OfType<TextBox>().Single(box => box.Visible);
            // Trace of the match: "e col" keeps Findable Cola, which contains both "e" and "col",
            // and drops Findable Water, which has "e" but no "col".
            search.Text = "e col";
            Assert.Equal(new object[] { "IT4F1" }, Enumerable.Range(0, grid.RowCount).Select(h => grid.GetRowCellValue(h, "itemcode")));

            // Row 0 is the only row left after filtering, and clicking it must load the matching
            // item for editing.
            grid.PerformRowClick(0);
            Click(form, "EditButtonItem");
            Assert.Equal("Findable Cola", Get<TextEdit>(form, "textEditName").Text);
            // Clearing the search brings IT4F2 back into the grid.
            search.Text = "";
            Assert.True(grid.LocateByValue("itemcode", "IT4F2") >= 0);
        }
    }

    [Fact]
    public void UndoPutsBackTheFocusedItem()
    {
        NewItem("IT4U", "Undone item");
        using (var form = OpenItems("IT4U"))
        {
            Click(form, "EditButtonItem");
            Get<TextEdit>(form, "textEditName").Text = "Changed";
            // Undo puts back the values of the focused item and leaves Save disabled, so the
            // changed name never reaches the database.
            Click(form, "UndoButtonItem");

            Assert.Equal("Undone item", Get<TextEdit>(form, "textEditName").Text);
            Assert.False(Get<BarItem>(form, "SaveButtonItem").Enabled);
        }
        Assert.Equal("Undone item", Item("IT4U")["itemname"]);
    }

    [Fact]
    public void DeletingAnItemAsksFirstThenRemovesIt()
    {
        NewItem("IT4D", "Deleted item");
        using (var form = OpenItems("IT4D"))
        {
            // Answering No to the confirmation leaves the item in place.
            XtraMessageBox.NextAnswer = DialogResult.No;
            Click(form, "DelButtonItem");
            Assert.NotNull(Item("IT4D"));

            // AnswerAll answers every box, both the confirmation and the result message. It is
            // reset in finally because it is shared static state that later tests would otherwise
            // inherit.
            XtraMessageBox.AnswerAll = DialogResult.Yes;
            try { Click(form, "DelButtonItem"); }
            finally { XtraMessageBox.AnswerAll = null; }
            Assert.Equal("Item has deletd", XtraMessageBox.LastText);
        }
        Assert.Null(Item("IT4D"));
    }

    [Fact]
    public void AnItemWithRecordsIsNotDeleted()
    {
        Menus();
        var lines = new DataTable();
        lines.Columns.Add("rownumber", typeof(int));
        foreach (var name in new[] { "itemcode", "menucode", "submenucode", "itemname", "itemunit" }) lines.Columns.Add(name, typeof(string));
        foreach (var name in new[] { "opnqty", "OtherPrice", "p_price", "s_price" }) lines.Columns.Add(name, typeof(decimal));
        lines.Rows.Add(1, "IT4R", "IT4M", "S1", "Stocked item", "PCS", 2m, 0m, 1m, 2m);
        // IT4R is created nowhere else, so the opening-quantity save must add the item along with
        // its stock record, and that record then blocks the delete.
        Set.CreateUpdateItemOpn(lines, 1, "", DateTime.Now, "OPN", "", "", "02", 1, "*", 2, 0, 0, "Opening Qty", "admin", "", 2, out int invoice);
        Assert.True(invoice > 0);

        using (var form = OpenItems("IT4R"))
        {
            XtraMessageBox.AnswerAll = DialogResult.Yes;
            try { Click(form, "DelButtonItem"); }
            finally { XtraMessageBox.AnswerAll = null; }
        }
        Assert.Equal("Cannot delete Item Code it has a record", XtraMessageBox.LastText);
        Assert.NotNull(Item("IT4R"));
    }

    [Fact]
    public void ADuplicateCodeOrAShortCodeOrNameIsRefusedWithTheProgramsMessage()
    {
        NewItem("IT4X", "Existing item");
        using (var form = OpenItems())
        {
            Click(form, "AddButtonItem");
            var code = Get<TextEdit>(form, "textEditCode");
            var name = Get<TextEdit>(form, "textEditName");
            XtraMessageBox.AnswerAll = DialogResult.OK;
            try
            {
                code.Text = "IT4X";
                name.Text = "Another item";
                Click(form, "SaveButtonItem");
                Assert.Equal("Cannot Insert Item Code Exist", XtraMessageBox.LastText);

                // A code of "I4" is only 2 characters long, so it fails the length rule before
                // anything is saved.
                code.Text = "I4";
                Click(form, "SaveButtonItem");
                Assert.Equal("Code must be > 3 characters", XtraMessageBox.LastText);

                code.Text = "IT4Y";
                // A name of "ab" is refused even though the code IT4Y is valid.
                name.Text = "ab";
                Click(form, "SaveButtonItem");
                Assert.Equal("Name must be correctly defined", XtraMessageBox.LastText);
            }
            finally { XtraMessageBox.AnswerAll = null; }
        }
        // None of the three refused saves changed or added a row.
        Assert.Equal("Existing item", Item("IT4X")["itemname"]);
        Assert.Null(Item("I4"));
        Assert.Null(Item("IT4Y"));
    }

    [Fact]
    public void ThePrintPreviewShowsTheItemRowsUnderItsHeader()
    {
        NewItem("IT4P", "Printed item");
        using (var form = OpenItems())
        {
            // The Summary menu type is raised here, and its Print Preview entry is expected to
            // print the whole items list.
            var menu = Get<GridView>(form, "gridViewItems").RaisePopupMenuShowing(GridMenuType.Summary);
            PrintableComponentLink.NextAnswer = DialogResult.OK;
            menu.Items.Single(i => i.Caption == "Print Preview").PerformClick();
        }
        // The first text line of the preview carries the report header.
        Assert.StartsWith("Items Reports", PrintableComponentLink.LastPreview.TextLines.First());
        Assert.Contains(PrintableComponentLink.LastPreview.Rows, r => r.Contains("IT4P") && r.Contains("Printed item"));
    }

    [Fact]
    public void AMenuAddedAndEditedOnItsScreenReachesTheItemsFileLookup()
    {
        // The category exists only so the menu screen's category lookup has IT4C to choose from.
        Set.CreatUpdateCat(1, "IT4C", "Items test category", 1, null, out _);
        using (var host = Host(new ucMainMenuItems()))
        {
            var screen = host.Controls[0];
            Click(screen, "AddButtonItem");
            Get<TextEdit>(screen, "textEditCode").Text = "IT4N";
            Get<TextEdit>(screen, "textEditName").Text = "New menu";
            Get<LookUpEdit>(screen, "lookUpEditCat").EditValue = "IT4C";
            // Saving and then editing straight away tests the update path as well as the insert.
            Click(screen, "SaveButtonItem");
            Click(screen, "EditButtonItem");
            Get<TextEdit>(screen, "textEditName").Text = "Renamed menu";
            Click(screen, "SaveButtonItem");
        }
        using (var form = OpenItems())
        {
            // The items form's menu lookup must show the renamed description and the chosen
            // category.
            var menus = (DataTable)Get<LookUpEdit>(form, "lookUpEditMenu").Properties.DataSource;
            DataRow row = menus.Select("menucode = 'IT4N'").Single();
            Assert.Equal("Renamed menu IT4C", row["describe"] + " " + row["catcode"]);
        }
    }

    [Fact]
    public void AMenuCodeIsNotTakenTwiceAndAMenuWithSubMenusIsNotDeleted()
    {
        Set.CreatUpdateMenuItem(1, "IT4K", "", "Kept menu", 50, null, out _);
        Set.CreatUpdateSubMenuItem(1, "S1", "IT4K", "Sub", 1, null, out _);
        using (var host = Host(new ucMainMenuItems()))
        {
            var screen = host.Controls[0];
            var grid = Get<GridView>(screen, "gridView1");
            XtraMessageBox.AnswerAll = DialogResult.Yes;
            try
            {
                Click(screen, "AddButtonItem");
                Get<TextEdit>(screen, "textEditCode").Text = "IT4K";
                Get<TextEdit>(screen, "textEditName").Text = "Second menu";
                Click(screen, "SaveButtonItem");
                // A duplicate menu code is refused, and Undo then leaves add mode so that the
                // delete acts on the grid's focused row.
                Assert.Equal("Cannot Insert Menu Code Exist", XtraMessageBox.LastText);
                Click(screen, "UndoButtonItem");

                grid.FocusedRowHandle = grid.LocateByValue("menucode", "IT4K");
                Click(screen, "DelButtonItem");
                // IT4K still owns sub-menu S1, so the delete is refused and the stored description
                // stays the same.
                Assert.Equal("Cannot delete Menu it has sub menus or items", XtraMessageBox.LastText);
                Assert.Equal("Kept menu", Data.getAll(20).Select("menucode = 'IT4K'").Single()["describe"]);

                // Called with 3 instead of 1, the same method takes S1 away, after which the
                // menu's delete goes through.
                Set.CreatUpdateSubMenuItem(3, "S1", "IT4K", "", 0, null, out _);
                Click(screen, "DelButtonItem");
            }
            finally { XtraMessageBox.AnswerAll = null; }
            // The deleted menu is gone both from the screen's grid and from the table read through
            // getAll(20).
            Assert.Equal(DevExpress.XtraGrid.GridControl.InvalidRowHandle, grid.LocateByValue("menucode", "IT4K"));
        }
        Assert.Empty(Data.getAll(20).Select("menucode = 'IT4K'"));
    }

    [Fact]
    public void ASubMenuAddedAndEditedUnderTheChosenMenuReachesTheItemsFileLookup()
    {
        Set.CreatUpdateMenuItem(1, "IT4S", "", "Sub menu test", 51, null, out _);
        using (var host = Host(new ucSubMenuItems()))
        {
            var screen = host.Controls[0];
            // The menu is chosen first so that the new sub-menu HOT is stored under IT4S.
            Get<LookUpEdit>(screen, "lookUpEditMenu").EditValue = "IT4S";
            Click(screen, "AddButtonItem");
            Get<TextEdit>(screen, "textEditCode").Text = "HOT";
            Get<TextEdit>(screen, "textEditName").Text = "Hot";
            Click(screen, "SaveButtonItem");
            Click(screen, "EditButtonItem");
            Get<TextEdit>(screen, "textEditName").Text = "Hot drinks";
            Click(screen, "SaveButtonItem");
        }
        using (var form = OpenItems())
        {
            // The sub-menu lookup on the items form lists only IT4S's sub-menus once IT4S is
            // chosen, so HOT must appear there with its edited description.
            Get<LookUpEdit>(form, "lookUpEditMenu").EditValue = "IT4S";
            var subs = (DataTable)Get<LookUpEdit>(form, "lookUpEditSubMenu").Properties.DataSource;
            Assert.Equal("Hot drinks", subs.Select("submenucode = 'HOT'").Single()["describe"]);
        }
    }

    [Fact]
    public void ASubMenuWithItemsIsNotDeletedAndIsDeletedOnceEmpty()
    {
        Set.CreatUpdateMenuItem(1, "IT4W", "", "Sub delete test", 53, null, out _);
        Set.CreatUpdateSubMenuItem(1, "SB", "IT4W", "Busy", 1, null, out _);
        Set.CreatUpdateSubMenuItem(1, "SE", "IT4W", "Empty", 2, null, out _);
        // IT4B places an item under SB, while SE stays empty.
        Set.CreatUpdateItem(1, "IT4B", "Item of a sub-menu", "", "IT4W", "SB", 1, true, Png(7), "PCS", "", "", "", 0, 0, 0, "", out _);
        using (var host = Host(new ucSubMenuItems()))
        {
            var screen = host.Controls[0];
            var grid = Get<GridView>(screen, "gridView1");
            Get<LookUpEdit>(screen, "lookUpEditMenu").EditValue = "IT4W";
            grid.FocusedRowHandle = grid.LocateByValue("submenucode", "SB");
            XtraMessageBox.AnswerAll = DialogResult.Yes;
            try
            {
                Click(screen, "DelButtonItem");
                // The busy sub-menu is refused and is still listed in the grid.
                Assert.Equal("Cannot delete Sub Menu it has items", XtraMessageBox.LastText);
                Assert.NotEqual(DevExpress.XtraGrid.GridControl.InvalidRowHandle, grid.LocateByValue("submenucode", "SB"));

                grid.FocusedRowHandle = grid.LocateByValue("submenucode", "SE");
                Click(screen, "DelButtonItem");
            }
            finally { XtraMessageBox.AnswerAll = null; }
        }
        // The empty SE is gone from the sub-menus read back for IT4W through getAllFunction.
        Assert.Empty(Data.getAllFunction(3, 0, "IT4W").Select("submenucode = 'SE'"));
    }

    [Fact]
    public void ATemplateAppliedToAMenuBecomesItsSubMenuOnceAndOutlivesTheTemplate()
    {
        Set.CreatUpdateMenuItem(1, "IT4T", "", "Template test", 52, null, out _);
        using (var host = Host(new ucSubTemplate()))
        {
            var screen = host.Controls[0];
            Click(screen, "AddButtonItem");
            Get<TextEdit>(screen, "textEditCode").Text = "IT4TPL";
            Get<TextEdit>(screen, "textEditName").Text = "Template sub";
            Click(screen, "SaveButtonItem");
            // The saved template appears exactly once in the template list read through
            // getAll(27).
            Assert.Single(Data.getAll(27).Select("submenucode = 'IT4TPL'"));

            Get<LookUpEdit>(screen, "lookUpEditMenu").EditValue = "IT4T";
            XtraMessageBox.AnswerAll = DialogResult.Yes;
            try
            {
                Get<SimpleButton>(screen, "simpleButtonApply").PerformClick();
                Assert.Equal("Template added to the menu", XtraMessageBox.LastText);
                // A second apply to the same menu is refused, so the sub-menu is added only once.
                Get<SimpleButton>(screen, "simpleButtonApply").PerformClick();
                Assert.Equal("The menu already has this sub menu", XtraMessageBox.LastText);
                // Deleting the template removes it from the template list, but the sub-menu
                // already copied into IT4T keeps its code and description.
                Click(screen, "DelButtonItem");
            }
            finally { XtraMessageBox.AnswerAll = null; }
        }
        Assert.Empty(Data.getAll(27).Select("submenucode = 'IT4TPL'"));
        Assert.Equal("Template sub", Data.getAllFunction(3, 0, "IT4T").Select("submenucode = 'IT4TPL'").Single()["describe"]);
    }
}
