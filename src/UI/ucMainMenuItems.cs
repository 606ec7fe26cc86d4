/*
 * Maintains the main menu records through a grid and an editor panel that take turns being active.
 * Loading fills the category lookup and the grid, then returns to browse mode, where the editors
 * mirror the focused grid row. Add and Edit set option to 1 or 2, and Save passes it to
 * CreatUpdateMenuItem. Delete uses option 3 with the same call. The static picture helpers convert
 * between a picture box's image and the stored bytes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WinPosApp.Models;
using WinPosApp.Properties;

namespace WinPosApp.UI
{
    /// <summary>
    /// The main menus (code, category, name, order, image) that the cash sale's left buttons and
    /// the item screens group items by.
    /// </summary>
    public partial class ucMainMenuItems : XtraUserControl
    {
        public ucMainMenuItems()
        {
            InitializeComponent();
        }

        GetData getAllStored = new GetData();
        SetUpdate SetUpdateStored = new SetUpdate();

        /// <summary>1 add, 2 edit, as set by the Add and Edit buttons.</summary>
        int option = 0;

        private void ucMainMenuItems_Load(object sender, EventArgs e)
        {
            getDataToGrid();
        }

        void getDataToGrid()
        {
            try
            {
                // The category list is loaded before the grid so that rowclick, reached through
                // editMode, can match each row's catcode against it.
                lookUpEditCat.Properties.DataSource = getAllStored.getAll(3);
                lookUpEditCat.Properties.ValueMember = "catcode";
                lookUpEditCat.Properties.DisplayMember = "describe";
                // The grid's data set is replaced on every call, so the focused row has to be
                // found again afterwards (see Save).
                gridControl1.DataSource = getAllStored.getAll(20);
                // Returning to browse mode also calls rowclick, which fills the editors from the
                // focused row, or blanks them if the grid is empty.
                editMode(false);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "get data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The editors and the grid are never enabled together.</summary>
        void editMode(bool on)
        {
            AddButtonItem.Enabled = !on;
            // Edit and Delete need a row to act on, so they stay disabled when the grid has no
            // rows.
            EditButtonItem.Enabled = DelButtonItem.Enabled = !on && gridView1.RowCount > 0;
            SaveButtonItem.Enabled = UndoButtonItem.Enabled = on;
            groupControlTexts.Enabled = on;
            gridControl1.Enabled = !on;
            // Leaving edit mode, through Undo or a reload, discards typed values by reloading them
            // from the focused row.
            if (!on) rowclick();
        }

        void rowclick()
        {
            // GetDataRow returns null when no row is focused, and each line below then puts a
            // blank or default value.
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            textEditCode.Text = dr == null ? "" : dr["menucode"].ToString();
            textEditName.Text = dr == null ? "" : dr["describe"].ToString();
            // The code is passed as a string to match the lookup's catcode ValueMember.
            lookUpEditCat.EditValue = dr == null ? null : dr["catcode"].ToString();
            spinEditOrder.EditValue = dr == null ? 0 : Convert.ToInt32(dr["menuorder"]);
            // With no row, null reaches ShowPicture and yields the placeholder. A DBNull image
            // column does the same, since it is not a byte[].
            MenuPicture.Image = ShowPicture(dr?["menuimage"]);
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            rowclick();
        }

        private void AddButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            option = 1;
            editMode(true);
            // The code can only be typed when adding. Edit locks it because it identifies the
            // record being changed.
            textEditCode.Enabled = true;
            textEditCode.Text = textEditName.Text = "";
            // The default order is one past the current row count: with 4 rows it becomes 5.
            spinEditOrder.EditValue = gridView1.RowCount + 1;
            // Unless a picture is picked, this placeholder is what gets saved as the image bytes.
            MenuPicture.Image = Resources.emptyImage;
            textEditCode.Focus();
        }

        private void EditButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            option = 2;
            editMode(true);
            textEditCode.Enabled = false;
            textEditName.Focus();
        }

        private void UndoButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            editMode(false);
        }

        private void SaveButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string code = textEditCode.Text.Trim();
                // Only the code and name are required. An unselected category becomes an empty
                // string through Convert.ToString.
                if (code == "" || textEditName.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Code and name must be defined", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                SetUpdateStored.CreatUpdateMenuItem(option, code, Convert.ToString(lookUpEditCat.EditValue), textEditName.Text.Trim(),
                    Convert.ToInt32(spinEditOrder.EditValue), PictureBytes(MenuPicture), out int rowaffect);
                // Zero affected rows is reported to the user as a duplicate code.
                if (rowaffect > 0)
                {
                    getDataToGrid();
                    // The reload left the grid focused elsewhere, so the saved code's row is
                    // located and focused again. That also refills the editors.
                    gridView1.FocusedRowHandle = gridView1.LocateByValue("menucode", code);
                }
                else
                {
                    XtraMessageBox.Show("Cannot Insert Menu Code Exist", "Insert failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DelButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to delete This Menu ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // Option 3 deletes by code alone. The other arguments are passed as blanks.
                SetUpdateStored.CreatUpdateMenuItem(3, textEditCode.Text.Trim(), "", "", 0, null, out int rowaffect);
                if (rowaffect > 0)
                    getDataToGrid();
                else
                    XtraMessageBox.Show("Cannot delete Menu it has sub menus or items", "Delete failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Delete Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void addPicture_Click(object sender, EventArgs e)
        {
            PickPicture(MenuPicture);
        }

        private void removePicture_Click(object sender, EventArgs e)
        {
            MenuPicture.Image = Resources.emptyImage;
        }

        // Picture helpers shared by the menu, sub-menu and template screens.

        /// <summary>The stored image, or the placeholder picture for a null image column.</summary>
        internal static Image ShowPicture(object value)
        {
            // The stream stays open because GDI+ needs it for as long as the image lives.
            return value is byte[] bytes ? Image.FromStream(new MemoryStream(bytes)) : Resources.emptyImage;
        }

        /// <summary>The picture's bytes in its own RawFormat, as ItemForm stores them.</summary>
        internal static byte[] PictureBytes(PictureEdit picture)
        {
            MemoryStream block = new MemoryStream();
            // Saving in RawFormat keeps the original encoding, so a loaded PNG is stored as PNG
            // bytes.
            picture.Image.Save(block, picture.Image.RawFormat);
            return block.ToArray();
        }

        internal static void PickPicture(PictureEdit picture)
        {
            OpenFileDialog OP = new OpenFileDialog();
            OP.Filter = "Image Files(*.PNG; *.BMP; *.JPG; *.GIF)| *.PNG; *.BMP; *.JPG; *.GIF";
            if (OP.ShowDialog() == DialogResult.OK)
            {
                // If the dialog is cancelled, the current picture is left unchanged.
                picture.Image = Image.FromFile(OP.FileName);
            }
        }
    }
}
