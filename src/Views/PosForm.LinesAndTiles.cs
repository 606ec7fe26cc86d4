/*
 * Keeps the sale lines in dtnew, whose data source rows gridView3 indexes, and prices them from
 * the item table dtitems1 and the currency table dtCur. Lines come in by item code (typed, button
 * or tile click) or by editing a grid cell, and each path fills or recomputes the focused row's
 * UnitPrice, VatAmount and Sumtot before calculateTotal sums the sale. The pricing and total
 * methods read the shared state Cur_Code ("01" or "02"), Cur_Rate and checkEditVat, and changing
 * the currency reprices every line. Recalculation runs in a fixed order: VAT, then the line total
 * that reads it, then the grand total. Item tiles built from dtcat and dtitems1 fill up to three
 * tab pages.
 */
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;


namespace WinPosApp.Views
{
    public partial class PosForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Fills a new row and adds it to dtnew, whichever row the grid focuses. The price comes
        /// from Amount, not from the item table, and the quantity is always 1.
        /// </summary>
        public void InsertMixedRow(string Itemcode, decimal Amount)
        {

            try
            {
                // If no item has this code, drs[0] throws IndexOutOfRangeException and the catch
                // below shows the message, before the row is added.
                DataRow[] drs = dtitems1.Select("itemcode = '" + Itemcode + "' ");
                // The new row is detached until Rows.Add below, so a lookup failure leaves dtnew
                // unchanged.
                DataRow row = dtnew.NewRow();
                {
                    row["ItemCode"] = drs[0]["itemcode"].ToString();
                    row["ItemName"] = drs[0]["itemname"].ToString();
                    row["ItemUnit"] = drs[0]["itemunit"].ToString();
                    row["ItemQty"] = 1;
                    row["UnitPrice"] = Amount;
                    // ItemDisc is a percentage taken from the item, kept to three decimals; the
                    // VAT and total below read the item's discount again rather than this field.
                    row["ItemDisc"] = Math.Round(Convert.ToDecimal(drs[0]["discount"]), 3);
                    if (checkEditVat.Checked)
                    {
                        // VAT is per unit on the discounted price: vatperc × (price − discount% ×
                        // price / 100) / 100. For example, price 10, discount 10 and vatperc 11
                        // give a net of 9 and VAT 0.99.
                        row["VatAmount"] = Math.Round((Convert.ToDecimal(drs[0]["vatperc"].ToString())) * (Convert.ToDecimal(row["UnitPrice"].ToString()) - ((Convert.ToDecimal(drs[0]["discount"].ToString())) * (Convert.ToDecimal(row["UnitPrice"].ToString())) / 100)) / 100, 3);
                    }
                    else
                    {
                        row["VatAmount"] = 0;
                    }

                    // Sumtot = (discounted price + per-unit VAT) × qty, rounded to 3 places. With
                    // the numbers above and qty 1 it is 9.99.
                    row["Sumtot"] = Math.Round((Convert.ToDecimal(row["UnitPrice"].ToString()) - ((Convert.ToDecimal(drs[0]["discount"].ToString())) * (Convert.ToDecimal(row["UnitPrice"].ToString())) / 100) + (Convert.ToDecimal(row["VatAmount"]))) * Convert.ToDecimal(row["ItemQty"].ToString()), 3);
                    row["catcode"] = drs[0]["itemcategory"].ToString();
                    row["VatPerc"] = drs[0]["vatperc"].ToString();
                    dtnew.Rows.Add(row);
                    // AcceptChanges marks every row of dtnew as Unchanged, so the table keeps no
                    // added or modified state.
                    dtnew.AcceptChanges();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Insert Mix row error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Overwrites the focused grid row with the item's data and resets its quantity to 1. The
        /// price depends on Cur_Code: "01" reads s_price_ll and "02" reads s_price_us, both rounded
        /// to 2 places, and any other code gives 0. If no item matches, drs[0] throws on the first
        /// assignment, before any field changes, and the catch shows the message.
        /// </summary>
        public void ModifyRow(string itemcode)
        {

            try
            {
                DataRow[] drs = dtitems1.Select("itemcode = '" + itemcode + "' ");
                dtnew.AcceptChanges();
                {
                    // Each assignment looks up the focused index again and writes into dtnew.Rows
                    // at that position, so it relies on the grid's data source row index matching
                    // the table's row order.
                    dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemCode"] = drs[0]["itemcode"].ToString();
                    dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemName"] = drs[0]["itemname"].ToString();
                    dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemUnit"] = drs[0]["itemunit"].ToString();
                    dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemQty"] = 1;
                    if (Cur_Code == "01")
                    {
                        dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["UnitPrice"] = Math.Round(Convert.ToDecimal(drs[0]["s_price_ll"]), 2);
                    }
                    else if (Cur_Code == "02")
                    {
                        dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["UnitPrice"] = Math.Round(Convert.ToDecimal(drs[0]["s_price_us"]), 2);
                    }
                    else
                    {
                        dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["UnitPrice"] = 0;
                    }
                    dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemDisc"] = Math.Round(Convert.ToDecimal(drs[0]["discount"]), 3);


                    if (checkEditVat.Checked)
                    {
                        // VAT uses the UnitPrice just written and the item's discount from
                        // dtitems1, not the row's ItemDisc.
                        dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["VatAmount"] = Math.Round((Convert.ToDecimal(drs[0]["vatperc"].ToString())) * (Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString()) - ((Convert.ToDecimal(drs[0]["discount"].ToString())) * (Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString())) / 100)) / 100, 3);
                    }
                    else
                    {
                        dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["VatAmount"] = 0;
                    }

                    // The row total uses the VatAmount written above, so it must follow the VAT
                    // step.
                    dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["Sumtot"] = Math.Round((Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString()) - ((Convert.ToDecimal(drs[0]["discount"].ToString())) * (Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString())) / 100) + (Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["VatAmount"]))) * Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemQty"].ToString()), 3);
                    dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["CatCode"] = drs[0]["itemcategory"].ToString();
                    dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["VatPerc"] = drs[0]["vatperc"].ToString();
                    dtnew.AcceptChanges();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Modify Row error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends each edited column to its own recalculation. A new ItemCode reloads the whole
        /// line. A new ItemQty only needs the line total, because VatAmount is per unit and does
        /// not change with quantity. A new UnitPrice changes VAT as well, so VAT runs first and the
        /// total, which reads it, runs second.
        /// </summary>
        private void gridView3_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {

                if (e.Column.FieldName == "ItemCode")
                {
                    // An emptied code cell is skipped, so the row keeps its old values and no item
                    // lookup takes place.
                    if (!String.IsNullOrEmpty(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemCode"].ToString()))
                    {
                        string itemcode = dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemCode"].ToString();
                        ModifyRow(itemcode);
                        calculateTotal();
                    }
                };
                if (e.Column.FieldName == "ItemQty")
                {

                    refreshTotal_Row();
                    calculateTotal();
                };

                if (e.Column.FieldName == "UnitPrice")
                {
                    refreshVAT_Row();
                    refreshTotal_Row();
                    calculateTotal();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Change value Row error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Recomputes the focused row's Sumtot from its own UnitPrice, ItemDisc, VatAmount and
        /// ItemQty, so a price or quantity typed into the grid is kept. For example, price 10,
        /// ItemDisc 10, VatAmount 0.99 and qty 3 give (10 − 1 + 0.99) × 3 = 29.97.
        /// </summary>
        public void refreshTotal_Row()
        {

            dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["Sumtot"] = Math.Round((Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString()) - (Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemDisc"])) * (Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString())) / 100 + (Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["VatAmount"]))) * Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemQty"].ToString()), 3);
            dtnew.AcceptChanges(); ;
        }

        /// <summary>
        /// Recomputes the focused row's per-unit VAT from the row's own VatPerc, ItemDisc and
        /// UnitPrice. When the VAT box is unchecked it writes 0, which a later refreshTotal_Row
        /// then picks up.
        /// </summary>
        public void refreshVAT_Row()
        {

            if (checkEditVat.Checked)
            {
                dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["VatAmount"] = Math.Round((Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["VatPerc"].ToString())) * (Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString()) - ((Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemDisc"].ToString())) * (Convert.ToDecimal(dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString())) / 100)) / 100, 3);
                dtnew.AcceptChanges();
            }
            else
            {
                dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["VatAmount"] = 0;
            }
        }
        /// <summary>
        /// Reprices every line for the current Cur_Code from the item table, rounding to 3 places,
        /// and recomputes its VAT and total with the item's discount while keeping each row's
        /// ItemQty. There is no try here: a row whose ItemCode matches no item makes drs[0] throw,
        /// which stops the loop and leaves the exception to the caller.
        /// </summary>
        public void refreshGrid_Currency()
        {
            foreach (DataRow dr in dtnew.Rows)
            {
                DataRow[] drs = dtitems1.Select("itemcode = '" + dr["ItemCode"].ToString() + "' ");

                if (Cur_Code == "01")
                {
                    dr["UnitPrice"] = Math.Round(Convert.ToDecimal(drs[0]["s_price_ll"]), 3);
                }
                else if (Cur_Code == "02")
                {
                    dr["UnitPrice"] = Math.Round(Convert.ToDecimal(drs[0]["s_price_us"]), 3);
                }
                else
                {
                    dr["UnitPrice"] = 0;
                }

                if (checkEditVat.Checked)
                {
                    dr["VatAmount"] = Math.Round((Convert.ToDecimal(drs[0]["VatPerc"].ToString())) * (Convert.ToDecimal(dr["UnitPrice"].ToString()) - ((Convert.ToDecimal(drs[0]["discount"].ToString())) * (Convert.ToDecimal(dr["UnitPrice"].ToString())) / 100)) / 100, 3);
                }
                else
                {
                    dr["VatAmount"] = 0;
                }
                dtnew.AcceptChanges();
                // The total reads the VatAmount set just above, so it must come after the VAT
                // step.
                dr["Sumtot"] = Math.Round((Convert.ToDecimal(dr["UnitPrice"].ToString()) - ((Convert.ToDecimal(drs[0]["discount"].ToString())) * (Convert.ToDecimal(dr["UnitPrice"].ToString())) / 100) + (Convert.ToDecimal(dr["VatAmount"]))) * Convert.ToDecimal(dr["ItemQty"].ToString()), 3);
                dtnew.AcceptChanges();
            }
        }
        /// <summary>
        /// Converts a value with the dtCur row for Cur_Code: B_Oper "*" multiplies by B_Rate and
        /// "/" divides by it. For example, "*" with B_Rate 4 turns 2 into 8. Any other operator
        /// returns 0. A missing currency row or a zero rate under "/" throws to the caller.
        /// </summary>
        public decimal baseAmount(decimal value)
        {
            decimal result = new decimal();
            DataRow[] dr = dtCur.Select("CurCode = '" + Cur_Code + "' ");
            if (dr[0]["B_Oper"].ToString() == "*")
            {
                result = value * Convert.ToDecimal(dr[0]["B_Rate"].ToString());
            }
            else if (dr[0]["B_Oper"].ToString() == "/")
            {
                result = value / Convert.ToDecimal(dr[0]["B_Rate"].ToString());
            }
            return result;
        }
        /// <summary>
        /// Same conversion as baseAmount, but with the S_Oper and S_Rate columns of the currency
        /// row.
        /// </summary>
        public decimal secondAmount(decimal value)
        {
            decimal result = new decimal();
            DataRow[] dr = dtCur.Select("CurCode = '" + Cur_Code + "' ");
            if (dr[0]["S_Oper"].ToString() == "*")
            {
                result = value * Convert.ToDecimal(dr[0]["S_Rate"].ToString());
            }
            else if (dr[0]["S_Oper"].ToString() == "/")
            {
                result = value / Convert.ToDecimal(dr[0]["S_Rate"].ToString());
            }

            return result;
        }
        private void txtdiscountamount_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                total = new decimal();
                // Net is amount − discount; the amount already holds the VAT. Text that is not a
                // number throws a FormatException, which the catch shows as a wrong discount.
                total = Convert.ToDecimal(txtamount.Text.ToString()) - Convert.ToDecimal(txtdiscount.Text.ToString());
                txtnetamount.EditValue = total;
                // Shows the net in both currencies. Under "01" the B total is rounded to whole
                // units and the S total is net / Cur_Rate. Under "02" the S total is net to 2
                // places and the B total is net × Cur_Rate, rounded to whole units. For example,
                // under "02" with net 12.5 and Cur_Rate 4, S shows 12.50 and B shows 50. Under any
                // other code both bar totals keep their old values.
                if (Cur_Code == "01")
                {
                    barEditItemB_Total.EditValue = Math.Round(total, 0);
                    barEditItemS_Total.EditValue = Math.Round(total / Cur_Rate, 2);
                }
                else if (Cur_Code == "02")
                {
                    barEditItemS_Total.EditValue = Math.Round(total, 2);
                    barEditItemB_Total.EditValue = Math.Round(total * Cur_Rate, 0);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Wrong Discount");
            }


        }

        /// <summary>
        /// Enter with a non-blank code adds the item when dtitems1 has it and otherwise reports it
        /// missing. Either way the box is cleared and refocused for the next scan. Other keys fall
        /// through with no effect.
        /// </summary>
        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyData == Keys.Return && textEdit1.Text.Trim() != "")
                {
                    // Doubling single quotes keeps a code that contains an apostrophe from
                    // breaking the Select filter; only this lookup uses the escaped text, and
                    // InsertRow gets the trimmed raw code.
                    DataRow dr = dtitems1.Select("itemcode = '" + textEdit1.Text.Trim().Replace("'", "''") + "'").FirstOrDefault();
                    if (dr != null)
                    {
                        InsertRow(textEdit1.Text.Trim());
                        calculateTotal();
                        textEdit1.Text = "";
                        textEdit1.Focus();
                        return;
                    }
                    else
                    {
                        XtraMessageBox.Show("Item Code not founded!");
                        textEdit1.Text = "";
                        textEdit1.Focus();
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Wrong Text");
            }
        }

        public void whichAccount()
        {

        }

        /// <summary>
        /// Builds one clickable tile per item, grouped by category in dtcat order. ind counts
        /// categories from 1, and values 1, 2 and 3 select the tab page and table panel; for higher
        /// values no branch matches, so those tiles are created but added to no panel. Any
        /// exception stops the build and shows one message.
        /// </summary>
        public void Fill_List_Tab()
        {
            try
            {
                int ind = 1;
                foreach (DataRow dr1 in dtcat.Rows)
                {
                    // The cell counters restart for each category, so every panel starts filling
                    // at its first cell.
                    int row1 = 0, column1 = 0;
                    DataRow[] listitems = dtitems1.Select("itemcategory = '" + dr1["catcode"].ToString() + "' ");
                    for (int i = 0; i < listitems.Length; i++)
                    {
                        UI.UserControlMenu Ctrl = new UI.UserControlMenu();
                        // Items whose itemimage is DBNull keep the resource placeholder image.
                        Image itemImage = Properties.Resources.emptyImage;
                        System.IO.MemoryStream stream = new System.IO.MemoryStream();
                        if (listitems[i]["itemimage"] != DBNull.Value)
                        {
                            byte[] Imagebyte = (byte[])(listitems[i]["itemimage"]);
                            stream = new System.IO.MemoryStream(Imagebyte);
                            // A Bitmap copy is decoded while the stream is open, so the stream can
                            // be disposed.
                            itemImage = new Bitmap(Image.FromStream(stream));
                            stream.Dispose();
                        }

                        Ctrl.Item_Code = listitems[i]["itemcode"].ToString();
                        Ctrl.ImageName = itemImage;
                        Ctrl.ItemName = listitems[i]["itemname"].ToString();
                        Ctrl.Item_Type = listitems[i]["itemtype"].ToString();
                        Ctrl.MixCode = listitems[i]["mixcode"].ToString();


                        // The tile shows the s_Price_us value with two decimals, whatever Cur_Code
                        // is at that moment.
                        object ItemPrice = listitems[i]["s_Price_us"];
                        Ctrl.ItemPrice = string.Format("{0:n2}", ItemPrice);

                        // The handler captures this tile's Ctrl, so each tile inserts its own item
                        // code. Only item type "Standard" adds a line; any other type does nothing
                        // on click.
                        Ctrl.UserControlClicked += (object sender, EventArgs e) =>
                        {
                            try
                            {

                                object Itemcode = Ctrl.Item_Code;
                                object itemType = Ctrl.Item_Type;
                                if (Itemcode != null)
                                {
                                    if (itemType != null)
                                    {
                                        switch (itemType.ToString())
                                        {
                                            case "Standard":
                                                InsertRow(Itemcode.ToString());
                                                calculateTotal();
                                                // After InsertRow the quantity box is set to the
                                                // ItemQty of whatever row is then focused, and the
                                                // cursor moves to UnitPrice so a price can be typed
                                                // straight away.
                                                barEditItem6.EditValue = dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemQty"];
                                                gridView3.Focus();
                                                gridView3.FocusedColumn = gridView3.Columns["UnitPrice"];
                                                break;
                                        }
                                    }

                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show("error insert");

                                    return;
                                }
                            }
                            catch (Exception err)
                            {
                                XtraMessageBox.Show(err.Message);
                            }
                        };
                        // Place the tile in the tab page of its category, four tiles per column
                        if (ind == 1)
                        {
                            xtraTabPage1.Text = dr1["describe"].ToString();
                            this.tablePanel1.Controls.Add(Ctrl);
                            this.tablePanel1.SetCell(Ctrl, column1, row1);
                            this.tablePanel1.Dock = DockStyle.Fill;
                            // Four tiles fill one run of row1 (0 to 3), then column1 moves up by
                            // one. For example, the sixth tile of a category gets column1 1 and
                            // row1 1.
                            row1++;
                            if (row1 == 4)
                            {
                                row1 = 0;
                                column1++;
                            }
                        }
                        else if (ind == 2)
                        {
                            xtraTabPage2.Text = dr1["describe"].ToString();
                            this.tablePanel2.Controls.Add(Ctrl);
                            this.tablePanel2.SetCell(Ctrl, column1, row1);
                            this.tablePanel2.Dock = DockStyle.Fill;
                            row1++;
                            if (row1 == 4)
                            {
                                row1 = 0;
                                column1++;
                            }
                        }
                        else if (ind == 3)
                        {
                            xtraTabPage3.Text = dr1["describe"].ToString();
                            this.tablePanel3.Controls.Add(Ctrl);
                            this.tablePanel3.SetCell(Ctrl, column1, row1);
                            this.tablePanel3.Dock = DockStyle.Fill;
                            row1++;
                            if (row1 == 4)
                            {
                                row1 = 0;
                                column1++;
                            }
                        }



                    }
                    ind++;
                }
                // Only the tiles in the first panel are docked to fill their cells.
                foreach (Control item in tablePanel1.Controls)
                {
                    item.Dock = DockStyle.Fill;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Some Menu Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void Layout(DevExpress.XtraGrid.Views.Base.ColumnView View, GridControl grd)
        {
        }

        /// <summary>
        /// Adds one to the quantity box and writes it to the focused row's ItemQty before
        /// recomputing the line and grand totals. A null box value converts to 0, so the first
        /// click gives 1. Nothing happens while the grid is empty or has no selection.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dtnew.Rows.Count > 0 && gridView3.SelectedRowsCount > 0)
            {
                barEditItem6.EditValue = Convert.ToDecimal(barEditItem6.EditValue) + 1;
                dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemQty"] = barEditItem6.EditValue;
                refreshTotal_Row();
                calculateTotal();
            }
        }

        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (dtnew.Rows.Count > 0 && gridView3.SelectedRowsCount > 0)
            {
                // The quantity never goes below 1: at 1 the box stays at 1, and that value is
                // still written back and the totals are recomputed.
                if (Convert.ToDecimal(barEditItem6.EditValue) > 1)
                {
                    barEditItem6.EditValue = Convert.ToDecimal(barEditItem6.EditValue) - 1;

                }
                dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemQty"] = barEditItem6.EditValue;


                refreshTotal_Row();
                calculateTotal();
            }
        }

        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Hide();
        }



        /// <summary>
        /// This and the other grid key and mouse handlers copy the focused row's ItemQty into the
        /// quantity box, so the plus and minus buttons start from the line under the cursor.
        /// </summary>
        private void gridView3_KeyDown(object sender, KeyEventArgs e)
        {
            if (dtnew.Rows.Count > 0) barEditItem6.EditValue = dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemQty"];
        }

        private void gridView3_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtnew.Rows.Count > 0) barEditItem6.EditValue = dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemQty"];
        }

        private void gridView3_KeyUp(object sender, KeyEventArgs e)
        {
            if (dtnew.Rows.Count > 0) barEditItem6.EditValue = dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemQty"];
        }

        private void gridControl3_MouseClick(object sender, MouseEventArgs e)
        {
            if (dtnew.Rows.Count > 0) barEditItem6.EditValue = dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemQty"];
        }





        /// <summary>
        /// Reads the account settings from the first row of dtaccount. Choice 1 picks the cash
        /// account and choice 2 the visa account, setting accNumber and both text boxes. Any other
        /// value, or an empty dtaccount, leaves the current account unchanged.
        /// </summary>
        private void barEditItem8_EditValueChanged(object sender, EventArgs e)
        {
            if (dtaccount.Rows.Count > 0)
            {
                DataRow dr = dtaccount.Rows[0];
                if (Convert.ToInt32(barEditItem8.EditValue) == 1)  //cash
                {
                    accNumber = dr["cachAcc"].ToString();
                    textEditAccName.Text = dr["cashName"].ToString();
                    textEditAcc.Text = accNumber;
                }
                else if (Convert.ToInt32(barEditItem8.EditValue) == 2)  //visa
                {
                    accNumber = dr["visaAcc"].ToString();
                    textEditAccName.Text = dr["visaName"].ToString();
                    textEditAcc.Text = accNumber;
                }
            }
        }

        private void repositoryItemTextEdit5_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes the sale totals after a lookup choice in the grid, then clears and refocuses
        /// the code box.
        /// </summary>
        private void repositoryItemSearchLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                calculateTotal();
                textEdit1.Text = "";
                textEdit1.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Adds a blank line with quantity 1 and no discount, ready for a code to be typed. Moving
        /// to the last row before Rows.Add and then MoveNext after it steps focus from the old last
        /// row onto the new one, and the ItemCode column is focused so that entering a code there
        /// goes through the ItemCode branch of gridView3_CellValueChanged.
        /// </summary>
        private void barButtonItemAddEmpty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow dr = dtnew.NewRow();
            dr["ItemQty"] = 1;
            dr["ItemDisc"] = 0;
            gridView3.MoveLast();
            dtnew.Rows.Add(dr);
            gridView3.MoveNext();
            gridView3.FocusedColumn = gridView3.Columns["ItemCode"];
            dtnew.AcceptChanges();

        }

        /// <summary>
        /// With_Print follows the check box state on each change.
        /// </summary>
        private void barCheckPrint_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckPrint.Checked)
            {
                this.With_Print = true;
            }
            else
            {
                this.With_Print = false;
            }
        }



        private void barButtonItemExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void barEditItemCur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }




        private void gridControl3_KeyDown(object sender, KeyEventArgs e)
        {
            if (dtnew.Rows.Count > 0) barEditItem6.EditValue = dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()]["ItemQty"];
        }

        /// <summary>
        /// Choice 1 sets Cur_Code to "01" and any other non-null choice sets it to "02"; a null
        /// choice keeps the current code. The currency sign comes from dtCur, and a missing row
        /// throws into the catch below.
        /// </summary>
        private void barEditItemCur_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                var curChoice = barEditItemCur.EditValue;
                if (curChoice != null)
                {
                    if (Convert.ToInt32(curChoice) == 1)
                    {
                        Cur_Code = "01";
                    }
                    else
                    {
                        Cur_Code = "02";
                    }
                }

                FormatTextsAmount(Cur_Code);

                DataRow[] drs = dtCur.Select("CurCode = '" + Cur_Code + "' ");
                lblcurr.Text = drs[0]["CurSign"].ToString();
                // Lines are repriced only when there are lines and the amount box holds a positive
                // number; text that is not a number throws a FormatException into the catch.
                if (dtnew.Rows.Count > 0 && Convert.ToDecimal(txtamount.Text.ToString()) > 0)
                {
                    // refreshGrid_Currency reprices every row; refreshVAT_Row and refreshTotal_Row
                    // then recompute the focused row again from its own VatPerc and ItemDisc. Only
                    // after that is the net taken from the amount box.
                    refreshGrid_Currency();
                    refreshVAT_Row();
                    refreshTotal_Row();
                    calculateTotal();
                    txtnetamount.Text = (Convert.ToDecimal(txtamount.Text.ToString()) - Convert.ToDecimal(txtdiscount.Text.ToString())).ToString();
                }

            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message);
            }


        }



        /// <summary>
        /// Does the same as the Enter path in textEdit1_KeyDown, but without its blank check, so an
        /// empty box goes through the same lookup. There is no try here, so an exception from
        /// InsertRow or calculateTotal is not caught in this method.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            DataRow dr = dtitems1.Select("itemcode = '" + textEdit1.Text.Trim().Replace("'", "''") + "'").FirstOrDefault();
            if (dr != null)
            {
                InsertRow(textEdit1.Text.Trim());
                calculateTotal();
                textEdit1.Text = "";
                textEdit1.Focus();
                return;
            }
            else
            {
                XtraMessageBox.Show("Item Code not founded!");
                textEdit1.Text = "";
                textEdit1.Focus();
                return;
            }
        }
    }
}
