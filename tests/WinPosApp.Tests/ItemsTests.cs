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
using WinPosApp.Views;
using Xunit;

public class ItemsTests
{
    static readonly GetData Data = new GetData();
    static readonly SetUpdate Set = new SetUpdate();

    /// <summary>Menu IT4M with sub-menus S1, S2; order -1 makes it the Items File's first menu.</summary>
    static void Menus()
    {
        Set.CreatUpdateMenuItem(1, "IT4M", "", "Items test menu", -1, null, out _);
        Set.CreatUpdateSubMenuItem(1, "S1", "IT4M", "First", 1, null, out _);
        Set.CreatUpdateSubMenuItem(1, "S2", "IT4M", "Second", 2, null, out _);
    }

    static void NewItem(string code, string name)
    {
        Menus();
        Set.CreatUpdateItem(1, code, name, "", "IT4M", "S1", 3, true, Png(7), "PCS", "", "", "", 10, 1, 0, "", out _);
    }

    static byte[] Png(int width)
    {
        var block = new MemoryStream();
        new Bitmap(width, 5).Save(block, ImageFormat.Png);
        return block.ToArray();
    }

    static DataRow Item(string code) => Data.getAll(2).Select("itemcode = '" + code + "'").SingleOrDefault();

    static ItemForm OpenItems(string focus = null)
    {
        var form = new ItemForm();
        form.Show();
        var grid = Ui.Field<GridView>(form, "gridViewItems");
        if (focus != null) grid.PerformRowClick(grid.LocateByValue("itemcode", focus));
        return form;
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
            Get<LookUpEdit>(form, "lookUpEditMenu").EditValue = "IT4M";
            Get<LookUpEdit>(form, "lookUpEditSubMenu").EditValue = "S2";
            Get<TextEdit>(form, "textEditUS").Text = "1.5";
            Get<TextEdit>(form, "textEditLL").Text = "134250";
            Get<PictureEdit>(form, "ItemPiture").Image = Image.FromStream(new MemoryStream(Png(7)));
            Click(form, "SaveButtonItem");

            var grid = Get<GridView>(form, "gridViewItems");
            Assert.Equal("IT4A", grid.GetRowCellValue(grid.FocusedRowHandle, "itemcode"));
        }
        DataRow row = Item("IT4A");
        Assert.Equal("IT4M S2", row["menucode"] + " " + row["submenucode"]);
        Assert.Equal(1.5m, row["s_price_us"]);
        Assert.Equal(134250m, row["s_price_ll"]);
        Assert.Equal(7, Image.FromStream(new MemoryStream((byte[])row["itemimage"])).Width);
    }

    [Fact]
    public void EditingAnItemLocksItsCodeAndSavesTheChangesAndTheRemovedPicture()
    {
        NewItem("IT4E", "Edited item");
        using (var form = OpenItems("IT4E"))
        {
            Assert.Equal("S1", Get<LookUpEdit>(form, "lookUpEditSubMenu").EditValue);
            Assert.Equal(7, Get<PictureEdit>(form, "ItemPiture").Image.Width);
            Click(form, "EditButtonItem");
            Assert.False(Get<TextEdit>(form, "textEditCode").Enabled);
            Get<TextEdit>(form, "textEditName").Text = "Renamed item";
            Get<LookUpEdit>(form, "lookUpEditSubMenu").EditValue = "S2";
            Get<TextEdit>(form, "textEditUS").Text = "2.25";
            Get<SimpleButton>(form, "removePicture").PerformClick();
            Click(form, "SaveButtonItem");
        }
        DataRow row = Item("IT4E");
        Assert.Equal("Renamed item S2", row["itemname"] + " " + row["submenucode"]);
        Assert.Equal(2.25m, row["s_price_us"]);
        Assert.Equal(Resources.emptyImage.Width, Image.FromStream(new MemoryStream((byte[])row["itemimage"])).Width);
    }

    [Fact]
    public void UndoPutsBackTheFocusedItem()
    {
        NewItem("IT4U", "Undone item");
        using (var form = OpenItems("IT4U"))
        {
            Click(form, "EditButtonItem");
            Get<TextEdit>(form, "textEditName").Text = "Changed";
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
            XtraMessageBox.NextAnswer = DialogResult.No;
            Click(form, "DelButtonItem");
            Assert.NotNull(Item("IT4D"));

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

                code.Text = "I4";
                Click(form, "SaveButtonItem");
                Assert.Equal("Code must be > 3 characters", XtraMessageBox.LastText);

                code.Text = "IT4Y";
                name.Text = "ab";
                Click(form, "SaveButtonItem");
                Assert.Equal("Name must be correctly defined", XtraMessageBox.LastText);
            }
            finally { XtraMessageBox.AnswerAll = null; }
        }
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
            var menu = Get<GridView>(form, "gridViewItems").RaisePopupMenuShowing(GridMenuType.Summary);
            PrintableComponentLink.NextAnswer = DialogResult.OK;
            menu.Items.Single(i => i.Caption == "Print Preview").PerformClick();
        }
        Assert.StartsWith("Items Reports", PrintableComponentLink.LastPreview.TextLines.First());
        Assert.Contains(PrintableComponentLink.LastPreview.Rows, r => r.Contains("IT4P") && r.Contains("Printed item"));
    }
}
