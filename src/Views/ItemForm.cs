/*
 * Maintains shop items: it loads units, items, menus and submenus through GetData into DataTables
 * bound to the grid and lookups, fills the editors from the focused grid row, and sends add, edit
 * and delete requests through SetUpdate.CreatUpdateItem with an action code in option. Toolbar and
 * panel enabling follow the named states in enabledControl, and option records which action the
 * next Save performs. The submenu list depends on the chosen menu and is reloaded by the menu
 * lookup's change handler, so code that fills the editors sets the menu before the submenu. CanAdd
 * gates the Add button whenever a lookup list comes back empty. The grid footer menu also offers
 * an A4 print preview of the grid.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WinPosApp.Models;
using WinPosApp.Properties;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DXPaperKind = DevExpress.Drawing.Printing.DXPaperKind;
using System.Drawing;

namespace WinPosApp.Views
{
    public partial class ItemForm : XtraForm
    {
        public ItemForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the grid column under the mouse when the footer menu last opened with a column
        /// hit; it is only assigned in this form.
        /// </summary>
        GridColumn currentColumn = null;

        /// <summary>
        /// Data-access helpers created once per form; each load replaces the tables below rather
        /// than refilling them, so bindings are re-pointed after every call.
        /// </summary>
        GetData getAllStored = new GetData();
        SetUpdate SetUpdateStored = new SetUpdate();
        DataTable ItemsTable = new DataTable();
            DataTable UnitsTable = new DataTable();
        DataTable MenuTable = new DataTable();
        DataTable SubMenuTable = new DataTable();

        /// <summary>
        /// Action code passed as the first argument to CreatUpdateItem: Add sets 1, Edit sets 2 and
        /// DeleteRecord sets 3, and nothing resets it afterwards, so it keeps the last action
        /// taken.
        /// </summary>
        public int option = 0;
        /// <summary>
        /// Used to prefill the Order spin editor on Add; it comes from the maxorder column of the
        /// first item row and keeps its previous value (initially 1) when no items load.
        /// </summary>
        public int MaxOrder = 1;
        public Boolean CanAdd = true;

        /// <summary>
        /// Toolbar and panels are put into the Start state before the data loads, so only Add is
        /// usable until a row is picked.
        /// </summary>
        private void ItemForm_Load(object sender, EventArgs e)
        {
            enabledControl("Start");
            getDataToGrid();
        }

        /// <summary>
        /// Reloads every list the form shows and selects the first unit, menu and submenu as
        /// defaults. SqlException and any other exception are shown in separate message boxes, and
        /// any table loaded before the failure stays bound.
        /// </summary>
        void getDataToGrid()
        {
            try
            {
                UnitsTable = getAllStored.getAll(1);
                lookUpEditUnit.Properties.DataSource = UnitsTable;
                lookUpEditUnit.Properties.ValueMember = "unitcode";
                lookUpEditUnit.Properties.DisplayMember = "describe";

                // CanAdd is true while adding is allowed. It is cleared when units, menus or
                // submenus are empty, and nothing in this form sets it back to true.
                if (UnitsTable.Rows.Count > 0)
                {
                    lookUpEditUnit.EditValue = UnitsTable.Rows[0]["unitcode"].ToString();
                }
                else
                {
                    CanAdd = false;
                }

                // Only the item list reloads the grid; RefreshData makes the view pick up the new
                // DataTable at once.
                ItemsTable = getAllStored.getAll(2);
                gridControlItems.DataSource = ItemsTable;
                gridViewItems.RefreshData();

                if (ItemsTable.Rows.Count > 0)
                {
                    // Only the first row's maxorder is read. The value is parsed from its string
                    // form, so a null or non-numeric value throws and ends the load in the catch
                    // below.
                    MaxOrder = Convert.ToInt32(ItemsTable.Rows[0]["maxorder"].ToString());
                }

                MenuTable = getAllStored.getAll(20);
                lookUpEditMenu.Properties.DataSource = MenuTable;
                lookUpEditMenu.Properties.ValueMember = "menucode";
                lookUpEditMenu.Properties.DisplayMember = "describe";

                if (MenuTable.Rows.Count > 0)
                {
                    // Assigning EditValue can raise lookUpEditMenu_EditValueChanged, which also
                    // loads submenus. The explicit load below still fills the submenu list when
                    // the value did not change and the event did not fire.
                    lookUpEditMenu.EditValue = MenuTable.Rows[0]["menucode"].ToString();

                    SubMenuTable = getAllStored.getAllFunction(3,0, MenuTable.Rows[0]["menucode"].ToString());
                    lookUpEditSubMenu.Properties.DataSource = SubMenuTable;
                    lookUpEditSubMenu.Properties.ValueMember = "submenucode";
                    lookUpEditSubMenu.Properties.DisplayMember = "describe";

                    if (SubMenuTable.Rows.Count > 0)
                    {
                        lookUpEditSubMenu.EditValue = SubMenuTable.Rows[0]["submenucode"].ToString();
                    }
                    else
                    {
                        CanAdd = false;
                    }
                  }
                  else
                  {
                    CanAdd = false;
                 }
                }
            catch (SqlException ex)
            {
                XtraMessageBox.Show(ex.Message, "server data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "get data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies a named UI state to the toolbar and panels; an unknown name changes nothing.
        /// Start, Add, Edit and Undo set all five toolbar buttons, while Save and Click leave Undo
        /// as it was, and Click leaves the panels alone.
        /// </summary>
        void enabledControl(string stateOfProcess)
        {
            switch (stateOfProcess)
            {
                case "Start":

                    this.AddButtonItem.Enabled = true;
                    this.EditButtonItem.Enabled = false;
                    this.SaveButtonItem.Enabled = false;
                    this.UndoButtonItem.Enabled = false;
                    this.DelButtonItem.Enabled = false;

                    this.groupControlTexts.Enabled = false;
                    this.layoutControlGrid.Enabled = true;
                    break;

                case "Add":
                    this.AddButtonItem.Enabled = false;
                    this.EditButtonItem.Enabled = false;
                    this.SaveButtonItem.Enabled = true;
                    this.UndoButtonItem.Enabled = true;
                    this.DelButtonItem.Enabled = false;

                    this.groupControlTexts.Enabled = true;
                    this.layoutControlGrid.Enabled = false;

                    // The code editor stays enabled only in Add; Edit turns it off so the code
                    // used to find the record to update cannot change.
                    this.textEditCode.Enabled = true;

                    // Clearing Code raises textEditCode_EditValueChanged while option still holds
                    // the previous action, since AddButtonItem_ItemClick sets option to 1 after
                    // this call.
                    this.textEditCode.Text = "";
                    this.textEditName.Text = "";
                    this.textEditInfo.Text = "";
                    this.textEditSize.Text = "";
                    this.textEditRef.Text = "";
                    this.textEditModel.Text = "";
                    this.textEditLocation.Text = "";
                    this.spinEditLevel.EditValue = 0;

                    this.checkEditActive.CheckState = CheckState.Checked;
                    // Add starts a new item at MaxOrder; ClearControls sets the same value again
                    // right after.
                    this.spinEditOrder.EditValue = MaxOrder;
                    this.textEditCode.Focus();
                    break;
                case "Edit":
                    this.AddButtonItem.Enabled = false;
                    this.EditButtonItem.Enabled = false;
                    this.SaveButtonItem.Enabled = true;
                    this.UndoButtonItem.Enabled = true;
                    this.DelButtonItem.Enabled = false;

                    this.groupControlTexts.Enabled = true;
                    this.layoutControlGrid.Enabled = false;

                    this.textEditCode.Enabled = false;
                    // Edit keeps whatever rowclick last loaded into the editors and only unlocks
                    // them.
                    this.textEditName.Focus();
                    break;

                // Undo clears the editors, and UndoButtonItem_ItemClick then calls rowclick to
                // refill them from the focused grid row.
                case "Undo":
                    this.AddButtonItem.Enabled = true;
                    this.EditButtonItem.Enabled = true;
                    this.SaveButtonItem.Enabled = false;
                    this.UndoButtonItem.Enabled = false;
                    this.DelButtonItem.Enabled = true;

                    this.groupControlTexts.Enabled = false;
                    this.layoutControlGrid.Enabled = true;

                    this.textEditCode.Text = "";
                    this.textEditName.Text = "";
                    this.textEditInfo.Text = "";
                    this.textEditInfo.Text = "";
                    this.textEditSize.Text = "";
                    this.textEditRef.Text = "";
                    this.textEditModel.Text = "";
                    this.textEditLocation.Text = "";
                    this.spinEditLevel.EditValue = 0;

                    this.checkEditActive.CheckState = CheckState.Checked;

                    break;
                case "Save":
                    this.AddButtonItem.Enabled = true;
                    this.EditButtonItem.Enabled = true;
                    this.SaveButtonItem.Enabled = false;
                    this.DelButtonItem.Enabled = true;

                    this.layoutControlGrid.Enabled = true;
                    this.groupControlTexts.Enabled = false;
                    break;
                case "Click":
                    this.AddButtonItem.Enabled = true;
                    this.EditButtonItem.Enabled = true;
                    this.SaveButtonItem.Enabled = false;
                    this.DelButtonItem.Enabled = true;
                    break;
            }

        }
        /// <summary>
        /// Add opens the editor only while CanAdd holds. Otherwise it warns and disables the Add
        /// button, and no code in this form enables it again until a state change such as Start or
        /// Click does.
        /// </summary>
        private void AddButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CanAdd == true)
            {
                enabledControl("Add");
                this.option = 1;
                // ClearControls also resets the prices, stock level and picture, which the Add
                // state leaves untouched.
                ClearControls();
            }
            else
            {
                XtraMessageBox.Show("You can't add new item must be menu defined", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.AddButtonItem.Enabled = false;
            }
        }

        private void EditButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            enabledControl("Edit");
            this.option = 2;
        }

        private void DelButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deletion runs only after a Yes answer; DeleteRecord then works on whatever code is
            // in the editor.
            if (XtraMessageBox.Show("Do you want to delete This Unit ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DeleteRecord();
            }
        }

        private void UndoButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            enabledControl("Undo");
            rowclick();
        }

        private void SaveButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveRecord();
        }

        private void ExitButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to Exit ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Resets every editor to a new-item default; price fields get the text 0 so the Convert
        /// calls in SaveRecord have a number to parse, and the picture gets the empty placeholder
        /// so SaveRecord always has an image to encode.
        /// </summary>
        private void ClearControls()
        {
            this.textEditCode.Text = string.Empty;
            this.textEditName.Text = string.Empty;
            this.textEditInfo.Text = string.Empty;
            this.textEditSize.Text = string.Empty;
            this.textEditRef.Text = string.Empty;
            this.textEditModel.Text = string.Empty;
            this.checkEditActive.EditValue = true;
            this.spinEditOrder.EditValue = MaxOrder;
            this.textEditLL.Text = "0";
            this.textEditUS.Text = "0";
            this.textEditPurLL.Text = "0";
            this.textEditPurUS.Text = "0";
            this.textEditLocation.Text = "";
            this.spinEditLevel.EditValue = 0;
            ItemPiture.Image = Resources.emptyImage;
        }

        /// <summary>
        /// Validates and saves the editor contents as an add or an update, depending on option.
        /// Checks run in order: image size, then code, then name, and the first failure only shows
        /// a warning. Purchase prices are read-only here and are not passed to CreatUpdateItem.
        /// </summary>
        private void SaveRecord()
        {
           
            try
            {
                MemoryStream block = new MemoryStream();
                // The picture is re-encoded in its own raw format to get the bytes stored with the
                // item. A null image throws here and is reported by the catch below.
                ItemPiture.Image.Save(block, ItemPiture.Image.RawFormat);
                byte[] ImageByte = block.ToArray();

                // Size in kilobytes: 1,331,200 bytes gives 1300.0 and is refused, while 1,300,000
                // bytes gives about 1269.5 and is accepted.
                float imageSize = ImageByte.Length / 1024f;

                if (imageSize >= 1300.0)
                {
                    XtraMessageBox.Show("The image that you are trying to use is too large, maximum image size equal (1.3) Megabyte", "Large Image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (this.textEditCode.Text.ToString().Trim().Length < 3)
                {
                    // Trimmed codes of three or more characters pass this check.
                    XtraMessageBox.Show("Code must be > 3 characters", "Invalid Code", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (this.textEditName.Text.ToString().Trim().Length < 3)
                {
                    XtraMessageBox.Show("Name must be correctly defined", "Invalid Name", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {

                    int rowaffect = 0;
                    // Lookup values go through ToString, so an empty menu, submenu or unit lookup
                    // throws and lands in the catch. Sale prices are parsed from the editors' text
                    // with Convert.ToDecimal.
                    SetUpdateStored.CreatUpdateItem(option, this.textEditCode.Text.ToString().Trim(), this.textEditName.Text.ToString().Trim(),
                       this.textEditInfo.Text.ToString().Trim(), this.lookUpEditMenu.EditValue.ToString(), this.lookUpEditSubMenu.EditValue.ToString(), Convert.ToInt32(this.spinEditOrder.EditValue),  Convert.ToBoolean(this.checkEditActive.EditValue),
                       ImageByte, this.lookUpEditUnit.EditValue.ToString(), this.textEditSize.Text,this.textEditRef.Text,this.textEditModel.Text,
                       Convert.ToDecimal(this.textEditLL.Text.ToString()), Convert.ToDecimal(this.textEditUS.Text.ToString()),
                       Convert.ToInt32(this.spinEditLevel.EditValue), this.textEditLocation.Text.ToString(),
                       out rowaffect);
                        // CreatUpdateItem reports the affected row count through rowaffect; zero
                        // is treated as a duplicate code.
                        if (rowaffect > 0)
                        {
                            // Reloading replaces ItemsTable and the grid source and resets the menu
                            // lookups, so the saved row is located again by code to restore focus
                            // and the editors.
                            getDataToGrid();
                            int rowHandle = gridViewItems.LocateByValue("itemcode", this.textEditCode.Text.ToString());
                            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                                gridViewItems.FocusedRowHandle = rowHandle;
                            rowclick();

                            enabledControl("Save");

                        }
                        else
                        {
                            XtraMessageBox.Show("Cannot Insert Item Code Exist", "Insert failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // The stream is emptied only after a save attempt; the early validation
                        // branches leave it as it was.
                        block.SetLength(0);
                        block.Position = 0;
                    
                }
            
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the focused grid row into the editors, reading the full record from ItemsTable
        /// because the grid shows only some of its columns. No focused row gives a null value and
        /// nothing changes.
        /// </summary>
        void rowclick()
        {
            try
            {
                var value = gridViewItems.GetRowCellValue(gridViewItems.FocusedRowHandle, "itemcode");
                if (value != null)
                {
                    // Single quotes are doubled for the DataTable filter syntax, so the code O'K
                    // becomes itemcode = 'O''K'. No match leaves dr null, and the first field
                    // access throws into the catch.
                    var getDataRow = ItemsTable.Select("itemcode = '" + value.ToString().Replace("'", "''") + "'");
                    DataRow dr = getDataRow.FirstOrDefault();

                    this.textEditCode.Text = value.ToString();
                    this.textEditName.Text = dr["itemname"].ToString();
                    this.textEditInfo.Text = dr["iteminfo"].ToString();
                    // The menu must be set before the submenu, because the menu change reloads the
                    // submenu list and selects its first entry. Setting the submenu afterwards
                    // then picks the row's own submenu from the correct list.
                    this.lookUpEditMenu.EditValue = dr["menucode"].ToString();
                    this.lookUpEditSubMenu.EditValue = dr["submenucode"].ToString();
                    this.lookUpEditUnit.EditValue = dr["itemunit"].ToString();
                    // Active, order and min level are parsed from their string forms, so a null or
                    // empty database value throws here.
                    this.checkEditActive.EditValue = Convert.ToBoolean(dr["active"].ToString());
                    this.spinEditOrder.EditValue = Convert.ToInt32(dr["itemorder"].ToString());
                    this.textEditLL.Text = dr["s_price_ll"].ToString();
                    this.textEditUS.Text = dr["s_price_us"].ToString();
                    this.textEditPurLL.Text = dr["p_price_ll"].ToString();
                    this.textEditPurUS.Text = dr["p_price_us"].ToString();
                    this.textEditSize.Text = dr["itemsize"].ToString();
                    this.textEditRef.Text = dr["itemref"].ToString();
                    this.textEditModel.Text = dr["itemmodel"].ToString();
                    this.textEditLocation.Text = dr["locationref"].ToString();
                    this.spinEditLevel.EditValue = Convert.ToInt32(dr["min_level"].ToString());

                    var binaryelement = dr["itemimage"];
                    if (binaryelement is DBNull)
                    {
                        ItemPiture.Image = Resources.emptyImage;
                    }
                    else
                    {
                        byte[] binarydata = (byte[])binaryelement;
                        // The stream is left open on purpose: GDI+ needs the source stream for the
                        // whole life of an image created by Image.FromStream.
                        Stream stream = new MemoryStream(binarydata);
                        ItemPiture.Image = Image.FromStream(stream);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Update Done", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Row click, cell click and key release all do the same thing: enable Edit and Delete,
        /// then reload the editors from the focused row. Arrow-key moves in the grid therefore also
        /// refresh the editors.
        /// </summary>
        private void gridViewItems_RowClick(object sender, RowClickEventArgs e)
        {
            enabledControl("Click");
            rowclick();
        }

        /// <summary>
        /// On the footer summary menu, adds a Print Preview entry. On any grid menu, removes the
        /// column grouping entry; the loop stops after the first removal because changing the
        /// collection would break the foreach enumerator.
        /// </summary>
        private void gridViewItems_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
				if (e.MenuType==GridMenuType.Summary)
				{
					DXMenuItem printItem = new DXMenuItem("Print Preview", new EventHandler(ItemClick));
					printItem.ImageOptions.Image = Resources.printpreview_16x16;
					e.Menu.Items.Add(printItem);
					if (e.HitInfo.Column != null)
						currentColumn = e.HitInfo.Column;
				}
                foreach (DXMenuItem item in e.Menu.Items)
                {
                    if (GridStringId.MenuColumnGroup.Equals(item.Tag))
                    {
                        e.Menu.Items.Remove(item);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Unable to export " + ex.Message);
            }
        }
        /// <summary>
        /// Handler of the Print Preview menu entry; it previews the whole grid with the grid's own
        /// look and feel.
        /// </summary>
        void ItemClick(object sender, EventArgs e)
        {

            try
            {
                    PreviewPrintableComponent(gridControlItems, gridControlItems.LookAndFeel);
            }
            catch (Exception e1)
            {
                XtraMessageBox.Show("Unable to write file " + e1.Message);
            }
        }

        /// <summary>
        /// Builds a portrait A4 link with 1-unit margins (hundredths of an inch in
        /// System.Drawing.Printing.Margins) around the grid and opens the ribbon preview. The
        /// header handler is attached before the preview so the report header is drawn when pages
        /// are created.
        /// </summary>
        void PreviewPrintableComponent(IPrintable component, DevExpress.LookAndFeel.UserLookAndFeel userLookAndFeel)
        {
            PrintableComponentLink link = new PrintableComponentLink() { PrintingSystemBase = new PrintingSystemBase(), Component = component, Landscape = false, PaperKind = DXPaperKind.A4, Margins = new System.Drawing.Printing.Margins(1, 1, 1, 1) };
            link.CreateReportHeaderArea += link_CreateReportHeaderArea;
            link.ShowRibbonPreview(userLookAndFeel);
        }

        /// <summary>
        /// Draws a title and the current local date and time in a 50-unit band across the full
        /// printable width at the top of the report.
        /// </summary>
        void link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            String captionString = "Items Reports       Printed Date : " + DateTime.Now.ToString();
            e.Graph.StringFormat = new BrickStringFormat(DevExpress.Drawing.DXStringAlignment.Near);
            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Regular);
            RectangleF rect = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(captionString, System.Drawing.Color.Black, rect, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void addPicture_Click(object sender, EventArgs e)
        {
            OpenFileDialog OP = new OpenFileDialog();
            OP.Filter = "Image Files(*.PNG; *.BMP; *.JPG; *.GIF)| *.PNG; *.BMP; *.JPG; *.GIF";
            if (OP.ShowDialog() == DialogResult.OK)
            {
                // The file is read into memory first, so it is not kept open or locked while the
                // picture is shown or after it is replaced.
                ItemPiture.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(OP.FileName)));
            }
        }

        /// <summary>
        /// Uses the placeholder image instead of null, so SaveRecord can still encode a picture.
        /// </summary>
        private void removePicture_Click(object sender, EventArgs e)
        {
            ItemPiture.Image = Resources.emptyImage;
        }

        private void lookUpEditType_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void gridViewItems_KeyUp(object sender, KeyEventArgs e)
        {
            enabledControl("Click");
            rowclick();
        }

        private void gridViewItems_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            enabledControl("Click");
            rowclick();
        }

        /// <summary>
        /// While adding, every code change is copied into Name, so a new item's name starts as its
        /// code until the user edits it.
        /// </summary>
        private void textEditCode_EditValueChanged(object sender, EventArgs e)
        {
            if (this.option == 1)
            {
                this.textEditName.Text = this.textEditCode.Text;
            }
        }

        /// <summary>
        /// Deletes the item whose code is in the editor by passing option 3. Other text and numeric
        /// arguments are sent empty or zero, while menu, submenu and unit come from the current
        /// lookups. Except when an exception is thrown, the form returns to the Start state whether
        /// or not the delete succeeded.
        /// </summary>
        void DeleteRecord()
        {
            try
            {
                Byte[] ImageByte = null;

                // Codes of two or more characters are sent to CreatUpdateItem; an empty or
                // one-character code only warns.
                if (this.textEditCode.Text.ToString().Length > 1)
                {
                    int rowaffect = 0;
                    option = 3;
                    SetUpdateStored.CreatUpdateItem(option, this.textEditCode.Text.ToString().Trim(), "",
                       "", this.lookUpEditMenu.EditValue.ToString(), this.lookUpEditSubMenu.EditValue.ToString(), 0, false,
                       ImageByte, this.lookUpEditUnit.EditValue.ToString(), "", "", "",0, 0, 0,"",
                       out rowaffect);
                    // A zero row count is reported as the item still being referenced by other
                    // records.
                    if (rowaffect > 0)
                    {
                        XtraMessageBox.Show("Item has deletd", "Delete Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // After a delete the list is reloaded and the editors are refilled from
                        // whichever row the grid now focuses.
                        getDataToGrid();
                        rowclick();
                    }
                    else
                    {
                        XtraMessageBox.Show("Cannot delete Item Code it has a record", "Delete failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    XtraMessageBox.Show("No record Selected Or empty file", "Delete failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }


                enabledControl("Start");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Delete Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the submenus for the chosen menu and selects the first. An empty list clears
        /// CanAdd, and no code in this form sets it back to true. A null menu value leaves the
        /// submenu list unchanged.
        /// </summary>
        private void lookUpEditMenu_EditValueChanged(object sender, EventArgs e)
        {
            var menucode = this.lookUpEditMenu.EditValue;
            if (menucode != null) { 
                SubMenuTable = getAllStored.getAllFunction(3, 0, menucode.ToString());
                lookUpEditSubMenu.Properties.DataSource = SubMenuTable;
                lookUpEditSubMenu.Properties.ValueMember = "submenucode";
                lookUpEditSubMenu.Properties.DisplayMember = "describe";

                if (SubMenuTable.Rows.Count > 0)
                {
                    lookUpEditSubMenu.EditValue = SubMenuTable.Rows[0]["submenucode"].ToString();
                }
                else
                {
                    CanAdd = false;
           
                }

            }
        }
    }
}
