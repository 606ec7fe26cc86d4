/*
 * Builds the point-of-sale form's left menu of category buttons from MenuDataTable and filters the
 * item grid gridView1 by the chosen menu and submenu codes. It moves items the user picks into the
 * invoice table dtnew, shown in gridView3; an item is picked by double-click or Enter and only
 * once an account is selected. Quantity, price and discount edits in gridView3 recompute the row's
 * VAT and total, then the invoice total through calculateTotal. Saving commits the open editor,
 * drops rows without an item code, checks prices and the total, copies dtnew into
 * detailedTempToSave and hands that copy to SetUpdatInv.CreateUpdateInvoice. A successful save
 * locks editing until Clear unlocks it; MainCode, SubCode and the static GetAllItemsFilter and
 * With_Print flags carry state between the handlers.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using WinPosApp.Models;
using System.Drawing;
using WinPosApp.Properties;
using System.IO;
using System.Management;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraBars;

namespace WinPosApp.Views
{
    public partial class NewPosDirectXForm : DirectXForm
    {
        /// <summary>
        /// Static, so it is shared by every instance of the form; true while the menu panel and
        /// gridControl2 are disabled and the item grid is not narrowed by menu.
        /// </summary>
        public static bool GetAllItemsFilter = true;
        /// <summary>
        /// Static flag set by the preview toggle and read by SaveInvoice after a successful save.
        /// </summary>
        public static bool With_Print = false;

        /// <summary>
        /// Adds one SimpleButton per MenuDataTable row to the left scroll panel, with the row's
        /// menucode in Tag, its describe text as caption and its image shrunk to 32x32. Any
        /// exception is shown in a message box.
        /// </summary>
        private void AddLeftMenuButtons()
        {
            try
            {
                if (MenuDataTable.Rows.Count > 0)
                {
                    // With Dock set to Top, a button added later appears above those added before
                    // it, so walking the rows from last to first leaves row 0 at the top of the
                    // panel.
                    for (int i = MenuDataTable.Rows.Count - 1; i >= 0; i--)
                    {
                        DataRow dro = MenuDataTable.Rows[i];
                        SimpleButton myButton = new SimpleButton
                        {
                            Parent = xtraScrollableControlLeft,
                            Width = xtraScrollableControlLeft.Width - 2,
                            Height = 60,
                            Anchor = AnchorStyles.Left | AnchorStyles.Right,
                            Dock = DockStyle.Top,
                            Margin = new Padding(1, 3, 1, 3)
                        };
                        // A DBNull menuimage falls back to the emptyImage resource; any other
                        // value is cast to a byte array, so a column of another type throws and is
                        // caught below.
                        object img = dro["menuimage"];
                        if (img is DBNull)
                        {
                            MenuImage = Resources.emptyImage;
                        }
                        else
                        {
                            byte[] imageData = (byte[])img;
                            Stream MyImageStream = new MemoryStream(imageData);
                            // Image.FromStream expects its stream to stay open for the life of the
                            // image, so a Bitmap copy is decoded while it is open; the stream is then
                            // disposed and the copy is resized below.
                            MenuImage = new Bitmap(Image.FromStream(MyImageStream));
                            MyImageStream.Dispose();
                        }

                        // Every button image is stretched to 32x32 whatever the source size, so
                        // the buttons stay the same height.
                        Size keepSize = new Size(32, 32);
                        Image resized = ResizeImage(MenuImage, keepSize);

                        // MyButton_Click reads this Tag back as the menu code used to filter
                        // gridView1.
                        myButton.Tag = dro["menucode"].ToString();
                        myButton.Text = dro["describe"].ToString();
                        myButton.ImageOptions.Image = resized; // Set button image
                        myButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
                        xtraScrollableControlLeft.Controls.Add(myButton);
                        myButton.Click += MyButton_Click;
                    }
                }
                else
                {
                    // With no menu rows, a single placeholder button is added; its click only
                    // shows a warning titled with the Tag text.
                    SimpleButton myButton = new SimpleButton
                    {
                        Parent = xtraScrollableControlLeft,
                        Width = xtraScrollableControlLeft.Width - 2,
                        Height = 60,
                        Dock = DockStyle.Top,
                        Margin = new Padding(0, 3, 0, 3)
                    };
                    myButton.Tag = "No Menu";
                    myButton.Text = "No Name";
                    myButton.Location = new Point(5, 5);
                    xtraScrollableControlLeft.Controls.Add(myButton);
                    myButton.Click += MyEmptyButton_Click;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Draws the whole source image into a new bitmap of newSize, so the aspect ratio is not
        /// kept; for example, a 64x32 image comes back as 32x32, squeezed horizontally.
        /// </summary>
        private Image ResizeImage(Image image, Size newSize)
        {
            Bitmap newImage = new Bitmap(newSize.Width, newSize.Height);
            using (Graphics g = Graphics.FromImage(newImage))
            {
                // Bicubic interpolation keeps downscaled icons smoother than the default mode.
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, new Rectangle(0, 0, newSize.Width, newSize.Height));
            }
            return newImage;
        }
        /// <summary>
        /// Selecting a menu stores its code in MainCode, loads the submenu data, filters the item
        /// grid to that menu and marks this button as the only highlighted one.
        /// </summary>
        private void MyButton_Click(object sender, EventArgs e)
        {

            SimpleButton myButton = sender as SimpleButton;
            // The Tag is the menucode string set in AddLeftMenuButtons; a button without a Tag
            // throws a NullReferenceException here.
            MainCode = myButton.Tag.ToString();
            getLoadSubdata(MainCode);
            gridMenuFilter();
            // All buttons go back to the system color before the clicked one turns light blue, so
            // just one stays highlighted.
            resetButonColor();
            myButton.Appearance.BackColor = Color.LightBlue; // Set button color to light blue

        }
        /// <summary>
        /// Walks every control in the left panel and skips any that is not a SimpleButton.
        /// </summary>
        private void resetButonColor()
        {
            foreach (Control item in xtraScrollableControlLeft.Controls)
            {
                SimpleButton button = item as SimpleButton;
                if (button != null)
                {
                    button.Appearance.BackColor = SystemColors.Control;
                }
            }
        }
        /// <summary>
        /// Filters gridView1 to rows whose menucode equals MainCode; BinaryOperator without an
        /// operator type compares for equality.
        /// </summary>
        private void gridMenuFilter()
        {
            // Clearing first drops any submenu criterion left from gridSubMenuFilter, so a new
            // menu shows all of its items.
            gridView1.ActiveFilter.Clear();
            CriteriaOperator maincrit = new BinaryOperator("menucode", MainCode);
            // Or over a single operand yields that operand alone, so the filter is just menucode =
            // MainCode.
            gridView1.ActiveFilterCriteria = CriteriaOperator.Or(maincrit);
        }
        /// <summary>
        /// Takes the submenucode of the focused tile in winExplorerView1, not necessarily the
        /// clicked one if focus has not moved, and narrows the item grid to it.
        /// </summary>
        private void winExplorerView1_ItemClick(object sender, DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewItemClickEventArgs e)
        {
            // A null submenucode cell makes ToString throw here, since this handler has no try
            // block.
            SubCode = winExplorerView1.GetRowCellValue(winExplorerView1.FocusedRowHandle, "submenucode").ToString();
            gridSubMenuFilter();
        }
        /// <summary>
        /// Replaces the active filter with menucode = MainCode AND submenucode = SubCode; for
        /// example, menu "01" with submenu "05" shows only items carrying both codes.
        /// </summary>
        private void gridSubMenuFilter()
        {
            CriteriaOperator maincrit = new BinaryOperator("menucode", MainCode);
            CriteriaOperator Subcrit = new BinaryOperator("submenucode", SubCode);
            gridView1.ActiveFilterCriteria = CriteriaOperator.And(maincrit, Subcrit);
        }
        /// <summary>
        /// Handler for the placeholder button made when MenuDataTable is empty.
        /// </summary>
        private void MyEmptyButton_Click(object sender, EventArgs e)
        {
            SimpleButton myButton = sender as SimpleButton;
            XtraMessageBox.Show("No data found", myButton.Tag.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }
        /// <summary>
        /// Toggles between showing every item and filtering by menu: it drops the find panel text,
        /// the header search text and the active criteria, then enables or disables the menu
        /// controls.
        /// </summary>
        private void checkButtonAll_Items_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                gridView1.ClearFindFilter();
                gridView1.ClearInHeaderSearchText();
                gridView1.ActiveFilterCriteria = null;

                // Checked means menu filtering is on, so GetAllItemsFilter is its negation;
                // disabling the panel and gridControl2 keeps the grid from being filtered again
                // while all items are shown.
                GetAllItemsFilter = !checkButtonAll_Items.Checked;
                xtraScrollableControlLeft.Enabled = !GetAllItemsFilter;
                gridControl2.Enabled = !GetAllItemsFilter;
                if (GetAllItemsFilter)
                {
                    // The caption names what the button does next, not the current mode.
                    checkButtonAll_Items.Text = "Goto grid filter";
                }
                else
                {
                    checkButtonAll_Items.Text = "Get all Items";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "attention", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void simpleButtonExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Runs on every close path, including simpleButtonExit_Click, so the confirmation is asked
        /// whichever way the form is closed.
        /// </summary>
        private void NewPosDirectXForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you want to exit?", "Confirm Exit",
                MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                e.Cancel = true;
            }
            else { e.Cancel = false; }
        }
        /// <summary>
        /// Double-clicking a row in gridView1 adds its item to the invoice through
        /// PerformDoubleClickAction.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;

            // No row-handle check is made here; PerformDoubleClickAction returns when GetRow gives
            // null for a handle with no data row.
            int rowHandle = view.FocusedRowHandle;

            // Now, this function is used to handle the actual action, making it accessible from anywhere
            PerformDoubleClickAction(view, rowHandle);
        }
        /// <summary>
        /// Lets Enter on the item grid act like a double-click on the focused row.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                // Check if the Enter key is pressed
                if (e.KeyCode == Keys.Enter)
                {
                    // Handle the Enter key press
                    e.Handled = true; // Prevent the key from being processed further

                    DevExpress.XtraGrid.GridControl gridControl = sender as DevExpress.XtraGrid.GridControl;
                    if (gridControl == null) return;

                    // Ensure to get the currently focused GridView from the GridControl
                    DevExpress.XtraGrid.Views.Grid.GridView view = gridControl.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                    if (view == null) return;

                    int rowHandle = view.FocusedRowHandle;
                    if (rowHandle >= 0) // Ensure there is a focused row
                    {
                        // Call the function to handle the same action as a double-click
                        PerformDoubleClickAction(view, rowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "enter action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds the item in rowHandle to the invoice only when both a data row and a selected
        /// account exist, then switches the form's controls to the "Add" state.
        /// </summary>
        private void PerformDoubleClickAction(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle)
        {
            try
            {

                // The account lookup must have a value before any item can be added; with none
                // selected, nothing happens and no message is shown.
                object raccount = searchLookUpEditAcc.EditValue;

                object rowré = view.GetRow(rowHandle);
                if (rowré == null || raccount == null) return; // Ensure there is a valid row and account value


                // Uses the display text of the itemcode cell, which InsertRow receives as the item
                // code.
                string ritem = view.GetRowCellDisplayText(rowHandle, "itemcode");
                SetNewRowSelected(ritem, raccount.ToString());

                enabledControl("Add");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Perform action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// The order matters: the row is inserted first so calculateTotal includes it, and
        /// GetInvoiceBalance then runs for the same item code.
        /// </summary>
        private void SetNewRowSelected(string item, string account)
        {
            InsertRow(item);
            calculateTotal();
            GetInvoiceBalance(item);
        }
        /// <summary>
        /// Adds one to the quantity of the focused invoice row, then recomputes that row's total
        /// and the invoice total.
        /// </summary>
        private void simpleButtonPlus_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtnew.Rows.Count > 0 && gridView3.SelectedRowsCount > 0)
                {
                    // GetFocusedDataSourceRowIndex maps the focused grid row to its index in
                    // dtnew, so the right row is changed even when gridView3 is sorted.
                    decimal vqty = Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemQty"].ToString());
                    dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemQty"] = vqty + 1;
                    refreshTotal_Row();
                    calculateTotal();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "qty action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Subtracts one from the focused row's quantity; no lower limit is checked, so a quantity
        /// of 1 becomes 0 and then -1 on the next click.
        /// </summary>
        private void simpleButtonMinus_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtnew.Rows.Count > 0 && gridView3.SelectedRowsCount > 0)
                {
                    decimal vqty = Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemQty"].ToString());
                    dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemQty"] = vqty - 1;
                    refreshTotal_Row();
                    calculateTotal();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "qty action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Recomputes Sumtot for the focused dtnew row from UnitPrice, the percent discount
        /// ItemDisc, VatAmount and ItemQty, rounded to 3 decimals.
        /// </summary>
        public void refreshTotal_Row()
        {
            // Any conversion failure, such as an empty cell, is shown, and the old Sumtot stays in
            // place.
            try
            {
                // Sumtot = (UnitPrice - UnitPrice * ItemDisc / 100 + VatAmount) * ItemQty; for
                // example, price 10, discount 20, VAT 1.2 and quantity 3 give (10 - 2 + 1.2) * 3 =
                // 27.6.
                dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["Sumtot"] = Math.Round(((Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString()) - Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemDisc"]) * Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString()) / 100) + Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["VatAmount"])) * Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemQty"].ToString()), 3);
                // AcceptChanges marks every dtnew row as unchanged after the update.
                dtnew.AcceptChanges();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "refresh Total_Row error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Sets VatAmount of the focused row from VatPerc applied to the discounted unit price when
        /// the VAT toggle is on, or to 0 when it is off; refreshTotal_Row must run after it because
        /// Sumtot reads VatAmount.
        /// </summary>
        public void refreshVAT_Row()//تحديث عمود الضريبة
        {
            try
            {
                if (barToggleSwitchItemVat.Checked)
                {
                    // VatAmount = VatPerc * (UnitPrice - UnitPrice * ItemDisc / 100) / 100,
                    // rounded to 3 decimals; for example, VatPerc 15, price 10 and discount 20
                    // give 15 * 8 / 100 = 1.2.
                    dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["VatAmount"] = Math.Round((Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["VatPerc"].ToString()) * (Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString()) - Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemDisc"].ToString()) * Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString()) / 100) / 100), 3);
                    dtnew.AcceptChanges();
                }
                else
                {
                    // In this branch the row is set to 0 without AcceptChanges being called.
                    dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["VatAmount"] = 0;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "refresh VAT_Row error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the focused invoice row by its RowNumber, or with an empty table warns and puts
        /// the controls in the "Start" state.
        /// </summary>
        private void simpleButtonDelRow_Click(object sender, EventArgs e)
        {
            try
            {
                // Committing first means rows already marked deleted are gone before the count is
                // checked.
                dtnew.AcceptChanges();
                if (dtnew.Rows.Count == 0)
                {
                    XtraMessageBox.Show("No item found", "Select Item from the left list ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    enabledControl("Start");
                }
                else
                {
                    // Column 0 of the focused row is taken as its RowNumber and looked up with
                    // Select; _row[0] is the first match, and an empty result throws and is
                    // reported below.
                    DataRow[] _row = dtnew.Select("RowNumber = " + dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()][0].ToString());
                    _row[0].Delete();
                    dtnew.AcceptChanges();
                    calculateTotal();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Delete row error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Empties the invoice, resets the discount to 0 and the row numbering, then unlocks the
        /// grids and Save button that a successful save locked.
        /// </summary>
        private void simpleButtonClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtnew.Rows.Count == 0)
                {

                    XtraMessageBox.Show("No item founded");
                    enabledControl("Start");
                }
                else
                {
                    textEditDiscount.EditValue = 0d;
                    dtnew.Rows.Clear();
                    // Setting the step and seed to -1 and then back to 1 restarts the
                    // auto-increment counter, so the next row added gets RowNumber 1 again.
                    dtnew.Columns["RowNumber"].AutoIncrementStep = -1;
                    dtnew.Columns["RowNumber"].AutoIncrementSeed = -1;
                    dtnew.Columns["RowNumber"].AutoIncrementStep = 1;
                    dtnew.Columns["RowNumber"].AutoIncrementSeed = 1;
                    detailedTempToSave.Clear();
                    calculateTotal();
                    // These reverse the lock that SaveInvoice sets after a save, and
                    // readyToReceipt goes back to false.
                    simpleButtonSave.Enabled = true;
                    gridControl1.Enabled = true;
                    gridView3.OptionsBehavior.ReadOnly = false;
                    readyToReceipt = false;
                    RefreshGetItems();
                    enabledControl("Clear");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Clear rows error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtdiscount_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Validates and saves the invoice in dtnew; SqlException is caught before the general
        /// Exception so server errors get their own caption.
        /// </summary>
        private void SaveInvoice(object sender, EventArgs e)
        {
            try
            {
                // Closing the editor commits a value still being typed, so it is in dtnew and
                // CellValueChanged has updated the totals before the checks below.
                gridView3.CloseEditor();
                // Also writes the current Whs_Code into every remaining row.
                removeEmptyRows();
                dtnew.AcceptChanges();
                if (dtnew.Rows.Count == 0)
                {
                    XtraMessageBox.Show("No item founded");
                    enabledControl("Start");
                    return;
                }
                // A row with a price of zero or less stops the save, and CheckingZeroPrice has
                // already focused that row's UnitPrice cell.
                if (!CheckingZeroPrice())
                {
                    XtraMessageBox.Show("Some row has zero price ", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    gridView3.Focus();
                    return;
                }
                // When the total is zero or below, nothing is saved and the "greater than Zero"
                // message below is shown.
                if (Convert.ToDecimal(textEditSumTot.Text) > 0)
                {
                    // Saves from the snapshot in detailedTempToSave rather than from dtnew itself.
                    prepareToSave();
                    // Reset so a failed save leaves InvoiceNo at 0 instead of the previous
                    // invoice's number.
                    InvoiceNo = 0;
                    string acccode = searchLookUpEditAcc.EditValue.ToString();
                    string accname = searchLookUpEditAcc.Text.Trim();


                    if (detailedTempToSave.Rows.Count > 0)
                    {
                        int lastInvoiceNumber;

                        // The sum, discount and VAT are read from their text boxes; text that is
                        // not a number throws a FormatException, which the general catch reports
                        // as "Save Error".
                        SetUpdatInv.CreateUpdateInvoice(detailedTempToSave, 1, "", Convert.ToDateTime(dateEdit1.EditValue), Inv_Type, acccode, accname, Cur_Code, Cur_Rate, Cur_Oper, Convert.ToDecimal(textEditSumTot.Text.ToString()), Convert.ToDecimal(textEditDiscount.Text.ToString()), Convert.ToDecimal(textEditVat.Text.ToString()), txtnote.Text.Trim(), User_Name.Trim(), Pos_Name, 1, out lastInvoiceNumber);
                        // A number of zero or less from CreateUpdateInvoice counts as a failed
                        // save.
                        if (lastInvoiceNumber > 0)
                        {
                            InvoiceNo = lastInvoiceNumber;
                            if (With_Print) {
                                decimal preBalnce = 0;
                                DataTable dt2 = new DataTable();
                                // Reads the account's balance in Cur_Code as of now, to be passed
                                // as the previous balance with the new invoice number and the
                                // "SAL" type.
                                dt2 = GetAll.getbalances(3, Cur_Code, acccode, "", "", DateTime.Now);
                                // Only a table with a row is read; otherwise the previous balance
                                // stays 0.
                                if (dt2 != null && dt2.Rows.Count > 0) { preBalnce = Convert.ToDecimal(dt2.Rows[0]["balance"].ToString()); }

                                InvoicePreview frm = new InvoicePreview(accname, lastInvoiceNumber, "SAL", preBalnce, 1);
                            }


                            // After a save the item grid and Save button are disabled and
                            // gridView3 is read-only, so the saved invoice cannot be changed until
                            // Clear is pressed.
                            simpleButtonSave.Enabled = false;
                            gridControl1.Enabled = false;
                            gridView3.OptionsBehavior.ReadOnly = true;
                            getBalance(acccode, Cur_Code);
                            enabledControl("Save");
                        }
                        else
                        {
                            XtraMessageBox.Show("Error Save To Server!", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("total amount must be greater than Zero!", "Amount Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (System.Data.SqlClient.SqlException sqlex)
            {
                XtraMessageBox.Show(sqlex.Message, "Server Side Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            SaveInvoice(sender, e);
        }
        /// <summary>
        /// Prepares dtnew for saving; a row is dropped when its ItemCode is null or empty.
        /// </summary>
        public void removeEmptyRows()
        {
            // Every row gets the current Whs_Code, and rows with no ItemCode are deleted.
            if (dtnew.Rows.Count > 0)
            {
                for (int i = 0; i < dtnew.Rows.Count; i++)
                {
                    dtnew.Rows[i]["WhsCode"] = Whs_Code;
                    if (string.IsNullOrEmpty(dtnew.Rows[i]["ItemCode"].ToString()))
                    {
                        dtnew.Rows[i].Delete();
                    }
                }
            }
            // This AcceptChanges removes the rows marked deleted in the loop.
            dtnew.AcceptChanges();
        }
        /// <summary>
        /// Keeps the row and invoice totals in step with edits in gridView3; edits to other columns
        /// change nothing here.
        /// </summary>
        private void gridView3_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "ItemQty")
                {
                    refreshTotal_Row();
                    calculateTotal();
                }
                else if (e.Column.FieldName == "UnitPrice" || e.Column.FieldName == "ItemDisc")
                {
                    // VAT is recomputed only when Is_With_Vat is set, and before the row total,
                    // since Sumtot includes VatAmount.
                    if (Is_With_Vat) { refreshVAT_Row(); }
                    refreshTotal_Row();
                    calculateTotal();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Changing row value error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns true only when every dtnew row has a UnitPrice above zero; for prices 5, 0 and 3
        /// it stops at the second row, focuses it and returns false, and an empty table also
        /// returns false.
        /// </summary>
        private bool CheckingZeroPrice()
        {
            bool correctPrice = false;
            if (dtnew.Rows.Count > 0)
            {
                for (int i = 0; i <= dtnew.Rows.Count - 1; i++)
                {
                    // An empty or non-numeric UnitPrice throws here; the exception is not caught
                    // in this method and reaches the caller's handler.
                    decimal price = Convert.ToDecimal(dtnew.Rows[i]["UnitPrice"].ToString());
                    if (price > 0)
                    {
                        correctPrice = true;
                    }
                    else
                    {
                        correctPrice = false;
                        // GetRowHandle turns the dtnew index i into the grid's row handle, which
                        // may differ when gridView3 is sorted.
                        goRowHandel(gridView3.GetRowHandle(i)); //  الانتقال للسطر اذا كانت هناك قيمة صفرية
                        return false;
                    }
                }
            }
            return correctPrice;
        }
        private void goRowHandel(int rowhandel)
        {
            // InvalidRowHandle is what GetRowHandle returns for a data row that gridView3 does not
            // show.
            if (!(rowhandel == DevExpress.XtraGrid.GridControl.InvalidRowHandle))
            {
                // Also focuses the UnitPrice column, so the user lands on the price to correct.
                gridView3.FocusedRowHandle = rowhandel;
                gridView3.FocusedColumn = gridView3.Columns["UnitPrice"];
            }
        }
        /// <summary>
        /// Copies dtnew into detailedTempToSave, the table handed to CreateUpdateInvoice, so later
        /// edits to dtnew do not alter what is saved.
        /// </summary>
        private void prepareToSave()
        {
            try
            {
                if (dtnew.Rows.Count > 0)
                {
                    detailedTempToSave.Clear();
                    // Clear only empties the table detailedTempToSave pointed to before; the next
                    // lines make it point to a new table.
                    detailedTempToSave.Columns.Clear();
                    dtnew.AcceptChanges();
                    // Clone copies the schema without rows, and ItemArray adds each row's values
                    // in column order.
                    detailedTempToSave = dtnew.Clone();
                    foreach (DataRow dr in dtnew.Rows)
                    {
                        detailedTempToSave.Rows.Add(dr.ItemArray);
                    }
                    detailedTempToSave.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("No Data Found");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Turns the invoice preview after saving on or off through the static With_Print flag and
        /// updates the toggle's caption.
        /// </summary>
        private void barToggleSwitchItemPrint_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (barToggleSwitchItemPrint.Checked)
                {
                    With_Print = true;
                    barToggleSwitchItemPrint.Caption = "Preview is On";
                }
                else
                {
                    With_Print = false;
                    barToggleSwitchItemPrint.Caption = "Preview is Off";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Select action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Rejects a negative or non-numeric price in the grid editor by cancelling validation,
        /// showing ErrorText and setting the value to 0; null or empty text passes.
        /// </summary>
        private void repositoryItemTextEditPrice_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            decimal value;

            // For example, "-3" parses and is cancelled as negative, "abc" fails TryParse and
            // falls to the next branch, and "" passes.
            if (textEdit.EditValue != null && decimal.TryParse(textEdit.EditValue.ToString(), out value))
            {
                if (value < 0)
                {
                    e.Cancel = true;
                    textEdit.ErrorText = "Please enter a positive value.";
                    textEdit.EditValue = 0d;

                }
            }
            else if (textEdit.EditValue != null && !string.IsNullOrEmpty(textEdit.EditValue.ToString()))
            {
                e.Cancel = true;
                textEdit.ErrorText = "Invalid number format.";
                textEdit.EditValue = 0d;
            }
        }

        /// <summary>
        /// Applies the same rules as the price editor to the quantity editor: negative or
        /// non-numeric input is cancelled and reset to 0.
        /// </summary>
        private void repositoryItemTextEditQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            decimal value;

            if (textEdit.EditValue != null && decimal.TryParse(textEdit.EditValue.ToString(), out value))
            {
                if (value < 0)
                {
                    e.Cancel = true;
                    textEdit.ErrorText = "Please enter a positive value.";
                    textEdit.EditValue = 0d;

                }
            }
            else if (textEdit.EditValue != null && !string.IsNullOrEmpty(textEdit.EditValue.ToString()))
            {
                e.Cancel = true;
                textEdit.ErrorText = "Invalid number format.";
                textEdit.EditValue = 0d;
            }
        }
        /// <summary>
        /// Applies the same rules as the price editor to the discount percent editor.
        /// </summary>
        private void repositoryItemTextEditDisc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            decimal value;

            if (textEdit.EditValue != null && decimal.TryParse(textEdit.EditValue.ToString(), out value))
            {
                if (value < 0)
                {
                    e.Cancel = true;
                    textEdit.ErrorText = "Please enter a positive value.";
                    textEdit.EditValue = 0d;

                }
            }
            else if (textEdit.EditValue != null && !string.IsNullOrEmpty(textEdit.EditValue.ToString()))
            {
                e.Cancel = true;
                textEdit.ErrorText = "Invalid number format.";
                textEdit.EditValue = 0d;
            }
        }
        /// <summary>
        /// After a key is released, such as an arrow key that moved focus, shows the balance for
        /// the focused item and its CostPrice.
        /// </summary>
        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
            object itemObj = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "itemcode");
            object priceObj = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "CostPrice");

            if (itemObj != null)
            {
                GetInvoiceBalance(itemObj.ToString());
            }
            if (priceObj != null)
            {
                textEditCostPrice.EditValue = Convert.ToDecimal(priceObj);
            }

        }
        /// <summary>
        /// Same as gridView1_KeyUp but after a click, reading the focused row rather than the row
        /// stored in the event args.
        /// </summary>
        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            object itemObj = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "itemcode");
            object priceObj = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "CostPrice");

            if (itemObj != null)
            {
                GetInvoiceBalance(itemObj.ToString());
            }
            if (priceObj != null)
            {
                textEditCostPrice.EditValue = Convert.ToDecimal(priceObj);
            }
        }
    }
}
