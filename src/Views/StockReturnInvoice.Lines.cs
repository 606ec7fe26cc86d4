/*
 * Manages the line items of a stock return invoice. CreateTempTable builds the in-memory table
 * dtnew, with column defaults taken from the current warehouse, currency and invoice type, and
 * binds it to gridControl1. ModifyRow fills the focused grid row from the item list dtitems1,
 * pricing it at cost for "PRT" and at the item's unit price otherwise, then derives the discount,
 * VAT and line total. getCost fills the cost, stock quantity and past-price editors for one item,
 * calling getQty and then getInvoice when an account is selected. Each method reports its errors
 * in a message box instead of throwing.
 */
using System;
using System.Linq;

namespace WinPosApp.Views {
    public partial class StockReturnInvoice : DevExpress.XtraEditors.DirectXForm {

        public void ModifyRow(string itemcode) {
            try {

                decimal Cost = 0;
                decimal Uprice = 0;
                // When no item matches the code, nothing is written and the focused row keeps its
                // old values.
                var Itemrow = dtitems1.Select("itemcode = '" + itemcode + "' ").FirstOrDefault();
                if (Itemrow != null) {
                    // Purchase returns ("PRT") are priced at cost price, and every other type is
                    // priced at the item's selling price.
                    if (Inv_Type == "PRT") {
                        Uprice = Math.Round(Convert.ToDecimal(Itemrow["CostPrice"]), 2);
                    } else {
                        Uprice = Math.Round(Convert.ToDecimal(Itemrow["Uprice"]), 2);
                    }

                    Cost = Math.Round(Convert.ToDecimal(Itemrow["CostPrice"]), 2);
                    // Each write re-reads the focused data source index, so the row to fill must
                    // have grid focus for the whole call.
                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemCode"] = Itemrow["itemcode"].ToString();
                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemName"] = Itemrow["itemname"].ToString();
                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemUnit"] = Itemrow["itemunit"].ToString();
                    // Quantity is reset to 1, so the line total below covers a single unit.
                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemQty"] = 1;
                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["UnitPrice"] = Uprice;
                    // The row's existing ItemDisc is kept and read as a percentage. Math.Abs turns
                    // a negative entry into a positive one.
                    var disc = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemDisc"].ToString()));
                    var up = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["UnitPrice"].ToString()));
                    var q = Math.Abs(Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["ItemQty"].ToString()));
                    var vp = Math.Round(Convert.ToDecimal(Itemrow["vatperc"]), 2);
                    if (Is_With_Vat) {
                        // VAT is charged on the discounted unit price. For example, with up 100,
                        // disc 10 and vp 15, the net price is 90 and VAT is 13.50.
                        dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["VatAmount"] = Math.Round((vp) * (up - (disc * up / 100)) / 100, 2);
                    } else {
                        dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["VatAmount"] = 0;
                    }
                    // The stored, already rounded VAT is read back, so Sumtot uses the same figure
                    // as the VatAmount column. Continuing the example, DiscAmount is 10 and Sumtot
                    // is (90 + 13.50) × 1 = 103.50.
                    var va = Convert.ToDecimal(dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["VatAmount"].ToString());
                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["DiscAmount"] = Math.Round(disc * up / 100, 2);
                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["Sumtot"] = Math.Round(((up - (disc * up / 100) + va) * q), 2);
                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["VatPerc"] = vp;

                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["CostPrice"] = Cost;
                    dtnew.Rows[gridView1.GetFocusedDataSourceRowIndex()]["MenuCode"] = Itemrow["menucode"].ToString();
                    // AcceptChanges marks every row of dtnew as unchanged, not only this one, so
                    // any earlier Added or Modified states are lost.
                    dtnew.AcceptChanges();
                }

            }
            catch (Exception ex) {
                // An exception part way through leaves the row partly updated, because the columns
                // written before it are not rolled back.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Modify Row error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The cost editor shows 0 when the item is unknown. Unlike ModifyRow, the cost is not
        /// rounded here.
        /// </summary>
        private void getCost(string codeItem) {
            try {
                decimal Cost = 0;
                var Itemrow = dtitems1.Select("itemcode = '" + codeItem + "' ").FirstOrDefault();
                if (Itemrow != null) {
                    Cost = Convert.ToDecimal(Itemrow["CostPrice"].ToString());
                }
                textEditCost.EditValue = Cost;
                // The stock quantity is refreshed first. The price history loads only when an
                // account is selected, because it is filtered by that account.
                getQty(codeItem);
                var acc = searchLookUpEditAcc.EditValue;
                if (acc != null) {
                    getInvoice(acc.ToString(), codeItem, Cur_Code);
                }
            }
            catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Get cost action error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void getQty(string CodeItem) {
            try {
                // The editor is zeroed first, so an empty or failed lookup leaves 0 showing rather
                // than the previous item's stock.
                EditItemQty.EditValue = 0;
                QtyTable.Clear();
                QtyTable = GetAll.getInventory(3, DateTime.Now, DateTime.Now, CodeItem, "", "", 0);
                if (QtyTable != null && QtyTable.Rows.Count > 0) {
                    // Only the first row's TotalQty is used. A database null is not C# null, so it
                    // would show as an empty string.
                    var totalQty = QtyTable.Rows[0]["TotalQty"];
                    if (totalQty != null) {
                        EditItemQty.EditValue = totalQty.ToString();

                    }
                }
            }
            catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Get qy balance error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        private void getInvoice(string codeAcc, string codeItem, string codeCur) {
            try {
                var Accrow = dtaccount.Select("AccNumber = '" + codeAcc + "' ").FirstOrDefault();
                
                var historyType = Inv_Type;
                // Sales returns ("SRT") look up past sales. Every other type, including "PRT",
                // looks up past purchases.
                if (Inv_Type == "SRT") {
                    historyType = "SAL";
                }
                else {
                    historyType = "PUR";
                }

                // The lookup may still be bound to this same table object, so clearing it empties
                // the list shown, even if the new query returns nothing.
                dtInvoices.Clear();
                dtInvoices = GetAll.getInvoices(5, 0, historyType, codeAcc, codeItem, Cur_Code, DateTime.Now, DateTime.Now);
                // When no invoices are found, the lookup is not rebound and its EditValue keeps
                // its old value.
                if (dtInvoices != null && dtInvoices.Rows.Count > 0) { 
                    searchLookUpEditPrices.Properties.DataSource = dtInvoices;
                    searchLookUpEditPrices.Properties.ValueMember = "UnitPrice";
                    searchLookUpEditPrices.Properties.DisplayMember = "UnitPrice";
                    // The first returned row becomes the default price. Value and display are both
                    // UnitPrice, so EditValue is the price itself.
                    searchLookUpEditPrices.EditValue = dtInvoices.Rows[0]["UnitPrice"].ToString();
                }
            }
            catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Get qy balance error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void barButtonItemExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Column defaults are copied from Whs_Code, Cur_Code and Inv_Type at call time. These must
        /// be set beforehand, and later changes do not alter the defaults.
        /// </summary>
        public void CreateTempTable() {


            User_Name = Models.PublicVariables.UserName;
            Pos_Name = Models.PublicVariables.BiosSerial;
            // The columns are cleared and rebuilt, so the method can run again without adding
            // duplicate columns.
            dtnew.Columns.Clear();
            dtnew.Rows.Clear();
            // RowNumber counts up from 1 for each new row.
            var cln = dtnew.Columns.Add("RowNumber", typeof(int));
            cln.AutoIncrement = true;
            cln.AutoIncrementSeed = 1;
            cln.AutoIncrementStep = 1;
            dtnew.Columns.Add(new System.Data.DataColumn("ItemCode", typeof(string)));
            dtnew.Columns.Add(new System.Data.DataColumn("ItemName", typeof(string)));
            dtnew.Columns.Add(new System.Data.DataColumn("ItemUnit", typeof(string)));
            dtnew.Columns["ItemUnit"].DefaultValue = "PCS";

            dtnew.Columns.Add(new System.Data.DataColumn("ItemQty", typeof(decimal)));
            dtnew.Columns["ItemQty"].DefaultValue = 1;

            dtnew.Columns.Add(new System.Data.DataColumn("OtherPrice", typeof(decimal)));
            dtnew.Columns["OtherPrice"].DefaultValue = 0;

            dtnew.Columns.Add(new System.Data.DataColumn("UnitPrice", typeof(decimal)));
            dtnew.Columns["UnitPrice"].DefaultValue = 0;

            dtnew.Columns.Add(new System.Data.DataColumn("ItemDisc", typeof(decimal)));
            dtnew.Columns["ItemDisc"].DefaultValue = 0;


            dtnew.Columns.Add(new System.Data.DataColumn("DiscAmount", typeof(decimal)));
            dtnew.Columns["DiscAmount"].DefaultValue = 0;

            dtnew.Columns.Add(new System.Data.DataColumn("VatPerc", typeof(decimal)));
            dtnew.Columns["VatPerc"].DefaultValue = 0;

            dtnew.Columns.Add(new System.Data.DataColumn("VatAmount", typeof(decimal)));
            dtnew.Columns["VatAmount"].DefaultValue = 0;

            dtnew.Columns.Add(new System.Data.DataColumn("Sumtot", typeof(decimal)));
            dtnew.Columns["Sumtot"].DefaultValue = 0;

            dtnew.Columns.Add(new System.Data.DataColumn("WhsCode", typeof(string)));
            dtnew.Columns["WhsCode"].DefaultValue = Whs_Code;

            dtnew.Columns.Add(new System.Data.DataColumn("CurCode", typeof(string)));
            dtnew.Columns["CurCode"].DefaultValue = Cur_Code;


            dtnew.Columns.Add(new System.Data.DataColumn("RowNote", typeof(string)));
            // RowNote defaults to the invoice type code, not to free text.
            dtnew.Columns["RowNote"].DefaultValue = Inv_Type;

            dtnew.Columns.Add(new System.Data.DataColumn("CostPrice", typeof(decimal)));
            dtnew.Columns["CostPrice"].DefaultValue = 0;

            dtnew.Columns.Add(new System.Data.DataColumn("MenuCode", typeof(string)));
            dtnew.Columns["MenuCode"].DefaultValue = string.Empty;
            // The grid binds to dtnew only after the full schema exists, so its columns match the
            // final layout.
            gridControl1.DataSource = dtnew;

        }

        protected override void Dispose(bool disposing) {
            // The designer container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
