/*
 * Loads an inventory report for a date range from GetData.getInventory into a grid and switches it
 * between a cost view and a sales view, plus an order layout with an editable quantity column. The
 * Option field holds the current view (1 cost, 2 sales) and is shared by every handler. Each
 * reload goes through GetInventory, which reads Option and the two date bar items. SetGridAs(0)
 * rebuilds from Option the same columns that barCheckItemPrice_CheckedChanged sets, so the two
 * must change together. Grid events add a print preview menu item, wrap the Enter key over rows,
 * reject negative order quantities and color the balance column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.LookAndFeel;
using WinPosApp.Models;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Menu;

namespace WinPosApp.UI
{
    public partial class ucInventory : DevExpress.XtraEditors.XtraUserControl
    {
        public ucInventory()
        {
            InitializeComponent();
        }
        private void ucInventory_Load(object sender, EventArgs e)
        {
            try
            {
                // The range starts on 1 January of the current year at midnight, e.g. a load on 8
                // May 2026 gives 1 Jan 2026 to 8 May 2026 at the current time.
                DateTime Frdt = new DateTime(DateTime.Now.Year, 1, 1);
                barEditItemFrDate.EditValue = Frdt;
                barEditItemToDate.EditValue = DateTime.Now;

                // Option is still 1 here, so the first load is the cost view, matching the check
                // item being checked in the designer.
                GetInventory(Option, Frdt, DateTime.Now);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// The query uses the Option field, the two dates, three empty strings and 0. On any
        /// exception a message box is shown and the previously bound table stays in the grid.
        /// </summary>
        private void GetInventory(int option, DateTime f_date, DateTime t_date)
        {
            try
            {
                // The rows shown are cleared only once the query has succeeded.
                DataTable loaded = GetRecords.getInventory(Option, f_date, t_date, "", "", "", 0);
                // The old table is emptied before the field points to the new one, so a grid still
                // bound to the old table shows no rows until DataSource is set below.
                dt_Inventory.Clear();
                dt_Inventory = loaded;
                gridControl1.DataSource = dt_Inventory;
                gridView1.RefreshData();

            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load error Sql", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load error local", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// One GetData instance serves every reload of this control.
        /// </summary>
        WinPosApp.Models.GetData GetRecords = new WinPosApp.Models.GetData();
        /// <summary>
        /// Starts as an empty table so the Clear calls in the check handler are valid before the
        /// first load.
        /// </summary>
        DataTable dt_Inventory = new DataTable();

        /// <summary>
        /// 1 selects the cost view and 2 the sales view; only the check handler changes it.
        /// </summary>
        int Option = 1;

        private void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The value goes through ToString and back with the current culture; the designer's
            // date mask sets allowNull=False.
            DateTime Frdt = Convert.ToDateTime(barEditItemFrDate.EditValue.ToString());
            DateTime Todt = Convert.ToDateTime(barEditItemToDate.EditValue.ToString());
            GetInventory(Option, Frdt, Todt);
        }

        private void barCheckItemPrice_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reset to 1, then set again by the branch taken below.
            Option = 1;
            if (barCheckItemPrice.Checked)
            {
                // Unbinding before the reload leaves the grid empty if GetInventory fails.
                dt_Inventory.Clear();
                gridControl1.DataSource = null;
                Option = 1;
                GetInventory(Option, Convert.ToDateTime(barEditItemFrDate.EditValue), Convert.ToDateTime(barEditItemToDate.EditValue));
                barCheckItemPrice.Caption = "Cost Price";

                // Column names are FieldName values from the designer: "TotalQty" is the Qty
                // Balance column and "Cost_us" the Price column.
                gridView1.Columns["menucode"].Visible = true;
                gridView1.Columns["submenucode"].Visible = true;
                gridView1.Columns["itemcode"].Visible = true;
                gridView1.Columns["itemname"].Visible = true;
                gridView1.Columns["itemunit"].Visible = true;
                gridView1.Columns["InQty"].Visible = true;
                gridView1.Columns["OutQty"].Visible = true;
                gridView1.Columns["itemcode"].Visible = true;

                gridView1.Columns["Cost_us"].Visible = true;
                gridView1.Columns["Cost_us"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["Cost_us"].Caption = "Cost";

                gridView1.Columns["TotalQty"].Visible = true;
                gridView1.Columns["totamtus"].Visible = true;
                gridView1.Columns["OrderCol"].Visible = false;
            }
            else
            {
                dt_Inventory.Clear();
                gridControl1.DataSource = null;
                // The sales view hides Qty In and Qty Balance and makes the price editable as a
                // unit price.
                Option = 2;
                GetInventory(Option, Convert.ToDateTime(barEditItemFrDate.EditValue), Convert.ToDateTime(barEditItemToDate.EditValue));
                barCheckItemPrice.Caption = "Sales Invoice";
                gridView1.Columns["menucode"].Visible = true;
                gridView1.Columns["submenucode"].Visible = true;
                gridView1.Columns["itemcode"].Visible = true;
                gridView1.Columns["itemname"].Visible = true;
                gridView1.Columns["itemunit"].Visible = true;
                gridView1.Columns["InQty"].Visible = false;
                gridView1.Columns["OutQty"].Visible = true;
                gridView1.Columns["itemcode"].Visible = true;

                gridView1.Columns["Cost_us"].Visible = true;
                gridView1.Columns["Cost_us"].OptionsColumn.ReadOnly = false;
                gridView1.Columns["Cost_us"].Caption = "U.Price";

                gridView1.Columns["TotalQty"].Visible = false;
                gridView1.Columns["totamtus"].Visible = true;
                gridView1.Columns["OrderCol"].Visible = false;
            }
        }

        private void gridControl1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // For the User menu type a Print Preview item is appended and the column under the
                // cursor is kept in currentColumn.
                if (e.MenuType == GridMenuType.User)
                {
                    DXMenuItem item = new DXMenuItem("Print Preview", new EventHandler(OnClick));
                    item.ImageOptions.Image = Properties.Resources.printpreview_16x16;
                    e.Menu.Items.Add(item);
                    if (e.HitInfo.Column != null) currentColumn = e.HitInfo.Column;
                }

                // Removes the footer Sum item; the break is needed because removing from the
                // collection while foreach walks it would end the enumeration with an exception.
                foreach (DXMenuItem item in e.Menu.Items)
                {
                    if (DevExpress.XtraGrid.Localization.GridStringId.MenuFooterSum.Equals(item.Tag))
                    {
                        e.Menu.Items.Remove(item);
                        break;
                    }
                }
            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Unable to export "); }
        }

        /// <summary>
        /// Column under the cursor when the User menu last opened, or the earlier one if the hit
        /// had no column.
        /// </summary>
        GridColumn currentColumn;
        void OnClick(object sender, EventArgs e)
        {
            try
            {
                // Prints the whole grid with its current columns, filters and footer.
                PreviewPrintableComponent(gridControl1, gridControl1.LookAndFeel);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Unable to write file ");
            }
        }
        /// <summary>
        /// Builds a fresh printing system each time, A4 portrait with margins of 1 (hundredths of
        /// an inch for System.Drawing.Printing.Margins), and opens the ribbon preview in the grid's
        /// look and feel.
        /// </summary>
        private void PreviewPrintableComponent(IPrintable component, UserLookAndFeel userLookAndFeel)
        {
            PrintableComponentLink link = new PrintableComponentLink()
            {
                PrintingSystemBase = new PrintingSystemBase(),
                Component = component,
                Landscape = false,
                PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4,
                Margins = new System.Drawing.Printing.Margins(1, 1, 1, 1)
            };

            link.ShowRibbonPreview(userLookAndFeel);
        }

        private void barLargeButtonItemDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Restores the view's normal columns and reloads the data.
            SetGridAs(0);
        }

        private void barLargeButtonItemAddCol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // SetGridAs(1) must run first so OrderCol is visible before it is scrolled to, focused
            // and its editor opened, letting the user type at once.
            SetGridAs(1);
            gridView1.MakeColumnVisible(gridView1.Columns["OrderCol"]);
            gridView1.FocusedColumn = gridView1.Columns["OrderCol"];
            gridView1.ShowEditor();
        }

        /// <summary>
        /// 1 gives the order layout: name, unit, balance and an editable order quantity. 0 restores
        /// the default columns of the current cost or sales view, as barCheckItemPrice_CheckedChanged
        /// sets them, and reloads from the database. Any other value changes nothing.
        /// </summary>
        private void SetGridAs(int OptionAs)
        {
            try
            {
                // The order layout only changes columns and keeps the loaded rows.
                if (OptionAs == 1)
                {
                    gridView1.Columns["menucode"].Visible = true;
                    gridView1.Columns["submenucode"].Visible = true;
                    gridView1.Columns["itemcode"].Visible = false;
                    gridView1.Columns["itemname"].Visible = true;
                    gridView1.Columns["itemunit"].Visible = true;
                    gridView1.Columns["InQty"].Visible = false;
                    gridView1.Columns["OutQty"].Visible = false;
                    gridView1.Columns["itemcode"].Visible = false;

                    gridView1.Columns["Cost_us"].Visible = false; ;
                    gridView1.Columns["Cost_us"].OptionsColumn.ReadOnly = true;
                    gridView1.Columns["Cost_us"].Caption = "Cost";
                    gridView1.Columns["totamtus"].Visible = false; ;

                    gridView1.Columns["TotalQty"].Visible = true;
                    gridView1.Columns["OrderCol"].Visible = true;
                }
                else if (OptionAs == 0)
                {
                    gridView1.Columns["menucode"].Visible = true;
                    gridView1.Columns["submenucode"].Visible = true;
                    gridView1.Columns["itemcode"].Visible = true;
                    gridView1.Columns["itemname"].Visible = true;
                    gridView1.Columns["itemunit"].Visible = true;
                    // Each Option comparison reproduces one branch of the check handler: Option 1
                    // gives Qty In, Qty Balance and a read-only "Cost"; Option 2 hides them and
                    // gives an editable "U.Price".
                    gridView1.Columns["InQty"].Visible = Option == 1;
                    gridView1.Columns["OutQty"].Visible = true;
                    gridView1.Columns["itemcode"].Visible = true;

                    gridView1.Columns["Cost_us"].Visible = true;
                    gridView1.Columns["Cost_us"].OptionsColumn.ReadOnly = Option == 1;
                    gridView1.Columns["Cost_us"].Caption = Option == 1 ? "Cost" : "U.Price";
                    gridView1.Columns["TotalQty"].Visible = Option == 1;
                    gridView1.Columns["totamtus"].Visible = true;
                    gridView1.Columns["OrderCol"].Visible = false;

                    // The reload replaces the bound table, so cells edited in the current one are
                    // not carried over.
                    GetInventory(Option, Convert.ToDateTime(barEditItemFrDate.EditValue), Convert.ToDateTime(barEditItemToDate.EditValue));
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "set grid error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter moves one row down and wraps to the first row from the last visible row, e.g. with
        /// 10 visible rows, Enter on row 10 goes to row 1.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                if (!gridView1.IsLastVisibleRow)
                    gridView1.MoveNext();
                else
                    gridView1.MoveFirst();
            }
        }

        /// <summary>
        /// Checks the order quantity with decimal.TryParse in the current culture.
        /// </summary>
        private void repositoryItemTextEditOder_Validating(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit textEdit = sender as DevExpress.XtraEditors.TextEdit;

            decimal value;
            if (textEdit.EditValue != null && decimal.TryParse(textEdit.EditValue.ToString(), out value))
            {
                // "-3" parses, is below zero, and is refused: the editor keeps focus, shows the
                // error and is reset to 0; "0" and positive values pass.
                if (value < 0)
                {
                    e.Cancel = true;
                    textEdit.ErrorText = "Please enter a positive value.";
                    textEdit.EditValue = 0d;
                }
            }
            else if (textEdit.EditValue != null && !String.IsNullOrEmpty(textEdit.EditValue.ToString()))
            {
                e.Cancel = true;
                textEdit.ErrorText = "Invalid number format.";
                textEdit.EditValue = 0d;
            }
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

            // Only the Qty Balance column is styled: a negative balance shows dark red on ghost
            // white, a positive one gets a light blue background, and zero keeps the default look.
            if (e.Column.FieldName == "TotalQty")
            {
                // Get the value of Quantity in current Row
                object curValue = gridView1.GetRowCellValue(e.RowHandle, e.Column);

                if (curValue != null && Convert.ToDecimal(curValue) < 0) // if condition is met
                {
                    e.Appearance.BackColor = Color.GhostWhite;
                    e.Appearance.ForeColor = Color.DarkRed;
                }
                else if (curValue != null && Convert.ToDecimal(curValue) > 0) // if condition is met
                {
                    e.Appearance.BackColor = Color.LightBlue;
                }
            }
        }

        /// <summary>
        /// Wired in the designer but draws nothing, so cells keep the default painting.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }


    }
}
