/*
 * Keeps the stock invoice's line table, its totals and the customer's balance in step, and opens
 * the receipt dialog. Choosing an item fills the focused row of the in-memory table through
 * ModifyRow. After edits, refreshVAT_Row and refreshTotal_Row recompute that row, and
 * CalculateTotal sums every row into the total, VAT and net fields and into the nettotal field.
 * The form shares state across these methods: the line table, nettotal, the Cur_ currency fields,
 * Inv_Type, Acc_Group, and the MainCode and SubCode item filters. A receipt can only be taken
 * after the invoice has been saved and only once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.WinExplorer;
using WinPosApp.Models;

namespace WinPosApp.Views
{
    public partial class StockInvoiceForm : DevExpress.XtraEditors.DirectXForm
    {
        /// <summary>
        /// Spreads the invoice discount over the VAT as a percentage of the total. Example: sumtot
        /// 200 and disc 20 give 10%. A row with price 100, ItemDisc 10 and VatPerc 11 has a unit
        /// VAT of 11% of 90, which is 9.90. Taking 10% off leaves 8.91, and a quantity of 2 adds
        /// 17.82 to the VAT sum. A zero sumtot makes the decimal division throw
        /// DivideByZeroException, which this method does not catch.
        /// </summary>
        void CalcVatAfterDisc(decimal sumtot, decimal disc)
        {
            var discPerc = Math.Round(disc / sumtot * 100, 2);
            decimal sumVatTot = 0.0m;
            for (int i = 0; i < dtnew.Rows.Count; i++)
            {
                // Unit VAT is the VAT rate applied to the price after the row's own percentage
                // discount, rounded to 2 places before the invoice discount is taken off.
                var unitVat = Math.Round(Convert.ToDecimal(dtnew.Rows[i]["VatPerc"].ToString()) * ((Convert.ToDecimal(dtnew.Rows[i]["UnitPrice"].ToString()) - Convert.ToDecimal(dtnew.Rows[i]["ItemDisc"].ToString()) * Convert.ToDecimal(dtnew.Rows[i]["UnitPrice"].ToString()) / 100)) / 100, 2);
                // Overwrites the row's stored per-unit VAT with the discounted value. Sumtot is
                // left as it was.
                dtnew.Rows[i]["VatAmount"] = unitVat - (unitVat * discPerc / 100);
                sumVatTot +=
                    Convert.ToDecimal(dtnew.Rows[i]["VatAmount"].ToString()) *
                    Convert.ToDecimal(dtnew.Rows[i]["ItemQty"].ToString());
                dtnew.AcceptChanges();
            }
            textEditVat.EditValue = Math.Round(sumVatTot, 2);
            // Net total is the total, whose row totals already hold their VAT, minus the invoice
            // discount. Example: 200 - 20 = 180.
            nettotal = sumtot - disc;
            textEditNetTotal.EditValue = nettotal;
        }
        /// <summary>
        /// Deletes every row whose ItemCode is empty. When the table holds only one row, that row
        /// is kept even if it is empty.
        /// </summary>
        void RemoveEmptyRows()
        {
            try
            {
                if (dtnew.Rows.Count > 1)
                {
                    for (int row = 0; row < dtnew.Rows.Count; row++)
                    {
                        if (string.IsNullOrEmpty(dtnew.Rows[row]["ItemCode"].ToString()))
                        {
                            // Delete marks the row, and the AcceptChanges below commits the
                            // removals. Errors are only shown in a message box, never rethrown.
                            dtnew.Rows[row].Delete();
                        }
                    }
                }
                dtnew.AcceptChanges();

            }
            catch (Exception w)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(w.Message, "Row validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs a receipt only when three checks pass, in this order: the net total is above zero,
        /// the invoice has not been received yet, and readyToReceipt is set. Each failed check
        /// shows its own warning and stops.
        /// </summary>
        private void simpleButtonRecieptAmount_Click(object sender, EventArgs e)
        {
            if (textEditNetTotal.EditValue != null && Convert.ToDecimal(textEditNetTotal.EditValue) > 0)
            {
                if (InvoiceAlreadyReceived == false)
                {
                    if (readyToReceipt == true)
                    {
                        // reciptAmount sets InvoiceAlreadyReceived from the dialog's result, so a
                        // saved receipt blocks any later click on this button.
                        reciptAmount(Convert.ToDecimal(textEditNetTotal.EditValue));
                        RecActionOption("Receipt", Acc_Group);
                    }
                    else
                    {
                        XtraMessageBox.Show("Please save invoice before process receipt.", "Save Invoice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (InvoiceAlreadyReceived == true)
                {
                    XtraMessageBox.Show("Invoice Already Received!", "Start new invoice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                XtraMessageBox.Show("Net total must be greater than zero to process receipt.", "Invalid Net Total", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Opens the receipt dialog as a modal window for the given amount. It pays from the
        /// selected account into the first account whose GrpCode is CASH. If no cash account
        /// exists, ToAcc_Code is passed as an empty string.
        /// </summary>
        void reciptAmount(decimal nettotal)
        {
            try
            {
                var Cash_Code = string.Empty;
                var CashAccount = dtaccount.Select("GrpCode = 'CASH'").FirstOrDefault();
                if (CashAccount != null)
                {
                    Cash_Code = CashAccount["AccNumber"].ToString();
                }
                using (var openF = new RecieptForm())
                {
                    // Client_Code and Acc_Name both get the lookup's display text. The account
                    // number itself is passed as FromAcc_code from EditValue.
                    openF.Client_Code = searchLookUpEditAcc.Text;
                    openF.Acc_Name = searchLookUpEditAcc.Text;
                    // If no account is selected, EditValue is null and this throws. The catch
                    // below reports it, and no dialog opens.
                    openF.FromAcc_code = searchLookUpEditAcc.EditValue.ToString(); 
                    openF.ToAcc_Code = Cash_Code;
                    openF.Cur_Code = Cur_Code; 
                    openF.Cur_Sing = Cur_Sign;
                    openF.Notes = memoEdit1.Text.Trim();
                    openF.Rec_Amount = nettotal;
                    openF.Balance_ll = 0.00m;
                    openF.Balance_us = 0.00m;
                    openF.Inv_Type = "REC"; 
                    openF.InvoiceNbr = Inv_Nbr;
                    openF.ShowDialog();
                    // Read after ShowDialog returns, so it reflects whether the receipt was
                    // actually saved in the dialog.
                    InvoiceAlreadyReceived = openF.Is_Rec_Saved;
                }
                // Refreshes the balance field so it includes the receipt just entered.
                getBalance(searchLookUpEditAcc.EditValue.ToString(), Cur_Code);
            }
            catch (Exception w)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(w.Message, "Receipt action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns true if any row has a zero UnitPrice. IndexRow is left at the last such row: if
        /// rows 0 and 2 are zero, IndexRow becomes 2. When no row is zero, IndexRow keeps its
        /// previous value.
        /// </summary>
        bool CheckingZeroPrice()
        {
            dtnew.AcceptChanges();
            var findZero = false;
            if (dtnew.Rows.Count > 0)
            {
                for (int i = 0; i < dtnew.Rows.Count; i++)
                {
                    decimal unitPrice = Convert.ToDecimal(dtnew.Rows[i]["UnitPrice"].ToString());

                    if (unitPrice == 0)
                    {
                        IndexRow = i;
                        findZero = true;
                    }
                }
            }
            return findZero;
        }
        private void barButtonItemDelRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dtnew.Rows.Count == 0)
            {
                XtraMessageBox.Show("No item founded", "delete denied", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Column 0 is RowNumber in the layout that CreateTempTable builds. The focused row
                // is found again by that number and not by position.
                var rows = dtnew.Select("RowNumber = " + dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()][0].ToString());
                rows[0].Delete();
                dtnew.AcceptChanges();
                // Totals are recomputed right away so the fields no longer count the deleted line.
                CalculateTotal();
            }
        }

        /// <summary>
        /// A tile click selects a main menu and narrows the item lookup to that menu. Any earlier
        /// sub-menu filter is dropped. MainCode is kept for later sub-menu clicks.
        /// </summary>
        private void tileView1_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            repositoryItemSearchLookUpEditItems.View.ActiveFilter.Clear();
            MainCode = tileView1.GetRowCellValue(tileView1.FocusedRowHandle, "menucode").ToString();
            getLoadSubdata(MainCode);
            CriteriaOperator menuFilter = new BinaryOperator("menucode", MainCode);
            // Or over a single operand yields that operand alone, so the filter is just menucode
            // equal to MainCode.
            this.repositoryItemSearchLookUpEditItems.View.ActiveFilterCriteria = CriteriaOperator.Or(menuFilter);
            repositoryItemSearchLookUpEditItems.PopupView.RefreshData();
        }

        private void winExplorerView1_ItemClick(object sender, WinExplorerViewItemClickEventArgs e)
        {
            // Combines the clicked sub-menu with the MainCode from the last tile click. Before any
            // tile click, MainCode holds whatever value it had at the start.
            SubCode = winExplorerView1.GetRowCellValue(winExplorerView1.FocusedRowHandle, "submenucode").ToString();
            gridSubMenuFilter();

        }
        void gridSubMenuFilter()
        {
            CriteriaOperator menuFilter = new BinaryOperator("menucode", MainCode);
            CriteriaOperator subMenuFilter = new BinaryOperator("submenucode", SubCode);
            this.repositoryItemSearchLookUpEditItems.View.ActiveFilterCriteria = CriteriaOperator.And(menuFilter, subMenuFilter);
            repositoryItemSearchLookUpEditItems.PopupView.RefreshData();
        }
        private void barButtonItemClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClearAll();
            enabledControl("Clear");
        }
        /// <summary>
        /// Switches the form between the secondary and base currency settings from PublicVariables,
        /// and shows the chosen sign on the toggle. Rows already entered and the totals are not
        /// recalculated here.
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
            catch (Exception w)
            {
                XtraMessageBox.Show(w.Message, "Select action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When the account changes, the form shows the account's name, puts a default note into
        /// the memo field and stores the account group. It then refreshes the balance. If the
        /// focused row has an item, it also loads that item's invoice data for the account.
        /// </summary>
        private void searchLookUpEditAcc_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                var acc_code = searchLookUpEditAcc.EditValue;
                if (acc_code != null)
                {
                    // The account code is put into the filter text inside quotes. A code that
                    // contains a quote character would make the filter expression invalid, and the
                    // catch would report it.
                    var existingRow = dtaccount.Select("AccNumber = '" + acc_code.ToString() + "'").FirstOrDefault();
                    if (existingRow != null)
                    {
                        var accName = existingRow["FullName"].ToString();
                        textEditAccName.Text = accName;
                        memoEdit1.Text = "Invoice To " + accName;
                        var acc_group = existingRow["GrpCode"].ToString();
                        Acc_Group = acc_group;
                        // Receipts are turned off for CASH and FINANCIAL accounts. Any other
                        // group, or an unknown one, turns the button back on.
                        if (acc_group == "CASH" || acc_group == "FINANCIAL")
                        {
                            simpleButtonRecieptAmount.Enabled = false;
                        }
                        else
                        {
                            simpleButtonRecieptAmount.Enabled = true;
                        }
                    }
                    // Runs even when the code matched no row in dtaccount, in which case the name,
                    // memo and group keep their previous values.
                    getBalance(acc_code.ToString(), Cur_Code);
                    var itemCode = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ItemCode");

                    if (itemCode != null)
                    {
                        getInvoice(acc_code.ToString(), itemCode.ToString(), Cur_Code);
                    }
                }
            }
            catch (Exception w)
            {
                XtraMessageBox.Show(w.Message, "Receipt action error 1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads the account's balance in the given currency for the current moment and shows it.
        /// When no balance row comes back, the field is set to 0.
        /// </summary>
        void getBalance(string accCode, string curCode)
        {
            dtBalances.Clear();
            // Replaces dtBalances with the table that is returned. The Clear just before it only
            // empties the old instance.
            dtBalances = GetAll.getbalances(7, curCode, accCode, "", "", DateTime.Now);
            if (dtBalances.Rows.Count == 0)
            {
                textEditBalance.EditValue = 0.00;
            }
            else
            {
                decimal rate = 0.0m;
                rate = Convert.ToDecimal(dtBalances.Rows[0]["Rate"].ToString());
                // The shown value is always the raw balance from the first row. Only the label's
                // currency sign depends on the currency code, with "02" showing the secondary
                // sign.
                if (curCode == "02")
                {
                    var bals = Convert.ToDecimal(dtBalances.Rows[0]["balance"].ToString());
                    var bal_us = Math.Round(Convert.ToDecimal(dtBalances.Rows[0]["balance"].ToString()) * rate, 0);
                    textEditBalance.EditValue = bals;
                    layoutControlItemBalance.Text = "Balance (" + PublicVariables.SecSign + ")";
                }
                else 
                {
                    var bals = Convert.ToDecimal(dtBalances.Rows[0]["balance"].ToString());
                    var bal_ll = Math.Round(Convert.ToDecimal(dtBalances.Rows[0]["balance"].ToString()) / rate, 2);
                    textEditBalance.EditValue = bals;
                    layoutControlItemBalance.Text = "Balance (" + PublicVariables.BaseSign + ")";
                }

            }

        }
        private void lookUpEditType_EditValueChanged(object sender, EventArgs e)
        {
            // Inv_Type decides in ModifyRow whether items are priced at cost or at selling price.
            // A null type value throws here.
            Inv_Type = lookUpEditType.EditValue.ToString().Trim();
        }
        private void barButtonItemExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Normalises the focused row and works out its total. Price, quantity and discount are
        /// made positive, and the discount is capped at 100%. Example: price 100, disc -10,
        /// VatAmount 9.90 and qty 2 give a DiscAmount of 10.00 and a Sumtot of (100 − 10 + 9.90) ×
        /// 2, which is 199.80.
        /// </summary>
        public void refreshTotal_Row()
        {
            var unitPrice = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString()));
            var Qty_Var = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemQty"].ToString()));
            var discPerc = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemDisc"].ToString()));
            // VatAmount is read as stored, so the row's VAT must already be current, for example
            // through refreshVAT_Row, before this runs.
            var vatAmount = Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["VatAmount"].ToString());

            dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["UnitPrice"] = unitPrice;
            dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemQty"] = Qty_Var;
            if (discPerc > 100) { discPerc = 100; }
            dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemDisc"] = discPerc;
            dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["DiscAmount"] = Math.Round(discPerc * unitPrice / 100, 2);
            dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["Sumtot"] = Math.Round(((unitPrice - discPerc * unitPrice / 100 + vatAmount) * Qty_Var),2);

            dtnew.AcceptChanges();
        }
        /// <summary>
        /// Recomputes the focused row's per-unit VAT and discount amount when the VAT switch is on.
        /// Example: 11% on a price of 100 less 10% gives 9.90. With the switch off, VAT is zeroed
        /// and nothing else changes. Sumtot is not touched in either case.
        /// </summary>
        public void refreshVAT_Row()
        {
            if (barToggleSwitchItemVat.Checked)
            {
                var unitPrice = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString()));
                var Qty_Var = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemQty"].ToString()));
                var vatPerc = Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["VatPerc"].ToString());
                // Unlike refreshTotal_Row, this reads the discount without the 100% cap.
                var discPerc = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemDisc"].ToString()));

                dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["VatAmount"] = Math.Round(vatPerc * ((unitPrice - (discPerc * unitPrice / 100)) / 100), 2);
                dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["DiscAmount"] = Math.Round(discPerc * unitPrice / 100, 2);
                dtnew.AcceptChanges();
            }
            else
            {
                dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["VatAmount"] = 0;
            }
        }
        /// <summary>
        /// Fills the focused row from the item list. Opening, purchase and PRT invoices take the
        /// item's cost price, and every other type takes its selling price. For example, with
        /// Inv_Type PUR and a cost of 4.50, UnitPrice becomes 4.50. Quantity is reset to 1, while
        /// the row's existing discount percentage is kept. An unknown item code leaves the row
        /// unchanged.
        /// </summary>
        public void ModifyRow(string itemcode)
        {
            try
            {
                decimal itemCost = 0.0m;

                decimal uniprice = 0.0m;
                var row = dtitems1.Select("itemcode = '" + itemcode + "' ").FirstOrDefault();
                if (row != null)
                {
                    if (Inv_Type == "OPN" || Inv_Type == "PUR" || Inv_Type == "PRT")
                    {
                        uniprice = Math.Round(Convert.ToDecimal(row["CostPrice"]), 2);
                    }
                    else
                    {
                        uniprice = Math.Round(Convert.ToDecimal(row["Uprice"]), 2);
                    }

                    // The cost is always stored alongside the line, whatever price is charged.
                    itemCost= Math.Round(Convert.ToDecimal(row["CostPrice"]), 2);

                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemCode"] = row["itemcode"].ToString();
                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemName"] = row["itemname"].ToString();
                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemUnit"] = row["itemunit"].ToString();
                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemQty"] = 1;
                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["UnitPrice"] = uniprice;

                    var discPerc = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemDisc"].ToString()));
                    var unitPrice = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString()));
                    var Qty_Var = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemQty"].ToString()));
                    // The line's VAT is worked out from the chosen item's rate, which the row
                    // stores below.
                    var vatPerc = Math.Round(Convert.ToDecimal(row["vatperc"]), 2);
                    if (barToggleSwitchItemVat.Checked)
                    {
                        dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["VatAmount"] = Math.Round(vatPerc * ((unitPrice - (discPerc * unitPrice / 100)) / 100), 2);
                    }
                    else
                    {
                        dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["VatAmount"] = 0;
                    }
                    var vatAmount = Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["VatAmount"].ToString());

                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["DiscAmount"] = Math.Round(discPerc * unitPrice / 100, 2);
                    // Same row total formula as refreshTotal_Row: the discounted price plus the
                    // unit VAT, times quantity, rounded to 2 places.
                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["Sumtot"] = Math.Round(((unitPrice - discPerc * unitPrice / 100 + vatAmount) * Qty_Var), 2);

                    // The item's VAT rate is stored with the line.
                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["VatPerc"] = vatPerc;
                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["CostPrice"] = itemCost;

                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["MenuCode"] = row["menucode"].ToString();
                    dtnew.AcceptChanges();
                }
            }
            catch (Exception w)
            {
                XtraMessageBox.Show(w.Message, "Modify Row error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Resets the three total fields, then sums them again from every row. The nettotal field
        /// ends as the gross sum of Sumtot before discount. Example: rows of 199.80 and 50.00 with
        /// a discount of 20 give a total of 249.80 and a net of 229.80. With no rows, every field
        /// stays 0.
        /// </summary>
        void CalculateTotal()
        {
            try
            {
                textEditNetTotal.EditValue = 0;
                textEditSumTot.EditValue = 0;
                textEditVat.EditValue = 0;

                decimal sumvatRow = 0.0m;
                decimal discount = 0.0m;
                nettotal = 0;
                if (dtnew.Rows.Count > 0)
                {
                    for (int i = 0; i < dtnew.Rows.Count; i++)
                    {

                        nettotal +=Convert.ToDecimal(dtnew.Rows[i]["Sumtot"].ToString());

                        // VatAmount is stored per unit, so it is multiplied by quantity to give
                        // the row's VAT.
                        sumvatRow += Convert.ToDecimal(dtnew.Rows[i]["VatAmount"].ToString()) *
                            Convert.ToDecimal(dtnew.Rows[i]["ItemQty"].ToString());

                    }

                    // A null discount field converts to 0. Text that is not a number throws, and
                    // the catch below reports it.
                    discount = Convert.ToDecimal(textEditDiscount.EditValue);
                    textEditSumTot.EditValue = Math.Round(nettotal, 2);
                    textEditVat.EditValue = Math.Round(sumvatRow, 2); 
                    // Net is the summed Sumtot, which already holds the row VAT, minus the
                    // discount, rounded to 2 places.
                    textEditNetTotal.EditValue = Math.Round(nettotal - discount, 2);

                }
            }
            catch (Exception w)
            {
                XtraMessageBox.Show(w.Message, "Calculate Total Wrong", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Adds a blank line directly below the focused row, with quantity 1, no discount, and the
        /// current warehouse and unit. It falls back to AddRow when the table is empty.
        /// </summary>
        void InsertRow()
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

                    // GetDataSourceRowIndex maps the grid handle to the table position, so the
                    // insert follows the focused line even when the grid is sorted.
                    dtnew.Rows.InsertAt(dr, gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle) + 1);
                    dtnew.AcceptChanges();
                    // Moves the cursor to the first column so typing starts at the new line's
                    // start.
                    gridView1.FocusedColumn = gridView1.Columns[0];
                }
            }
            catch (Exception w)
            {
                XtraMessageBox.Show(w.Message, "insert new record error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Empties the invoice and leaves one fresh row. When there are no rows, it only shows a
        /// warning and changes nothing, not even the totals.
        /// </summary>
        void ClearAll()
        {
            try
            {
                if (dtnew.Rows.Count == 0)
                {
                    XtraMessageBox.Show("No item founded", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    textEditNetTotal.EditValue = 0;
                    textEditSumTot.EditValue = 0;
                    textEditVat.EditValue = 0;
                    textEditDiscount.EditValue = 0;
                    dtnew.Clear();

                    // Setting the step and seed to -1 and then back to 1 makes the RowNumber
                    // counter start again, so the next row is numbered 1 and not after the cleared
                    // rows.
                    dtnew.Columns["RowNumber"].AutoIncrementStep = -1;
                    dtnew.Columns["RowNumber"].AutoIncrementSeed = -1;
                    dtnew.Columns["RowNumber"].AutoIncrementStep = 1;
                    dtnew.Columns["RowNumber"].AutoIncrementSeed = 1;

                    // AddRow runs after the counter is reset, so the new first row gets RowNumber
                    // 1.
                    AddRow();

                    dtnew.AcceptChanges();
                    gridView1.RefreshData();
                    gridView1.Focus();
                }
            }
            catch (Exception w)
            {
                XtraMessageBox.Show(w.Message, "clear rows error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds the invoice line table from scratch and binds it to the grid. Any existing
        /// columns and rows are dropped.
        /// </summary>
        public void CreateTempTable()
        {
            User_Name = PublicVariables.UserName;
            Pos_Name = PublicVariables.BiosSerial;
            dtnew.Columns.Clear();
            dtnew.Rows.Clear();
            // RowNumber must stay the first column, because deleting a row reads its number from
            // column 0.
            var dataColumn = dtnew.Columns.Add("RowNumber", typeof(int));
            dataColumn.AutoIncrement = true;
            dataColumn.AutoIncrementSeed = 1;
            dataColumn.AutoIncrementStep = 1;
            dtnew.Columns.Add(new DataColumn("ItemCode", typeof(string)));
            dtnew.Columns.Add(new DataColumn("ItemName", typeof(string)));
            dtnew.Columns.Add(new DataColumn("ItemUnit", typeof(string)));
            dtnew.Columns["ItemUnit"].DefaultValue = "PCS";
            dtnew.Columns.Add(new DataColumn("ItemQty", typeof(decimal)));
            dtnew.Columns["ItemQty"].DefaultValue = 1;
            dtnew.Columns.Add(new DataColumn("OtherPrice", typeof(decimal)));
            dtnew.Columns["OtherPrice"].DefaultValue = 0.00;
            dtnew.Columns.Add(new DataColumn("UnitPrice", typeof(decimal)));
            dtnew.Columns["UnitPrice"].DefaultValue = 0.00;
            dtnew.Columns.Add(new DataColumn("ItemDisc", typeof(decimal)));
            dtnew.Columns["ItemDisc"].DefaultValue = 0.00;
            dtnew.Columns.Add(new DataColumn("DiscAmount", typeof(decimal)));
            dtnew.Columns["DiscAmount"].DefaultValue = 0.00;
            dtnew.Columns.Add(new DataColumn("VatPerc", typeof(decimal)));
            dtnew.Columns["VatPerc"].DefaultValue = 0.00;
            dtnew.Columns.Add(new DataColumn("VatAmount", typeof(decimal)));
            dtnew.Columns["VatAmount"].DefaultValue = 0.00;
            dtnew.Columns.Add(new DataColumn("Sumtot", typeof(decimal)));
            dtnew.Columns["Sumtot"].DefaultValue = 0.00;
            dtnew.Columns.Add(new DataColumn("WhsCode", typeof(string)));
            // The WhsCode, CurCode and RowNote defaults take the values of Whs_Code, Cur_Code and
            // Inv_Type at this moment. Later changes to those fields do not update the defaults.
            dtnew.Columns["WhsCode"].DefaultValue = Whs_Code;

            dtnew.Columns.Add(new DataColumn("CurCode", typeof(string)));
            dtnew.Columns["CurCode"].DefaultValue = Cur_Code;
            dtnew.Columns.Add(new DataColumn("RowNote", typeof(string)));
            dtnew.Columns["RowNote"].DefaultValue = Inv_Type;

            dtnew.Columns.Add(new DataColumn("CostPrice", typeof(decimal)));
            dtnew.Columns["CostPrice"].DefaultValue = 0.00;

            dtnew.Columns.Add(new DataColumn("MenuCode", typeof(string)));

            dtnew.Columns["MenuCode"].DefaultValue = string.Empty;
            gridControl1.DataSource = dtnew;
        }
        /// <summary>
        /// Standard form disposal: the designer's component container is released only on explicit
        /// disposal, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
