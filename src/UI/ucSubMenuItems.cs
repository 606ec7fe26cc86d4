/*
 * Lets the user keep the sub-menus of one menu, which is picked in a lookup above the grid.
 * Loading fills the lookup and selects the first menu, and that change reloads the grid. Reloading
 * leaves edit mode, and leaving edit mode copies the focused row into the editors. Add and Edit
 * set option and unlock the editors while locking the grid and lookup. Save sends option with the
 * editor values and reloads on success, and Delete sends option 3 for the shown code. Picture
 * picking and conversion are reused from ucMainMenuItems.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WinPosApp.Models;
using WinPosApp.Properties;

namespace WinPosApp.UI
{
    /// <summary>
    /// The sub-menus (code, name, order, image) of the menu chosen above the grid.
    /// </summary>
    public partial class ucSubMenuItems : XtraUserControl
    {
        public ucSubMenuItems()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by every read and write on this control: getAllStored fills the lookup and grid,
        /// and SetUpdateStored saves and deletes.
        /// </summary>
        GetData getAllStored = new GetData();
        SetUpdate SetUpdateStored = new SetUpdate();

        /// <summary>1 add, 2 edit, as set by the Add and Edit buttons.</summary>
        int option = 0;

        private void ucSubMenuItems_Load(object sender, EventArgs e)
        {
            try
            {
                // The table needs menucode and describe columns, bound below as value and display
                // members; with no rows EditValue stays null, so Add stays disabled.
                DataTable MenuTable = getAllStored.getAll(20);
                lookUpEditMenu.Properties.DataSource = MenuTable;
                lookUpEditMenu.Properties.ValueMember = "menucode";
                lookUpEditMenu.Properties.DisplayMember = "describe";
                // Choosing the first menu loads its sub-menus (lookUpEditMenu_EditValueChanged).
                if (MenuTable.Rows.Count > 0)
                    lookUpEditMenu.EditValue = MenuTable.Rows[0]["menucode"].ToString();
                else
                    editMode(false);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "get data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lookUpEditMenu_EditValueChanged(object sender, EventArgs e)
        {
            getDataToGrid();
        }

        void getDataToGrid()
        {
            try
            {
                // Convert.ToString turns a null EditValue into an empty string instead of
                // throwing, and the reload drops edit mode, losing anything being typed.
                gridControl1.DataSource = getAllStored.getAllFunction(3, 0, Convert.ToString(lookUpEditMenu.EditValue));
                editMode(false);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "get data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The editors and the grid (with its menu) are never enabled together.</summary>
        void editMode(bool on)
        {
            // Add needs a chosen menu to file the new sub-menu under, and Edit and Delete need a
            // focused row; a menu with no sub-menus leaves only Add enabled.
            AddButtonItem.Enabled = !on && lookUpEditMenu.EditValue != null;
            EditButtonItem.Enabled = DelButtonItem.Enabled = !on && gridView1.RowCount > 0;
            SaveButtonItem.Enabled = UndoButtonItem.Enabled = on;
            groupControlTexts.Enabled = on;
            // Locking the grid and lookup while editing keeps the focused row, and so the editors'
            // contents, from being replaced before Save or Undo.
            gridControl1.Enabled = lookUpEditMenu.Enabled = !on;
            // Only leaving edit mode reloads the editors; entering it keeps the focused row's
            // values, which Edit relies on and Add then clears.
            if (!on) rowclick();
        }

        void rowclick()
        {
            // GetDataRow gives null when no row is focused, as in an empty grid; the editors are
            // then blanked and the order set to 0.
            DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            textEditCode.Text = dr == null ? "" : dr["submenucode"].ToString();
            textEditName.Text = dr == null ? "" : dr["describe"].ToString();
            spinEditOrder.EditValue = dr == null ? 0 : Convert.ToInt32(dr["suborder"]);
            SubPicture.Image = ucMainMenuItems.ShowPicture(dr?["subimage"]);
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            rowclick();
        }

        private void AddButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            option = 1;
            editMode(true);
            textEditCode.Enabled = true;
            textEditCode.Text = textEditName.Text = "";
            // Suggests the next order after the listed rows, so 4 sub-menus give 5.
            spinEditOrder.EditValue = gridView1.RowCount + 1;
            SubPicture.Image = Resources.emptyImage;
            textEditCode.Focus();
        }

        private void EditButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            option = 2;
            editMode(true);
            // The code stays locked so the code sent on Save is the focused row's own code.
            textEditCode.Enabled = false;
            textEditName.Focus();
        }

        private void UndoButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // editMode(false) calls rowclick, which puts back the focused row's values and
            // discards the edits.
            editMode(false);
        }

        private void SaveButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string code = textEditCode.Text.Trim();
                if (code == "" || textEditName.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Code and name must be defined", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A rowaffect of 0 is treated as a refusal; the control then stays in edit mode so
                // the entry can be corrected.
                SetUpdateStored.CreatUpdateSubMenuItem(option, code, lookUpEditMenu.EditValue.ToString(), textEditName.Text.Trim(),
                    Convert.ToInt32(spinEditOrder.EditValue), ucMainMenuItems.PictureBytes(SubPicture), out int rowaffect);
                if (rowaffect > 0)
                {
                    getDataToGrid();
                    // Reloading loses the focus, so the saved code is found and refocused, which
                    // also loads it into the editors through FocusedRowChanged.
                    gridView1.FocusedRowHandle = gridView1.LocateByValue("submenucode", code);
                }
                else
                {
                    XtraMessageBox.Show("Cannot Insert Sub Menu Code Exist", "Insert failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DelButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to delete This Sub Menu ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // Option 3 carries only the code and menu; name, order and image are placeholders,
                // and a rowaffect of 0 is reported as the sub-menu still having items.
                SetUpdateStored.CreatUpdateSubMenuItem(3, textEditCode.Text.Trim(), lookUpEditMenu.EditValue.ToString(), "", 0, null, out int rowaffect);
                if (rowaffect > 0)
                    getDataToGrid();
                else
                    XtraMessageBox.Show("Cannot delete Sub Menu it has items", "Delete failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Delete Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void addPicture_Click(object sender, EventArgs e)
        {
            // The picker is reused from ucMainMenuItems, as are the conversions used when showing
            // and saving the image.
            ucMainMenuItems.PickPicture(SubPicture);
        }

        private void removePicture_Click(object sender, EventArgs e)
        {
            // The same empty image that Add starts with.
            SubPicture.Image = Resources.emptyImage;
        }
    }
}
