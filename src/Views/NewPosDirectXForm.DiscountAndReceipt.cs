/*
 * Drives the item grid, discount, VAT and receipt steps of the POS sale form. Moving through
 * gridView3 by click, row click or key-up sends the focused row's item code through
 * GetInvoiceBalance and getInvoice, which load that account's past prices for the item into the
 * price lookup, and copies its cost price into the cost editor. Editing the discount runs
 * CalcAfetrDiscount. Without VAT it subtracts the discount from the total; with VAT it has
 * CalcVatAfterDisc rescale every line's VAT in dtnew and rewrite the VAT and net total editors.
 * Choosing an account enables or disables the receipt button and shows its balance. The receipt
 * button opens RecieptForm only when the net total is positive, the invoice is saved and it has
 * not yet been received. reloading must build dtnew's columns before any row is added, since the
 * VAT code reads them by name.
 */
using DevExpress.Export.Xl;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinPosApp.Models;

namespace WinPosApp.Views
{
    public partial class NewPosDirectXForm : DirectXForm
    {
        #region "events"

        /// <summary>
        /// Click, row click and key-up all run the same two reads, so the price lookup and cost
        /// editor follow the focused row however focus moves. The values come from FocusedRowHandle
        /// rather than from the event arguments.
        /// </summary>
        private void gridView3_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            object costvalue = gridView3.GetRowCellValue(gridView3.FocusedRowHandle, "CostPrice");
            object ItemCode = gridView3.GetRowCellValue(gridView3.FocusedRowHandle, "ItemCode");
            // Each value is checked on its own, so a row with an item code but no cost still
            // refreshes the price lookup.
            if (ItemCode != null)
            {
                GetInvoiceBalance(ItemCode.ToString());
            }
            if (costvalue != null)
            {
                textEditCostPrice.EditValue = Convert.ToDecimal(costvalue);
            }
        }


        /// <summary>
        /// Covers focus changes made with the arrow keys, which raise no click event.
        /// </summary>
        private void gridView3_KeyUp(object sender, KeyEventArgs e)
        {
            object costvalue = gridView3.GetRowCellValue(gridView3.FocusedRowHandle, "CostPrice");
            object ItemCode = gridView3.GetRowCellValue(gridView3.FocusedRowHandle, "ItemCode");
            if (ItemCode != null)
            {
                GetInvoiceBalance(ItemCode.ToString());
            }
            if (costvalue != null)
            {
                textEditCostPrice.EditValue = Convert.ToDecimal(costvalue);
            }
        }


        /// <summary>
        /// Same sync as the cell click, for clicks that land on the row rather than on a cell.
        /// </summary>
        private void gridView3_RowClick(object sender, RowClickEventArgs e)
        {
            object costvalue = gridView3.GetRowCellValue(gridView3.FocusedRowHandle, "CostPrice");
            object ItemCode = gridView3.GetRowCellValue(gridView3.FocusedRowHandle, "ItemCode");
            if (ItemCode != null)
            {
                GetInvoiceBalance(ItemCode.ToString());
            }
            if (costvalue != null)
            {
                textEditCostPrice.EditValue = Convert.ToDecimal(costvalue);
            }
        }

        private void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshGetItems();
        }

        //textedit Value Change
        private void txtdiscount_EditValueChanged_1(object sender, EventArgs e)
        {
            // Recalculates on every discount edit, so the totals follow each keystroke.
            CalcAfetrDiscount();
        }

        /// <summary>
        /// Reads the total, discount and VAT back from their editors rather than from dtnew. Any
        /// conversion error, such as non-numeric editor text, is caught at the end and shown in a
        /// message box.
        /// </summary>
        private void CalcAfetrDiscount()
        {
            try
            {
                decimal discamount;
                decimal Vat;
                decimal SumTot;
                discamount = 0;
                Vat = 0;
                SumTot = 0;
                object sumtotal = textEditSumTot.EditValue;
                object disc = textEditDiscount.EditValue;
                object vattotal = textEditVat.EditValue;

                // All three editors must hold a value. If any one is null, all three stay 0, so
                // the non-VAT path shows a net total of 0.
                if ((disc != null) && (vattotal != null) && (sumtotal != null))
                {
                    discamount = Convert.ToDecimal(disc); Vat = Convert.ToDecimal(vattotal); SumTot = Convert.ToDecimal(sumtotal);
                }
                if (Is_With_Vat)
                {

                }
                else
                {
                    // Without VAT the net total is a plain subtraction: total 1000 with discount
                    // 50 gives 950. It is stored in the nettotal field as well as shown.
                    this.nettotal = (SumTot - discamount);

                    textEditNetTotal.EditValue = this.nettotal;
                    // Returns early because lines carry no VAT to rescale in this mode.
                    return;
                }

                // The line VAT and the net total are recalculated for any discount, zero included,
                // once there is a total to divide by.
                if (SumTot != 0)
                {
                    CalcVatAfterDisc(SumTot, discamount);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Discount validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds every row's VatAmount in dtnew from its price, item discount and VAT rate,
        /// takes off the invoice discount's share, and then writes the summed VAT and the net total
        /// back to the editors.
        /// </summary>
        private void CalcVatAfterDisc(decimal sumtot, decimal disc)
        {
            // The invoice discount as a percentage of the pre-VAT total, rounded to 2 places, so
            // each line's VAT can be scaled down by the same share. Example: discount 50 on total
            // 1000 gives 5.00. The caller calls it only with a sumtot other than zero.
            decimal perc = Math.Round((disc / sumtot) * 100, 2);
            decimal _Vat;
            _Vat = 0;
            decimal vatitem;
            vatitem = 0;

            for (int i = 0; i < dtnew.Rows.Count; i++)
            {
                // Line VAT before the invoice discount is VatPerc percent of the unit price after
                // the item's own discount, rounded to 2 places. Example: price 200, ItemDisc 10
                // and VatPerc 11 give 11 × (200 − 20) / 100 = 19.80. Cells go through ToString, so
                // a DBNull cell becomes an empty string, which Convert.ToDecimal rejects with an
                // exception.
                vatitem = Math.Round((Convert.ToDecimal(dtnew.Rows[i]["VatPerc"].ToString()) * (Convert.ToDecimal(dtnew.Rows[i]["UnitPrice"].ToString()) -
                    (Convert.ToDecimal(dtnew.Rows[i]["ItemDisc"].ToString()) * Convert.ToDecimal(dtnew.Rows[i]["UnitPrice"].ToString()) / 100)) / 100), 2);
                // Cuts the line VAT by the invoice discount percentage, unrounded: 19.80 with perc
                // 5 gives 19.80 − 0.99 = 18.81.
                dtnew.Rows[i]["VatAmount"] = (vatitem - vatitem * perc / 100);
                // VatAmount is per unit, so it is multiplied by ItemQty for the total. With 18.81
                // and quantity 3 that adds 56.43.
                _Vat += (Convert.ToDecimal(dtnew.Rows[i]["VatAmount"].ToString()) * Convert.ToDecimal(dtnew.Rows[i]["ItemQty"].ToString()));
                // Commits the edit, so every row ends in the Unchanged state and no pending
                // changes are left from this recalculation.
                dtnew.AcceptChanges();
            }
            // Only the summed VAT is rounded; each row's VatAmount keeps its unrounded value.
            textEditVat.EditValue = Math.Round(_Vat, 2);
            // Net total is the total, whose line totals already hold their VAT, less the discount.
            nettotal = sumtot - disc;
            textEditNetTotal.EditValue = nettotal;
        }

        private void winExplorerView1_CustomDrawItem(object sender, DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewCustomDrawItemEventArgs e)
        {
        }

        /// <summary>
        /// Receipts are disabled for accounts in the CASH or FINANCIAL group and enabled for any
        /// other group. An account not found in dtaccount leaves the button as it was.
        /// </summary>
        private void searchLookUpEditAcc_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                object code = searchLookUpEditAcc.EditValue;

                if(code != null)
                {
                    DataRow accrow = dtaccount.Select("AccNumber = '" + code.ToString() + "'").FirstOrDefault();
                    if (accrow != null)
                    {
                        string grpCode = accrow["GrpCode"].ToString();
                        if (grpCode == "CASH" || grpCode == "FINANCIAL")
                        {
                            simpleButtonRecieptAmount.Enabled = false;
                        }
                        else
                        {
                            simpleButtonRecieptAmount.Enabled = true;
                        }
                    }

                    // The balance is fetched for any non-null code, whether or not dtaccount holds
                    // that account.
                    getBalance(code.ToString(), Cur_Code);
                }

                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Receipt action error 1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Loads the account's balances in the given currency as of now, and shows the first row's
        /// balance value in the balance editor. The editor always gets the balance as returned;
        /// only the caption changes with the currency code.
        /// </summary>
        private void getBalance(string accCode, string curCode)
        {
            dtBalances.Clear();
            dtBalances = GetAll.getbalances(7, curCode, accCode, "", "", DateTime.Now);

            // With no balance rows the editor shows 0 and the caption is left unchanged.
            if (dtBalances.Rows.Count == 0)
            {
                textEditBalance.EditValue = 0.0;
                return;
            }
            else
            {
                decimal rate;
                rate = 0;
                rate = Convert.ToDecimal(dtBalances.Rows[0]["Rate"].ToString());

                // Currency code "02" is labelled with the secondary currency sign; any other code
                // is labelled with the base sign.
                if (curCode == "02")
                {
                    decimal first = Convert.ToDecimal(dtBalances.Rows[0]["balance"].ToString());
                    decimal second = Math.Round(Convert.ToDecimal(dtBalances.Rows[0]["balance"].ToString()) * rate, 0);
                    textEditBalance.EditValue = first;
                    layoutControlItemBalance.Text = "Balance (" + PublicVariables.SecSign + ")";
                }
                else
                {
                    decimal first = Convert.ToDecimal(dtBalances.Rows[0]["balance"].ToString());
                    decimal second = Math.Round(Convert.ToDecimal(dtBalances.Rows[0]["balance"].ToString()) / rate, 2);
                    textEditBalance.EditValue = first;
                    layoutControlItemBalance.Text = "Balance (" + PublicVariables.BaseSign + ")";

                }
            }
        }

        /// <summary>
        /// Three guards run in order: the net total must be above 0, the invoice must not already
        /// be received, and readyToReceipt must be set. Only when all three pass does the receipt
        /// dialog open.
        /// </summary>
        private void simpleButtonRecieptAmount_Click(object sender, EventArgs e)
        {
            // A null net total editor, or a value of 0 or less, gets the warning instead.
            if (textEditNetTotal.EditValue != null && Convert.ToDecimal(textEditNetTotal.EditValue) > 0)
            {
                if (!InvoiceAlreadyReceived)
                {
                    if (readyToReceipt)
                    {
                        reciptAmount(Convert.ToDecimal(textEditNetTotal.EditValue));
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
        /// Opens RecieptForm as a modal dialog. It is pre-filled to move the net total from the
        /// selected client account to the first CASH account in dtaccount, or to an empty account
        /// code if there is none. When the dialog closes, the form records whether the receipt was
        /// saved and refreshes the client's balance.
        /// </summary>
        private void reciptAmount(decimal nettotal)
        {
            try
            {
                string cashAcc = string.Empty;
                // FirstOrDefault takes the first CASH row in table order when several exist.
                DataRow dr = dtaccount.Select("GrpCode = 'CASH'").FirstOrDefault();
                if (dr != null)
                {
                    cashAcc = dr["AccNumber"].ToString();
                }

                using (RecieptForm form = new RecieptForm())
                {   
                    // Client code and account name are both taken from the lookup's display text;
                    // only FromAcc_code uses the edit value.
                    form.Client_Code = searchLookUpEditAcc.Text;
                    form.Acc_Name = searchLookUpEditAcc.Text;
                    form.FromAcc_code = searchLookUpEditAcc.EditValue.ToString();
                    form.ToAcc_Code = cashAcc;
                    form.Cur_Code = Cur_Code;
                    form.Cur_Sing = Cur_Sign;
                    form.Notes = txtnote.Text.Trim();
                    form.Rec_Amount = nettotal;
                    // The remaining amounts in the two currencies are taken from the bar totals,
                    // while both balances are passed as 0.
                    form.left_Amount_ll = Convert.ToDecimal(barEditItemB_Total.EditValue);
                    form.left_Amount_us = Convert.ToDecimal(barEditItemS_Total.EditValue);
                    form.Balance_ll = 0;
                    form.Balance_us = 0;
                    form.Inv_Type = "REC";
                    form.InvoiceNbr = InvoiceNo;
                    form.ShowDialog();
                    // The dialog's saved flag sets InvoiceAlreadyReceived, which is what makes the
                    // receipt button refuse a second receipt for this invoice.
                    InvoiceAlreadyReceived = form.Is_Rec_Saved;
                }

                // Re-read after the dialog so the balance shown includes any receipt just saved.
                getBalance(searchLookUpEditAcc.EditValue.ToString(), Cur_Code);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Receipt action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }





        #endregion

        #region "Gridview Events"

        /// <summary>
        /// Paints every cell of the focused row light sky blue; other rows keep their normal
        /// appearance.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle == view.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.LightSkyBlue;
            }
        }

        #endregion

        #region "methods"


        /// <summary>
        /// Price history is looked up only when the item code is non-empty and an account is
        /// selected; otherwise nothing happens. It uses the current Cur_Code.
        /// </summary>
        private void GetInvoiceBalance(string item)
        {
            try
            {
                object _custCode = searchLookUpEditAcc.EditValue;

                if (item != string.Empty)
                {
                    if (_custCode != null)
                    {
                        getInvoice(_custCode.ToString(), item, Cur_Code);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Get info error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Numbers data rows from 1 in the row indicator: row handle 0 shows "1". Negative handles
        /// are left with their default text.
        /// </summary>
        private void gridView3_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Scrolls the panel to the first child control whose Text exactly matches the given value;
        /// the match is case-sensitive. If no control matches, the scroll position stays as it is.
        /// AutoScroll is switched on first so ScrollControlIntoView has a scroll range to move in.
        /// </summary>
        public void ScrollToControlByText(XtraScrollableControl scrollableControl, object text)
        {
            scrollableControl.AutoScroll = true;
            //search in XtraScrollableControl
            foreach (Control c in scrollableControl.Controls)
            {
                if (c.Text != null && c.Text.Equals(text.ToString()))
                {
                    scrollableControl.ScrollControlIntoView(c);
                    break;
                }
            }
        }

        /// <summary>
        /// Checked selects the secondary currency's code, operator, sign and rate; unchecked
        /// selects the base currency's. The toggle's caption shows the chosen sign. The balance
        /// shown is not re-fetched here.
        /// </summary>
        private void barToggleSwitchItemCur_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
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
                XtraMessageBox.Show(ex.Message, "Select action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region "Events"

        private void buttonEditFindMain_EditValueChanged(object sender, EventArgs e)
        {
            // Searches as the user types, jumping to the first matching control in the left panel.
            ScrollToControlByText(xtraScrollableControlLeft, buttonEditFindMain.Text);
        }

        private void buttonEditFindMain_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The button runs the same search again without changing the text.
            ScrollToControlByText(xtraScrollableControlLeft, buttonEditFindMain.Text);
        }

        #endregion

        #region "Functions"

        /// <summary>
        /// Resets the totals and note, reloads the user and POS name, and rebuilds dtnew's schema
        /// from scratch before rebinding it to gridControl3.
        /// </summary>
        public void reloading()
        {
            txtnote.Text = "Cash Invoice";
            textEditSumTot.EditValue = 0.0;
            textEditVat.EditValue = 0.0;
            textEditDiscount.EditValue = 0.0;
            textEditNetTotal.EditValue = 0.0;

            User_Name = PublicVariables.UserName;
            Pos_Name = PublicVariables.BiosSerial;

            //Create invoice structure
            dtnew.Columns.Clear();
            dtnew.Rows.Clear();
            // RowNumber is a new column on each reload, so numbering restarts at 1 and counts up
            // by 1.
            DataColumn identityCol = dtnew.Columns.Add("RowNumber", typeof(int));
            identityCol.AutoIncrement = true;
            identityCol.AutoIncrementSeed = 1; // will cause first record to be assigned an id of 1  
            identityCol.AutoIncrementStep = 1; // will cause subsequent rows to be assigned an Id 1 higher than previous  

            dtnew.Columns.Add(new DataColumn("ItemCode", typeof(string)));
            dtnew.Columns.Add(new DataColumn("ItemName", typeof(string)));
            dtnew.Columns.Add(new DataColumn("ItemUnit", typeof(string)));
            dtnew.Columns["ItemUnit"].DefaultValue = "PCS";
            // Defaults give a new row quantity 1, unit "PCS" and zero prices, discounts and VAT,
            // so the VAT calculation on a fresh row yields 0 rather than failing on empty cells.
            dtnew.Columns.Add(new DataColumn("ItemQty", typeof(decimal)));
            dtnew.Columns["ItemQty"].DefaultValue = 1;
            dtnew.Columns.Add(new DataColumn("OtherPrice", typeof(decimal)));
            dtnew.Columns["OtherPrice"].DefaultValue = 0.0;
            dtnew.Columns.Add(new DataColumn("UnitPrice", typeof(decimal)));
            dtnew.Columns["UnitPrice"].DefaultValue = 0.0;
            dtnew.Columns.Add(new DataColumn("ItemDisc", typeof(decimal)));
            dtnew.Columns["ItemDisc"].DefaultValue = 0.0;
            dtnew.Columns.Add(new DataColumn("DiscAmount", typeof(decimal)));
            dtnew.Columns["DiscAmount"].DefaultValue = 0.0;
            dtnew.Columns.Add(new DataColumn("VatPerc", typeof(decimal)));
            dtnew.Columns["VatPerc"].DefaultValue = 0.0;
            dtnew.Columns.Add(new DataColumn("VatAmount", typeof(decimal)));
            dtnew.Columns["VatAmount"].DefaultValue = 0.0;
            dtnew.Columns.Add(new DataColumn("Sumtot", typeof(decimal)));
            dtnew.Columns["Sumtot"].DefaultValue = 0.0;
            dtnew.Columns.Add(new DataColumn("WhsCode", typeof(string)));
            dtnew.Columns.Add(new DataColumn("CurCode", typeof(string)));
            dtnew.Columns.Add(new DataColumn("RowNote", typeof(string)));
            dtnew.Columns["RowNote"].DefaultValue = "POS Invoice";
            dtnew.Columns.Add(new DataColumn("CostPrice", typeof(decimal)));
            dtnew.Columns["CostPrice"].DefaultValue = 0.0;
            dtnew.Columns.Add(new DataColumn("MenuCode", typeof(string)));
            dtnew.Columns["MenuCode"].DefaultValue = string.Empty;
            // Rebinding after the rebuild lets the grid pick up the new columns.
            gridControl3.DataSource = dtnew;
        }



        /// <summary>
        /// Builds a tooltip for the gridControl1 cell under the mouse. It shows the item's code,
        /// size, reference and price looked up in ItemsDataTable by the row's item code. Any
        /// exception, such as no matching item row, is swallowed, so no tooltip appears in that
        /// case.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                if (e.Info == null && e.SelectedControl == this.gridControl1)
                {
                    GridView view = gridControl1.FocusedView as GridView;
                    if (view == null) return;
                    GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);
                    if (info.InRow)
                    {
                        int rowHandle = info.RowHandle;
                        GridColumn col = info.Column;
                        if (rowHandle >= 0 && col != null)
                        {
                            object itemCode = view.GetRowCellValue(rowHandle, "itemcode");
                            DataRow row = ItemsDataTable.Select("itemcode = '" + itemCode.ToString() + "' ").FirstOrDefault();

                            string itemSize = row["itemsize"].ToString();
                            string itemRef = row["itemref"].ToString();
                          
                            string usPrice = row["s_price_us"].ToString();
                            
                            string fDesc = string.Format("Item Code#: {0}\nSize Info: {1}\nRef : {2}\nPrice $ : {3} ", itemCode, itemSize,itemRef, usPrice);
                            // Keys the tooltip by row and column, e.g. "3-ItemName", so moving to
                            // another cell counts as a new object and refreshes the tip.
                            object cellKey = string.Format("{0}-{1}", rowHandle, col.FieldName);
                            e.Info = new ToolTipControlInfo(cellKey, fDesc);
                        }
                    }
                }
            }
            catch
            {
            }
        }


        private void getCost(string CodeItem)
        {
            try
            {
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "get cost error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fetches the account's invoices for the item and binds them to the price lookup, using
        /// UnitPrice as both value and display text. The first row's price is preselected. When no
        /// invoices come back, the lookup keeps its previous data source and value.
        /// </summary>
        private void getInvoice(string codeAcc, string codeItem, string codeCur)
        {
            try
            {
                DataRow dr = dtaccount.Select("AccNumber = '" + codeAcc + "' ").FirstOrDefault();

                    dtInvoices.Clear();
                    dtInvoices = GetAll.getInvoices(5, 0, Inv_Type, codeAcc, codeItem, Cur_Code, DateTime.Now, DateTime.Now);                    

                    if (dtInvoices != null && dtInvoices.Rows.Count > 0)
                    {
                        searchLookUpEditPrices.Properties.DataSource = dtInvoices;
                        searchLookUpEditPrices.Properties.ValueMember = "UnitPrice";
                        searchLookUpEditPrices.Properties.DisplayMember = "UnitPrice";
                        searchLookUpEditPrices.EditValue = dtInvoices.Rows[0]["UnitPrice"].ToString();

                    }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Get qy balance error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on an explicit Dispose call;
            // base.Dispose handles the rest of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
