/*
 * Builds and saves the line items of a stock invoice. The lines live in the shared DataTable
 * dtnew, which is bound to gridControl1 and shown through gridView1. LoadData fills the unit,
 * warehouse and account lookups and sets the defaults that AddRow copies into new lines.
 * FillEditMode reloads an existing invoice into dtnew. Cell edits in gridView1 start row and total
 * recalculation, and a new item code also fetches its cost, stock balance and earlier prices for
 * the chosen account. The save button commits the open edit, drops empty rows, recomputes totals,
 * checks them and then passes dtnew with the header fields to SetUpdatInv.CreateUpdateInvoice.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace WinPosApp.Views
{
    public partial class StockInvoiceForm : DevExpress.XtraEditors.DirectXForm
    {

       
        //----------------------------------------------------------------
        //Form
        //Edit Mode 
        //----------------------------------------------------------------
        void FillEditMode()
        {
            try
            {
                dateEditInv.Enabled = false;
                // Mode 4 looks up the invoice by number and type. The code reads the header fields
                // from the first returned row and the line fields from every row, so each row is
                // expected to carry both.
                tempInv = GetAll.getInvoices(4, Inv_Nbr, Inv_Type, "", "", "", DateTime.Now, DateTime.Now);

                // Only null is checked here. An empty table fails at Rows[0], and that error is
                // shown by the catch below under "fill edit data error 03".
                if (tempInv != null)
                {
                    

                    textEditInvNbr.EditValue = Inv_Nbr;
                    // Every value goes through ToString before conversion. A DBNull becomes "",
                    // and Convert.ToDateTime or Convert.ToDecimal then throws a FormatException,
                    // which ends the whole fill.
                    Inv_date = Convert.ToDateTime(tempInv.Rows[0]["InvDate"].ToString());
                    Acc_Number = tempInv.Rows[0]["Account"].ToString();
                    Acc_Name = tempInv.Rows[0]["FullName"].ToString();

                    dateEditInv.EditValue = Inv_date;
                    searchLookUpEditAcc.EditValue = Acc_Number;
                    textEditAccName.Text = Acc_Name;


                    textEditSumTot.EditValue = Convert.ToDecimal(tempInv.Rows[0]["Amount"].ToString());
                    textEditDiscount.EditValue = Convert.ToDecimal(tempInv.Rows[0]["DiscAmt"].ToString());
                    textEditVat.EditValue = Convert.ToDecimal(tempInv.Rows[0]["VatAmt"].ToString());
                    textEditNetTotal.EditValue = Convert.ToDecimal(tempInv.Rows[0]["TotAmt"].ToString());

                    // dtnew is cleared and refilled rather than replaced, so the grid keeps the
                    // same table and column set.
                    dtnew.Clear();
                    foreach (DataRow dr in tempInv.Rows)
                    {
                        DataRow dtr = dtnew.NewRow();
                        dtr["RowNumber"]    = Convert.ToDecimal(dr["RowNumber"].ToString());
                        dtr["ItemCode"]     = dr["ItemCode"].ToString();
                        dtr["ItemName"]     = dr["ItemName"].ToString();
                        dtr["ItemUnit"]     = dr["ItemUnit"].ToString();
                        dtr["ItemQty"]      = Convert.ToDecimal(dr["ItemQty"].ToString());
                        // The other-currency price is not loaded from the invoice, so every
                        // reloaded line starts at 0 in that column.
                        dtr["OtherPrice"]   = 0;
                        dtr["UnitPrice"]    = Convert.ToDecimal(dr["UnitPrice"].ToString());
                        dtr["ItemDisc"]     = Convert.ToDecimal(dr["ItemDisc"].ToString());
                        dtr["DiscAmount"]   = Convert.ToDecimal(dr["DiscAmount"].ToString());
                        dtr["Vatperc"]      = Convert.ToDecimal(dr["Vatperc"].ToString());
                        dtr["VatAmount"]    = Convert.ToDecimal(dr["VatAmount"].ToString());
                        dtr["Sumtot"]       = Convert.ToDecimal(dr["Sumtot"].ToString());
                        dtr["WhsCode"]      = dr["WhsCode"].ToString();
                        dtr["CurCode"]      = dr["CurCode"].ToString();
                        dtr["RowNote"]      = dr["RowNote"].ToString();
                        dtr["CostPrice"]    = Convert.ToDecimal(dr["CostPrice"].ToString());                        
                        dtr["MenuCode"]     = dr["MenuCode"].ToString();
                        dtnew.Rows.Add(dtr);
                    }
                    // AcceptChanges marks the reloaded lines as Unchanged, so they no longer count
                    // as added rows.
                    dtnew.AcceptChanges();
                    gridControl1.DataSource = dtnew;
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "fill edit data error 03", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }
        
        //----------------------------------------------------------------
        void LoadData()
        {
            try
            {
                // The first unit becomes Unit_Code, the default unit that AddRow puts on new
                // lines. If the table is empty, Unit_Code and the lookup keep whatever they had
                // before.
                dtUnits = GetAll.getAll(1);
                if (dtUnits.Rows.Count > 0)
                {
                    Unit_Code = dtUnits.Rows[0]["unitcode"].ToString();
                    repositoryItemLookUpEditUnit.DataSource = dtUnits;
                    repositoryItemLookUpEditUnit.ValueMember = "unitcode";
                    repositoryItemLookUpEditUnit.DisplayMember = "unitcode";
                }

                // Same pattern for warehouses: the first WhsCode becomes the default Whs_Code for
                // new lines.
                dtWhs = GetAll.getAll(12);
                if (dtWhs.Rows.Count > 0)
                {
                    Whs_Code = dtWhs.Rows[0]["WhsCode"].ToString();
                    repositoryItemLookUpEditWhs.DataSource = dtWhs;
                    repositoryItemLookUpEditWhs.ValueMember = "WhsCode";
                    repositoryItemLookUpEditWhs.DisplayMember = "WhsCode";
                }



                // The accounts are filtered by Inv_Type. dtaccount is kept because getInvoice
                // later searches it for an account's group.
                dtaccount = GetAll.getAllFunction(16, 0, Inv_Type);
                if (dtaccount.Rows.Count > 0)
                {

                    searchLookUpEditAcc.Properties.DataSource = dtaccount;
                    searchLookUpEditAcc.Properties.ValueMember = "AccNumber";
                    searchLookUpEditAcc.Properties.DisplayMember = "AccNumber";

                    // The first account is preselected, and its GrpCode goes into Acc_Group, which
                    // RecActionOption compares with CASH and FINANCIAL after a save.
                    searchLookUpEditAcc.EditValue = dtaccount.Rows[0]["AccNumber"].ToString();
                    Acc_Group = dtaccount.Rows[0]["GrpCode"].ToString();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load data error 02", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //----------------------------------------------------------------
        //----------------------------------------------------------------
        void FormatTextsAmount(string curcode)
        {

            // Currency "01" uses whole-number masks and formats (n0), and every other code uses
            // two decimals (n2). For example, 1234.56 shows as 1,235 under n0 and as 1,234.56
            // under n2, with separators that follow the current culture. Only the net total gets a
            // display format; the sum total only gets a mask.
            if (curcode == "01")
            {
                barToggleSwitchItemCur.Caption = Cur_Sign;
                textEditNetTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                textEditNetTotal.Properties.DisplayFormat.FormatString = "n0";
                textEditNetTotal.Properties.MaskSettings.MaskExpression = "n0";
                textEditSumTot.Properties.MaskSettings.MaskExpression = "n0";

            }
            else
            {
                barToggleSwitchItemCur.Caption = Cur_Sign;
                textEditNetTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                textEditNetTotal.Properties.DisplayFormat.FormatString = "n2";
                textEditNetTotal.Properties.MaskSettings.MaskExpression = "n2";
                textEditSumTot.Properties.MaskSettings.MaskExpression = "n2";
            }

        }
        //-------------------------------------------------------------
        //-------------------------------------------------------------
        //Add Row
        //-------------------------------------------------------------
        void AddRow()
        {
            // New lines start with quantity 1, no discount, and the default warehouse and unit
            // that LoadData picked.
            DataRow newRow = dtnew.NewRow();
            newRow["ItemQty"] = 1;
            newRow["ItemDisc"] = 0;
            newRow["WhsCode"] = Whs_Code;
            newRow["ItemUnit"] = Unit_Code;
            // The note box is set to the new row's note, which stays empty unless the column has a
            // default value.
            memoEdit1.Text = newRow["RowNote"].ToString();

            // The view moves to the last row, the row is added, and then MoveNext steps onto the
            // added row so typing starts in its ItemCode cell.
            gridView1.MoveLast();
            dtnew.Rows.Add(newRow);
            gridView1.MoveNext();
            gridView1.FocusedColumn = gridView1.Columns["ItemCode"];
            dtnew.AcceptChanges();

        }
        //--------------------------------------------------------------
        //--------------------------------------------------------------
        //---GridView---Events
        //--------------------------------------------------------------

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "ItemCode")
                {
                    // The focused row's data-source index is used to read dtnew directly, so this
                    // assumes the edited cell belongs to the focused row. An empty code does
                    // nothing.
                    if (!string.IsNullOrEmpty(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemCode"].ToString()))
                    {
                        string codeItem = dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemCode"].ToString();
                       
                            // The row is filled from the item code first. The invoice totals are
                            // recalculated next, then the side panels load cost, stock balance and
                            // earlier prices, and last the controls switch to the "Add" state.
                            ModifyRow(codeItem);
                            CalculateTotal();
                            getCost(codeItem);
                            enabledControl("Add");
                        



                    }
                }
                else if (e.Column.FieldName == "ItemQty")
                {
                    // A quantity change recomputes only the row total and then the invoice totals.
                    refreshTotal_Row();                    
                    CalculateTotal();
                }
                else if (e.Column.FieldName == "OtherPrice")
                {

                    // A price typed in the other currency is turned into UnitPrice using
                    // OtherCur_Rate and OtherCur_Oper, rounded to 2 decimals. For example, with a
                    // rate of 1500, a price of 10 becomes 15000 under "*", and 15000 becomes 10
                    // under "/".
                    decimal priceIQD = 0;
                    decimal priceOtherCur = 0;

                    object val = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "OtherPrice");

                    if (val != null && val != DBNull.Value)
                    {
                        priceOtherCur = Convert.ToDecimal(val.ToString());

                        // The non-short-circuit & evaluates both sides. A zero or negative price
                        // or rate leaves UnitPrice as it was.
                        if (priceOtherCur > 0 & OtherCur_Rate > 0)
                        {
                            if (OtherCur_Oper == "/")

                            { priceIQD = Math.Round(priceOtherCur / OtherCur_Rate, 2); }

                            else
                            { priceIQD = Math.Round(priceOtherCur * OtherCur_Rate, 2); }

                            // SetRowCellValue raises CellValueChanged again, this time for
                            // UnitPrice, so the UnitPrice branch below then refreshes VAT, the row
                            // total and the invoice totals.
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UnitPrice", priceIQD);
                        }

                    }

                }
                else if (e.Column.FieldName == "UnitPrice")
                {
                    // For price and discount changes, the order is row VAT, then row total, then
                    // invoice totals, each step using the one before it.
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
                XtraMessageBox.Show(ex.Message, "Change value Row error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //--------------------------------------------------------------
        void getCost(string codeItem)
        {
            try
            {
                decimal costPrice = 0;

                // Single quotes are doubled so that a code like O'NEIL becomes 'O''NEIL' and still
                // forms a valid DataTable filter. An item not found in dtitems1 shows a cost of 0.
                DataRow dr = dtitems1.Select("itemcode = '" + (codeItem ?? "").Replace("'", "''") + "' ").FirstOrDefault();
                if (dr != null) { costPrice = Convert.ToDecimal(dr["CostPrice"].ToString()); }

                textEditCost.EditValue = costPrice;
                getQty(codeItem);

                object val = searchLookUpEditAcc.EditValue;
                // Earlier prices are looked up only when an account is selected.
                if (val != null) { getInvoice(val.ToString(), codeItem, Cur_Code); }
            }
            catch(Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Get cost action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //----------
        void getQty(string CodeItem)
        {
            try
            {
                // The balance is reset to "0" first, so an empty, null or failed lookup still
                // shows zero instead of the previous item's balance.
                EditItemQty.EditValue = "0";
                QtyTable.Clear();

                // Mode 3 of getInventory is called with the item code. The first row's TotalQty is
                // shown as the stock balance.
                QtyTable = GetAll.getInventory(3, DateTime.Now, DateTime.Now, CodeItem, "", "", 0);

                if (QtyTable != null)
                {

                    if (QtyTable.Rows.Count > 0 )
                    {
                        object val = QtyTable.Rows[0]["TotalQty"];

                        // A DBNull TotalQty is not null, so it passes this check and shows as an
                        // empty string.
                        if (val != null) { EditItemQty.EditValue = val.ToString(); }

                    }

                }

                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Get qty balance error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //-------
        void getInvoice(string codeAcc, string codeItem, string codeCur)
        {
            try
            {
                // The price list is cleared first, so a cash or financial account, or an item with
                // no history, never shows the previous item's prices.
                searchLookUpEditPrices.Properties.DataSource = null;

                // If the account is not in dtaccount, dr is null and the next line throws. The
                // catch shows that error.
                DataRow dr = dtaccount.Select("AccNumber = '" + (codeAcc ?? "").Replace("'", "''") + "' ").FirstOrDefault();

                // Accounts in the CASH or FINANCIAL group get no price history.
                if (dr["GrpCode"].ToString() != "CASH" & dr["GrpCode"].ToString() != "FINANCIAL")
                {
                    dtInvoices.Clear();

                    // Mode 5 returns earlier invoice lines for this account, item and currency.
                    // The first returned unit price is preselected.
                    dtInvoices = GetAll.getInvoices(5, 0, Inv_Type, codeAcc, codeItem, Cur_Code, DateTime.Now, DateTime.Now);

                    if (dtInvoices != null && dtInvoices.Rows.Count > 0)
                    {
                        searchLookUpEditPrices.Properties.DataSource = dtInvoices;
                        searchLookUpEditPrices.Properties.ValueMember = "UnitPrice";
                        searchLookUpEditPrices.Properties.DisplayMember = "UnitPrice";
                        searchLookUpEditPrices.EditValue = dtInvoices.Rows[0]["UnitPrice"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Get qy balance error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //--------------
        private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                var view = sender as GridView;
                // BeginInvoke delays the popup until after the editor has been created and
                // ActiveEditor is set. Lookup, date and other popup editors then open their
                // drop-down as soon as editing starts. Editors that are not popups are ignored.
                view.GridControl.BeginInvoke(new MethodInvoker(() =>
                {
                    var edit = view.ActiveEditor as PopupBaseEdit;
                    if (edit == null) return;
                    edit.ShowPopup();
                }));
            }
            catch { }

        }

        private void textEditAccName_Leave(object sender, EventArgs e)
        {
            // Leaving the account name moves the focus straight into the item code cell with its
            // editor open, so line entry follows the header.
            this.ActiveControl = gridControl1;
            gridView1.Focus();
            gridView1.FocusedColumn = clmnitemcode;
            gridView1.ShowEditor();
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                GridView View = (GridView)sender;

                // In every column except Sumtot, Enter moves to the next visible column and opens
                // its editor. In Sumtot, Enter on the last line appends a new line.
                if (View.FocusedColumn.FieldName != "Sumtot")
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        if (!View.IsDataRow(View.FocusedRowHandle)) return;
                        GridColumn column = View.FocusedColumn;
                        int row = View.FocusedRowHandle;
                        // The loop runs until the column changes. Past the last visible column it
                        // wraps to the first column of the next row, or of the same row if no next
                        // data row exists. For example, with 10 visible columns and the focus at
                        // index 9, it moves to index 0 of the row below.
                        while (column == View.FocusedColumn)
                        {
                            if (column.VisibleIndex + 1 < View.VisibleColumns.Count)
                                column = View.VisibleColumns[column.VisibleIndex + 1];
                            else
                            {
                                column = View.VisibleColumns[0];
                                if (View.IsDataRow(View.FocusedRowHandle + 1))
                                    row = View.FocusedRowHandle + 1;
                            }
                        }
                        View.FocusedColumn = column;
                        View.FocusedRowHandle = row;
                        View.ShowEditor();
                        e.Handled = true;
                    }
                }
                else
                {
                    
                    // The data-source index is compared with the last index in dtnew, so a new row
                    // is added only from the final line.
                    if(gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle) == dtnew.Rows.Count -1)
                    {
                        if (e.KeyCode == Keys.Return)
                        {
                            AddRow();
                           
                        }

                    }



                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Grid key error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //--------------------------------------------------------------

        private void barButtonItemInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            InsertRow();
        }
        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // CloseEditor commits the value still being typed, so it is part of the save and
                // of the totals.
                gridView1.CloseEditor();
                // Empty rows are removed before the totals, so the count and net check below
                // ignore them.
                RemoveEmptyRows();
                dtnew.AcceptChanges();
                CalculateTotal();

                object val_nettot = textEditNetTotal.EditValue;

                // Saving needs at least one line and a net total above zero.
                // Convert.ToDecimal(null) gives 0, so an empty net total also blocks the save.
                if (dtnew.Rows.Count > 0 && Convert.ToDecimal(val_nettot) > 0)
                {
                    if (CheckingZeroPrice())
                    {
                        // The prompt defaults to No. Declining it moves the focus to the row in
                        // IndexRow and cancels the save.
                        if (XtraMessageBox.Show("Attention... Some prices are zero", "Do you want to continue?",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        {
                            gridView1.FocusedRowHandle = IndexRow;
                            return;
                        }
                    }

                    saveData();
                    enabledControl("Save");

                }
                else
                {
                    XtraMessageBox.Show("No items founded! Or Total amount is 0", "Save denied", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }
            catch(Exception ex)
            {
                XtraMessageBox.Show(ex.Message + ex.StackTrace, "Save error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        //----------
        void saveData()
        {
            try
            {
                // The whole dtnew table is sent along with the header fields. The out result holds
                // the invoice number, and any value of 0 or less counts as a failed save.
                SetUpdatInv.CreateUpdateInvoice(dtnew, Inv_Nbr, "", dateEditInv.DateTime, Inv_Type, searchLookUpEditAcc.EditValue.ToString(), textEditAccName.Text.Trim(), Cur_Code, Cur_Rate, Cur_Oper, Convert.ToDecimal(textEditSumTot.EditValue.ToString()), Convert.ToDecimal(textEditDiscount.EditValue.ToString()), Convert.ToDecimal(textEditVat.EditValue.ToString()), memoEdit1.Text.Trim(), User_Name.Trim(), Pos_Name, Option, out int result);

                if(result > 0)
                {
                    // The number the server returns replaces Inv_Nbr, so the next save sends this
                    // number instead of the earlier one.
                    Inv_Nbr = result;

                    string msg = "Saving " + lookUpEditType.Text.Trim();
                    XtraMessageBox.Show(msg, "Saving done", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After a successful save, Acc_Group decides whether a receipt can be taken
                    // next.
                    RecActionOption("Save", Acc_Group);
                }
                else
                {
                    XtraMessageBox.Show("Error Save To Server!", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                XtraMessageBox.Show(ex.Message, "Server side error", MessageBoxButtons.OK, MessageBoxIcon.Error);


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + ex.StackTrace, "Save error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

           
        }

       



        void RecActionOption(string action, string acctype)
        {
            // For Add and Edit, the receipt button is turned on or off only by the account group.
            // Save also sets readyToReceipt and InvoiceAlreadyReceived. CASH and FINANCIAL
            // accounts count as already received, and every other group becomes ready for a
            // receipt. Receipt always turns the button off and marks the invoice as received.
            switch (action)
            {
                case "Add":

                    if (acctype == "CASH" || acctype == "FINANCIAL")
                    {
                        simpleButtonRecieptAmount.Enabled = false;
                    }
                    else { simpleButtonRecieptAmount.Enabled = true; }
                    break;
                case "Edit":

                    if (acctype == "CASH" || acctype == "FINANCIAL")
                    {
                        simpleButtonRecieptAmount.Enabled = false;
                    }
                    else { simpleButtonRecieptAmount.Enabled = true; }
                    break;


                case "Save":

                    if (acctype == "CASH" || acctype == "FINANCIAL")
                    {
                        simpleButtonRecieptAmount.Enabled = false;
                        readyToReceipt = false;
                        InvoiceAlreadyReceived = true;
                    }
                    else { simpleButtonRecieptAmount.Enabled = true;
                        readyToReceipt = true;
                        InvoiceAlreadyReceived = false;
                    }
                    break;

                case "Receipt":
                    simpleButtonRecieptAmount.Enabled = false;
                    readyToReceipt = false;
                    InvoiceAlreadyReceived = true;
                    break;
            }


        }



        //------------
        //------------
        void AddCurCol(bool AddorNot)
        {
            try
            {
                

                // When shown, OtherPrice goes between ItemQty and UnitPrice, with a caption such
                // as "Price " plus OtherCur_Sign. When hidden, UnitPrice through Sumtot each move
                // down one position. In both cases the positions start at 1.
                if (AddorNot)
                {
                    gridView1.Columns["OtherPrice"].Visible = true;
                    gridView1.Columns["OtherPrice"].Caption = "Price " + OtherCur_Sign.Trim();

                    gridView1.Columns["ItemCode"].VisibleIndex = 1;
                    gridView1.Columns["ItemName"].VisibleIndex = 2;
                    gridView1.Columns["ItemUnit"].VisibleIndex = 3;
                    gridView1.Columns["WhsCode"].VisibleIndex = 4;
                    gridView1.Columns["ItemQty"].VisibleIndex = 5;
                    gridView1.Columns["OtherPrice"].VisibleIndex = 6;
                    gridView1.Columns["UnitPrice"].VisibleIndex = 7;
                    gridView1.Columns["ItemDisc"].VisibleIndex = 8;
                    gridView1.Columns["VatAmount"].VisibleIndex = 9;
                    gridView1.Columns["Sumtot"].VisibleIndex = 10;

                    GridColumnVisible();
                    // Only when the column is shown are the rows' other-currency prices
                    // recalculated.
                    CalculateRowsOtherPriceAdd();
                }
                else
                {
                    gridView1.Columns["OtherPrice"].Visible = false;
                    gridView1.Columns["ItemCode"].VisibleIndex = 1;
                    gridView1.Columns["ItemName"].VisibleIndex = 2;
                    gridView1.Columns["ItemUnit"].VisibleIndex = 3;
                    gridView1.Columns["WhsCode"].VisibleIndex = 4;
                    gridView1.Columns["ItemQty"].VisibleIndex = 5;
                    gridView1.Columns["UnitPrice"].VisibleIndex = 6;
                    gridView1.Columns["ItemDisc"].VisibleIndex = 7;
                    gridView1.Columns["VatAmount"].VisibleIndex = 8;
                    gridView1.Columns["Sumtot"].VisibleIndex = 9;
                    GridColumnVisible();

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Select action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //-----------------

        private void barCheckItemAddCol_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            BarCheckItem item = sender as BarCheckItem;
            if (item != null)
            {
                // The extra currency column follows the check item's new checked state.
                AddCurCol(item.Checked);
            }
        }

        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Clicking a row refreshes the stock balance and earlier prices for that row's
                // item. A DBNull code is not null, so a blank line runs both lookups with an empty
                // code.
                object val_code = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ItemCode");
                object val_acc = searchLookUpEditAcc.EditValue;
                if (val_code != null && val_acc != null)
                {
                    getQty(val_code.ToString());
                    getInvoice(val_acc.ToString(), val_code.ToString(), Cur_Code);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Column validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // This runs after every key release in the grid, so each key press repeats both
                // lookups for the focused row.
                object val_code = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ItemCode");
                object val_acc = searchLookUpEditAcc.EditValue;
                if (val_code != null & val_acc != null)
                {
                    getQty(val_code.ToString());
                    getInvoice(val_acc.ToString(), val_code.ToString(), Cur_Code);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Column validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void textEditDiscount_EditValueChanged(object sender, EventArgs e)
        {
            // Every change to the discount recalculates the net total straight away.
            CalcAfetrDiscount();
        }

        void CalcAfetrDiscount()
        {
            try
            {
                decimal Discount = 0;
                decimal VAT = 0;
                decimal sumeTot = 0;

                object val_disc = textEditDiscount.EditValue;

                object val_vat = textEditVat.EditValue;

                object val_sumeTot = textEditSumTot.EditValue;

                // If any of the three values is null, all three stay at 0.
                if (val_disc != null && val_vat != null && val_sumeTot != null)
                {

                    // A value that cannot be turned into a decimal throws here. The catch below
                    // shows that error.
                    Discount = Convert.ToDecimal(val_disc);
                    VAT = Convert.ToDecimal(val_vat);
                    sumeTot = Convert.ToDecimal(val_sumeTot);
                }



                // Without VAT, or with no VAT on the lines, net = sum - discount; for example,
                // 1000 - 50 = 950. With VAT, the row VAT is worked out again for the discount, so
                // a discount set back to zero restores the full VAT and the net total.
                if (Is_With_Vat == false || VAT == 0)
                {
                    nettotal = sumeTot - Discount;
                    textEditNetTotal.EditValue = nettotal;
                }
                else
                {
                    // With VAT on and a VAT amount present, CalcVatAfterDisc works out the figures
                    // instead of the simple subtraction.
                    CalcVatAfterDisc(sumeTot, Discount);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Discount validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


    }
}
