/*
 * Builds the line amounts, invoice totals and save step of a stock return invoice held in the
 * DataTable dtnew and edited through gridView1. A cell edit goes through
 * gridView1_CellValueChanged, which recomputes the focused row's per-unit VAT and line total and
 * then re-sums every row into the sum, VAT and net total editors. A change to the invoice discount
 * goes through CalcAfetrDiscount, which either subtracts it or spreads it over each row's VAT. The
 * form fields nettotal, Is_With_Vat and the Cur_* currency values are shared by these methods.
 * Saving commits the open cell, drops rows without an item code, asks about zero prices, requires
 * a positive net total and passes the table and totals to SetUpdatInv.CreateUpdateInvoiceReturn.
 */
using System;
using System.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using WinPosApp.Models;

namespace WinPosApp.Views
{
    public partial class StockReturnInvoice : DirectXForm
    {
        /// <summary>
        /// Works on the focused row only. Price, quantity and discount percent are stored back as
        /// absolute values, so a negative entry becomes positive, while VatAmount is used as
        /// stored. Each cell goes through ToString before Convert.ToDecimal, so a cell that doesn't
        /// convert throws to the caller's catch.
        /// </summary>
        public void refreshTotal_Row()
        {
            // GetFocusedDataSourceRowIndex gives the focused row's index in dtnew, which is the
            // index every read and write below uses.
            decimal UnitPrice = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString()));
            decimal ItemQty = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemQty"].ToString()));
            decimal ItemDisc = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemDisc"].ToString()));
            decimal ItemVat = Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["VatAmount"].ToString());

            //set main columns amount
            dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["UnitPrice"] = UnitPrice;
            dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemQty"] = ItemQty;
            // The discount is a percentage, so it is capped at 100; an entry of 150 is stored as
            // 100, which leaves DiscAmount equal to the price and Sumtot equal to VatAmount times
            // quantity.
            if (ItemDisc > 100) { ItemDisc = 100; }
            dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemDisc"] = ItemDisc;


            // DiscAmount is per unit, e.g. 10 percent of a price of 50 gives 5.00.
            dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["DiscAmount"] = Math.Round(ItemDisc * UnitPrice / 100, 2);
            // Sumtot is per-unit (price less discount plus the VAT already stored on the row)
            // times quantity, e.g. price 50, discount 10, VAT 6.75, qty 2 gives (45 + 6.75) * 2 =
            // 103.50. The row's VatAmount has to be current before this runs.
            dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["Sumtot"]
                = Math.Round(((UnitPrice - (ItemDisc * UnitPrice / 100)) + ItemVat) * ItemQty, 2);
            dtnew.AcceptChanges();
        }

        /// <summary>
        /// Must run before refreshTotal_Row, which reads the VatAmount written here. With VAT on,
        /// the per-unit VAT is VatPerc percent of the discounted unit price, e.g. VatPerc 15, price
        /// 50 and discount 10 give 15 * (50 - 5) / 100 = 6.75; DiscAmount is refreshed with the
        /// same discount.
        /// </summary>
        public void refreshVAT_Row()
        {
            if (Is_With_Vat)
            {
                decimal UnitPrice = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString()));
                decimal ItemQty = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemQty"].ToString()));
                decimal VatPerc = Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["VatPerc"].ToString());
                decimal ItemDisc = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemDisc"].ToString()));
                dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["VatAmount"]
                    = Math.Round(VatPerc * (UnitPrice - ItemDisc * UnitPrice / 100) / 100, 2);
                dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["DiscAmount"] = Math.Round(ItemDisc * UnitPrice / 100, 2);
                dtnew.AcceptChanges();
            }
            else
            {
                // This branch ends without AcceptChanges; in gridView1_CellValueChanged the
                // refreshTotal_Row call that follows commits it.
                dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["VatAmount"] = 0;
            }
        }

        /// <summary>
        /// The three editors are zeroed first, so when dtnew is empty, or a row fails to convert,
        /// the form shows zeros. nettotal is a form field that CalcAfetrDiscount and
        /// CalcVatAfterDisc overwrite. The VAT total multiplies the per-unit VatAmount by quantity,
        /// e.g. rows with VAT 6.75 x 2 and 0 x 1 give 13.50.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                textEditNetTotal.EditValue = 0;
                textEditSumTot.EditValue = 0;
                textEditVat.EditValue = 0;

                decimal Vat = 0;
                decimal discount = 0;
                nettotal = 0;
                if (dtnew.Rows.Count > 0)
                {
                    for (int i = 0; i < dtnew.Rows.Count; i++)
                    {
                        nettotal += Convert.ToDecimal(dtnew.Rows[i]["Sumtot"].ToString());
                        Vat += Convert.ToDecimal(dtnew.Rows[i]["VatAmount"].ToString()) * Convert.ToDecimal(dtnew.Rows[i]["ItemQty"].ToString());
                    }
                    // A null discount value throws on ToString here and ends in the message box
                    // below.
                    discount = Convert.ToDecimal(textEditDiscount.EditValue.ToString());

                    textEditSumTot.EditValue = Math.Round(nettotal, 2);
                    textEditVat.EditValue = Math.Round(Vat, 2);
                    // The net total is the summed Sumtot, which already holds the row VAT, minus
                    // the invoice discount; the discount-adjusted VAT is applied only by CalcAfetrDiscount.
                    textEditNetTotal.EditValue = Math.Round(nettotal - discount, 2);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Calculate Total Wrong", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void barButtonItemInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            InsertRow();
        }

        /// <summary>
        /// An empty table gets its first row from AddRow; otherwise a row with quantity 1, no
        /// discount and the form's warehouse and unit codes is placed below the focused row and
        /// focus goes to the first column.
        /// </summary>
        private void InsertRow()
        {
            try
            {
                if (dtnew.Rows.Count == 0)
                {
                    AddRow();
                }
                else
                { 
                    DataRow dr = dtnew.NewRow();
                    dr["ItemQty"] = 1;
                    dr["ItemDisc"] = 0;
                    dr["WhsCode"] = Whs_Code;
                    dr["ItemUnit"] = Unit_Code;
                    // The position is the focused row's dtnew index plus one, e.g. focus on index
                    // 2 puts the new row at index 3.
                    dtnew.Rows.InsertAt(dr, gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle) + 1);
                    dtnew.AcceptChanges();
                    gridView1.FocusedColumn = gridView1.Columns[0];
                } 
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "insert new record error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The row to delete is found by comparing RowNumber with the first column's value of the
        /// focused row; if nothing matches, dr[0] throws and the catch shows the error. Totals are
        /// re-summed after the delete.
        /// </summary>
        private void barButtonItemDelRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (dtnew.Rows.Count == 0)
                {
                    XtraMessageBox.Show("No item founded", "delete denied", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                else
                {
                    DataRow[] dr = dtnew.Select("RowNumber = " + dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()][0].ToString());
                    dr[0].Delete();
                    dtnew.AcceptChanges();

                    CalculateTotal();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Delete row error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void barButtonItemClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClearAll();
        }

        /// <summary>
        /// Return in any column but Sumtot moves to the next visible column and opens its editor,
        /// wrapping to the first column of the next data row; on the last data row the wrap stays
        /// on the same row. Return in Sumtot on the last data row appends a row through AddRow.
        /// </summary>
        private void gridView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                GridView view = (GridView)sender;
                if (view.FocusedColumn.FieldName != "Sumtot")
                {
                    if (e.KeyCode == System.Windows.Forms.Keys.Return)
                    {
                        if (!view.IsDataRow(view.FocusedRowHandle)) return;
                        GridColumn col = view.FocusedColumn;
                        int rowhandle = view.FocusedRowHandle;
                        while (col == view.FocusedColumn)
                        {
                            // E.g. with five visible columns, Return at visible index 4 moves to
                            // index 0 of the next row.
                            if (col.VisibleIndex + 1 >= view.VisibleColumns.Count)
                            {
                                col = view.VisibleColumns[0];
                                if (view.IsDataRow(view.FocusedRowHandle + 1))
                                    rowhandle = view.FocusedRowHandle + 1;
                            }
                            else
                                col = view.VisibleColumns[col.VisibleIndex + 1];
                        }
                        view.FocusedColumn = col;
                        view.FocusedRowHandle = rowhandle;
                        view.ShowEditor();
                        // Marking the key handled keeps the grid from also acting on Return after
                        // focus has been moved here.
                        e.Handled = true;
                    }
                }
                else
                { 
                    // In Sumtot on any row but the last, Return is neither acted on nor marked
                    // handled.
                    if (gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle) == dtnew.Rows.Count - 1)
                    {
                        if (e.KeyCode == System.Windows.Forms.Keys.Return)
                        {
                            AddRow();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Grid key error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the item lookup's filter, reads the clicked tile's menucode into MainCode, loads
        /// its sub data through getLoadSubdata, then filters the item lookup to items with that
        /// menucode and refreshes its popup.
        /// </summary>
        private void tileView1_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            repositoryItemSearchLookUpEditItems.View.ActiveFilter.Clear();
            MainCode = tileView1.GetRowCellValue(tileView1.FocusedRowHandle, "menucode").ToString();
            getLoadSubdata(MainCode);
            CriteriaOperator menuFilter = new BinaryOperator("menucode", MainCode);
            repositoryItemSearchLookUpEditItems.View.ActiveFilterCriteria = CriteriaOperator.Or(menuFilter);
            repositoryItemSearchLookUpEditItems.PopupView.RefreshData();
        }

        /// <summary>
        /// Same work as gridView1_RowClick: refreshes stock quantity and past invoices for the
        /// focused item, for the chosen account in the current currency, but only when both an item
        /// code and an account are set.
        /// </summary>
        private void gridView1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                object itemCode = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ItemCode");
                object accCode = searchLookUpEditAcc.EditValue;
                if (itemCode != null && accCode != null)
                {
                    getQty(itemCode.ToString());
                    getInvoice(accCode.ToString(), itemCode.ToString(), Cur_Code);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Column validation Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                object itemCode = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ItemCode");
                object accCode = searchLookUpEditAcc.EditValue;
                if (itemCode != null && accCode != null)
                {
                    getQty(itemCode.ToString());
                    getInvoice(accCode.ToString(), itemCode.ToString(), Cur_Code);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Column validation Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds the lookup row whose AccNumber equals the chosen account and copies its FullName
        /// into the name box and the memo; when no FullName comes back both keep their text.
        /// </summary>
        private void searchLookUpEditAcc_EditValueChanged_1(object sender, EventArgs e)
        {
            int rowHandle = searchLookUpEditAccView.LocateByValue("AccNumber", searchLookUpEditAcc.EditValue);
            var val = searchLookUpEditAccView.GetRowCellValue(rowHandle, searchLookUpEditAccView.Columns["FullName"]);
            if (val != null)
            {
                textEditAccName.Text = val.ToString();
                memoEdit1.Text = "Return Invoice To " + val.ToString();
            }
        }

        private void textEditDiscount_EditValueChanged(object sender, EventArgs e)
        {
            // Every change of the invoice discount reruns the net total and, with VAT, the row VAT
            // spread.
            CalcAfetrDiscount();
        }

        /// <summary>
        /// All three editor values must be non-null to be read; if any is null, sum, discount and
        /// VAT stay 0 and the else branch sets the net total to 0. Without VAT a sum of 200 and a
        /// discount of 20 give 180; this path does not round.
        /// </summary>
        private void CalcAfetrDiscount()
        {
            try
            {
                decimal discount = 0;
                decimal vatTotal = 0;
                decimal sumTotal = 0;
                object sumTot = textEditSumTot.EditValue;
                object disc = textEditDiscount.EditValue;
                object vat = textEditVat.EditValue;

                if ((disc != null && vat != null) && sumTot != null)
                {
                    discount = Convert.ToDecimal(disc);
                    vatTotal = Convert.ToDecimal(vat);
                    sumTotal = Convert.ToDecimal(sumTot);
                }

                // With VAT on the lines the discount is spread over the row VAT, and a discount set
                // back to zero restores it; otherwise it is simply subtracted from the sum.
                if (Is_With_Vat && vatTotal > 0)
                {
                    CalcVatAfterDisc(sumTotal, discount);
                }
                else
                {
                    nettotal = sumTotal - discount;
                    this.textEditNetTotal.EditValue = nettotal;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Discount validation Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void CalcVatAfterDisc(decimal sumtot, decimal disc)
        {
            // The invoice discount is turned into a percentage of the sum, whose row totals hold
            // their VAT, and every row's VAT is cut by that share, e.g. a discount of 20 on a sum
            // of 200 gives 10, so a row VAT of 5.00 becomes 4.50. A sum of zero divides by zero
            // here; callers only reach this when the VAT, and so the sum, is above zero.
            decimal discp = Math.Round((disc / sumtot) * 100, 2);
            // recalcvat collects the new VAT total as per-unit VAT times quantity over all rows.
            decimal recalcvat = 0;
            decimal unitVat = 0;
            for (int i = 0; i < dtnew.Rows.Count; i++)
            {
                // The per-unit VAT is rebuilt from VatPerc, price and line discount as in
                // refreshVAT_Row rather than read from VatAmount, so repeated discount edits start
                // from the undiscounted VAT each time and do not compound.
                unitVat = Math.Round((Convert.ToDecimal(dtnew.Rows[i]["VatPerc"].ToString())
                    * (Convert.ToDecimal(dtnew.Rows[i]["UnitPrice"].ToString())
                    - ((Convert.ToDecimal(dtnew.Rows[i]["ItemDisc"].ToString())
                    * Convert.ToDecimal(dtnew.Rows[i]["UnitPrice"].ToString())) / 100))) / 100, 2);

                // Stored without rounding: with discp 3.33 a unit VAT of 5.00 becomes 4.8335.
                // Sumtot is not touched, so row totals keep the undiscounted VAT.
                dtnew.Rows[i]["VatAmount"] = unitVat - ((unitVat * discp) / 100);
                recalcvat += Convert.ToDecimal(dtnew.Rows[i]["VatAmount"].ToString()) * Convert.ToDecimal(dtnew.Rows[i]["ItemQty"].ToString());
                dtnew.AcceptChanges();
            }
            textEditVat.EditValue = Math.Round(recalcvat, 2);

            // The net total is the sum, whose row totals already hold their VAT, minus the
            // discount.
            nettotal = sumtot - disc;
            this.textEditNetTotal.EditValue = nettotal;
        }

        /// <summary>
        /// With no rows it only warns; otherwise it zeroes the four editors, empties dtnew and adds
        /// one fresh row through AddRow before refreshing and focusing the grid.
        /// </summary>
        private void ClearAll()
        {
            try
            {
                if (dtnew.Rows.Count == 0)
                {
                    XtraMessageBox.Show("No item founded", "Attention", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                else
                {
                    textEditNetTotal.EditValue = 0;
                    textEditSumTot.EditValue = 0;
                    textEditVat.EditValue = 0;
                    textEditDiscount.EditValue = 0;
                    dtnew.Clear();
                    // Moving step and seed to -1 and back to 1 changes them on the emptied table,
                    // so RowNumber counts from 1 again for the row AddRow creates.
                    dtnew.Columns["RowNumber"].AutoIncrementStep = -1;
                    dtnew.Columns["RowNumber"].AutoIncrementSeed = -1;
                    dtnew.Columns["RowNumber"].AutoIncrementStep = 1;
                    dtnew.Columns["RowNumber"].AutoIncrementSeed = 1;
                    AddRow();
                    dtnew.AcceptChanges();
                    gridView1.RefreshData();
                    gridView1.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "clear rows error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does nothing when dtnew has no rows; saveData checks again after blank rows are dropped.
        /// </summary>
        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        { 
            if (dtnew.Rows.Count > 0)
            { 
                saveData();
            }
        }
         
        private void saveData()
        {
            try
            {
                // Closes the open cell editor so a value still being typed is written to dtnew
                // before it is read.
                gridView1.CloseEditor();

                RemoveEmptyRows();
                dtnew.AcceptChanges();
                if (dtnew.Rows.Count == 0)
                {
                    XtraMessageBox.Show("No items founded!", "Save denied", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                else
                {
                    if (CheckingZeroPrice())
                    {
                        // The default button is No; declining focuses the zero-price row recorded
                        // in IndexRow and stops the save.
                        if (XtraMessageBox.Show("Attention... Some prices are zero", "Do you want to continue?",
                           System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button2)
                            != System.Windows.Forms.DialogResult.Yes)
                        {
                            gridView1.FocusedRowHandle = IndexRow;
                            return;
                        }
                    }

                    // The net total already holds row VAT minus the invoice discount; zero or a
                    // negative amount blocks the save.
                    if (Convert.ToDecimal(textEditNetTotal.EditValue.ToString()) > 0)
                    {
                        int result = 0;

                        // The sum, discount and VAT are taken from the editors, so they are
                        // whatever the last CalculateTotal or CalcAfetrDiscount left there; result
                        // comes back through the out parameter.
                        SetUpdatInv.CreateUpdateInvoiceReturn(dtnew, Inv_Nbr, "", dateEditInv.DateTime,
                            Inv_Type, searchLookUpEditAcc.EditValue.ToString(), textEditAccName.Text.Trim(),
                            Cur_Code, Cur_Rate, Cur_Oper,
                            Convert.ToDecimal(textEditSumTot.EditValue.ToString()),
                            Convert.ToDecimal(textEditDiscount.EditValue.ToString()),
                            Convert.ToDecimal(textEditVat.EditValue.ToString()),
                            memoEdit1.Text.Trim(), User_Name, Pos_Name,
                            Option, out result);

                        // The server reports success through a result above zero; on success the
                        // form is cleared for the next invoice, which is a new one also after an
                        // edited return was saved.
                        if (result > 0)
                        {
                            XtraMessageBox.Show(barButtonItemSave.Caption, "Saving done", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            // Option is set to 1 before the form is cleared for the next invoice.
                            Option = 1;
                            ClearAll();
                            CalculateTotal();
                        }
                        else
                        {
                            XtraMessageBox.Show("Error Save Return To Server!", "Save Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("total amount must be greater than Zero!", "Amount Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Database errors raised by the call are shown under their own caption; any other
                // failure falls to the general catch.
                XtraMessageBox.Show(ex.Message, "Server side error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (Exception oEx)
            {
                XtraMessageBox.Show(oEx.Message, "Save Return error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rows with an empty ItemCode are dropped only when the table has more than one row, so a
        /// single blank row stays; if all of several rows are blank, all go and saveData reports no
        /// items.
        /// </summary>
        private void RemoveEmptyRows()
        {
            try
            {
                if (dtnew.Rows.Count > 1)
                {
                    for (int i = 0; i < dtnew.Rows.Count; i++)
                    {
                        if (string.IsNullOrEmpty(dtnew.Rows[i]["ItemCode"].ToString()))
                        {
                            // A row already committed is only marked Deleted here and stays in
                            // Rows until the AcceptChanges below, so for such rows the loop's
                            // indexes do not shift.
                            dtnew.Rows[i].Delete();
                        }
                    }
                }
                dtnew.AcceptChanges();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Row validation Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// True when any row's UnitPrice is exactly zero; the scan does not stop, so IndexRow ends
        /// on the last zero-price row by dtnew index. A price that doesn't convert throws to the
        /// caller, which here is saveData's catch.
        /// </summary>
        private bool CheckingZeroPrice()
        {
            dtnew.AcceptChanges();
            bool findZero = false;
            if (dtnew.Rows.Count > 0)
            {
                for (int i = 0; i < dtnew.Rows.Count; i++)
                {
                    decimal UnitPrice = Convert.ToDecimal(dtnew.Rows[i]["UnitPrice"].ToString());
                    if (UnitPrice == 0)
                    {
                        IndexRow = i;
                        findZero = true;
                    }
                }
            }
            return findZero;
        }

        /// <summary>
        /// An item code change fills the row through ModifyRow, re-sums, fetches the cost and
        /// enables the add controls; an emptied item code does nothing. Price and discount changes
        /// run refreshVAT_Row before refreshTotal_Row because the line total reads the VAT just
        /// written.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "ItemCode")
                { 
                    if (!string.IsNullOrEmpty(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemCode"].ToString()))
                    {
                        string itemcode = dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemCode"].ToString();
                        ModifyRow(itemcode);
                        CalculateTotal(); 
                        getCost(itemcode);
                        enabledControl("Add");
                    }
                }
                else if (e.Column.FieldName == "ItemQty")
                {
                    // VatAmount is per unit and does not depend on quantity, so only the line
                    // total needs redoing.
                    refreshTotal_Row();
                    CalculateTotal();
                }
                else if (e.Column.FieldName == "UnitPrice")
                {
                    refreshVAT_Row();
                    refreshTotal_Row();
                    CalculateTotal();
                }
                else if (e.Column.FieldName == "ItemDisc")
                {
                    refreshVAT_Row();
                    refreshTotal_Row();
                    CalculateTotal();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Change value Row error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same lookup as searchLookUpEditAcc_EditValueChanged_1; only the memo wording differs.
        /// </summary>
        private void searchLookUpEditAcc_EditValueChanged(object sender, EventArgs e)
        {
            int rowHandle = searchLookUpEditAccView.LocateByValue("AccNumber", searchLookUpEditAcc.EditValue);
            var val = searchLookUpEditAccView.GetRowCellValue(rowHandle, searchLookUpEditAccView.Columns["FullName"]);
            if (val != null)
            {
                textEditAccName.Text = val.ToString();
                memoEdit1.Text = "Invoice To " + val.ToString();
            }
        }

        /// <summary>
        /// Switches the form between the secondary and the base currency from PublicVariables, and
        /// the toggle's caption shows the chosen sign. Cur_Code goes to getInvoice, and Cur_Code,
        /// Cur_Rate and Cur_Oper go to the save call; existing line prices are not recalculated
        /// here.
        /// </summary>
        private void barToggleSwitchItemCur_CheckedChanged(object sender, ItemClickEventArgs e)
        { 
            try
            {
                if (barToggleSwitchItemCur.Checked)
                {
                    Cur_Code = PublicVariables.SecCurCode;
                    Cur_Oper = PublicVariables.SecOper;
                    Cur_Sign = PublicVariables.SecSign;
                    Cur_Rate = PublicVariables.SecRate;
                    barToggleSwitchItemCur.Caption = Cur_Sign;
                }
                else
                {
                    Cur_Code = PublicVariables.BaseCurCode;
                    Cur_Oper = PublicVariables.BaseOper;
                    Cur_Sign = PublicVariables.BaseSign;
                    Cur_Rate = PublicVariables.BaseRate;
                    barToggleSwitchItemCur.Caption = Cur_Sign;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Select action error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
