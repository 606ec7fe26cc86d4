/*
 * A point-of-sale invoice form. On load it reads lookup tables and a cash-sale settings row, which
 * fix the selling warehouse, the account, the VAT switch and the invoice currency, then builds an
 * in-memory line table, dtnew, bound to the grid. Lines are added from the item table dtitems1 by
 * code and priced in the invoice currency: code "01" is rounded to whole units and "02" to two
 * decimals, with the catalog discount and VAT folded into each line's Sumtot. refreshGrid reprices
 * existing lines the same way for the current Cur_Code, and calculateTotal sums the lines,
 * subtracts the invoice discount and fills both currency totals through Cur_Rate. Cur_Code,
 * Cur_Rate, Whs_Code and checkEditVat are shared state set by LoadData, so it must run before
 * lines are priced or totalled. LoadData, calculateTotal, refreshGrid and InsertRow catch
 * exceptions and show them in a message box instead of rethrowing.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.Data.ExpressionEditor;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json;
using WinPosApp.Models;

namespace WinPosApp.Views
{
    public partial class PosForm : RibbonForm
    {
     SqlConnection con = Properties.ConnectionString.getconnection();

        /// <summary>
        /// Sum of every line's Sumtot, set by calculateTotal before the invoice discount is taken
        /// off.
        /// </summary>
        decimal nettotal;
        decimal total;
        /// <summary>
        /// Product of B_Rate and S_Rate from the currency row matching Cur_Code. calculateTotal
        /// divides by it for code "01" and multiplies by it for "02", and it stays 0 until LoadData
        /// finds a matching row.
        /// </summary>
        decimal Cur_Rate;
        string User_Name;
        /// <summary>
        /// Invoice currency code from the settings row. "01" prices from s_price_ll rounded to
        /// whole units, "02" from s_price_us rounded to two decimals, and any other code prices
        /// lines at 0.
        /// </summary>
        string Cur_Code;
        string Cur_Oper;
        string accNumber;
        string Client_Code;
        /// <summary>
        /// Selling warehouse taken from the first warehouse row; removeEmptyRows writes it into
        /// every line.
        /// </summary>
        string Whs_Code;
        /// <summary>
        /// Copied into the print check item on load.
        /// </summary>
        bool With_Print = false;
        System.Data.DataTable detailedTempToSave = new System.Data.DataTable();
        GetData GetAll = new GetData();
        SetUpdate SetUpdatInv = new SetUpdate();
        CompanyInfo companyInfoClass = new CompanyInfo();
        System.Data.DataTable dtCur = new System.Data.DataTable();
        System.Data.DataTable dtaccount = new System.Data.DataTable();
        System.Data.DataTable dtcat = new System.Data.DataTable();
        /// <summary>
        /// Item catalog searched by itemcode. InsertRow and refreshGrid read its itemcode,
        /// itemname, itemunit, s_price_ll, s_price_us, discount, vatperc and itemcategory columns.
        /// </summary>
        System.Data.DataTable dtitems1 = new System.Data.DataTable();
        /// <summary>
        /// Invoice lines shown in gridControl3; reloading defines its columns.
        /// </summary>
        System.Data.DataTable dtnew = new System.Data.DataTable();
        System.Data.DataTable dtWhs = new System.Data.DataTable();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem add;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem barButtonSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraBars.BarEditItem barEditItem4;
        private DevExpress.XtraBars.BarEditItem barEditItem5;
        private DevExpress.XtraBars.BarEditItem barEditItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn clmnitemcode;
        private DevExpress.XtraGrid.Columns.GridColumn clmndescription;
        private DevExpress.XtraGrid.Columns.GridColumn clmnunit;
        private DevExpress.XtraGrid.Columns.GridColumn clmnqty;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn clmnunitprice;
        private DevExpress.XtraGrid.Columns.GridColumn clmndisc;
        private DevExpress.XtraGrid.Columns.GridColumn clmnvat;
        private DevExpress.XtraGrid.Columns.GridColumn clmntotal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit discountamount;
        private System.Windows.Forms.DataGridView dataGridView1;
        private DevExpress.XtraEditors.TextEdit txttva;
        private DevExpress.XtraEditors.TextEdit txtdiscount;
        private DevExpress.XtraBars.BarEditItem barEditItem8;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.TextEdit txtnetamount;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarCheckItem barCheckPrint;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraEditors.TextEdit txtamount;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEditVat;
        private DevExpress.XtraEditors.TextEdit textEditAcc;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit txtnote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup TotalPageGroup;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit CurLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit2View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColCur;
        private DevExpress.XtraGrid.Columns.GridColumn gridColCurName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColCursign;
        private DevExpress.XtraEditors.TextEdit lblcurr;
        private DevExpress.XtraEditors.TextEdit textEditAccName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_barcode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_unit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Retail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Wholesale;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddEmpty;
        private DevExpress.XtraEditors.TextEdit textEdit_LastNbr;
        private DevExpress.XtraEditors.TextEdit textEdit_LastInv;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraBars.BarButtonItem RefreshBtn;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraBars.BarEditItem barEditItemCur;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup RadioGroupCur;
        private DevExpress.XtraBars.BarEditItem barEditItemS_Total;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TextEditItemS_Total;
        private DevExpress.XtraBars.BarEditItem barEditItemB_Total;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TextEditItemB_Total;
        private DevExpress.Utils.ToolTipController toolTipController1;

        public PosForm()
        {
            InitializeComponent();

          
        }

        /// <summary>
        /// LoadData runs first so the currency, rate and VAT settings exist before reloading builds
        /// the empty invoice and zeroes the totals.
        /// </summary>
        private void PosForm_Load(object sender, EventArgs e)
        {
            LoadData();

            reloading();
            textEdit1.Focus();


        }

        /// <summary>
        /// A new, empty invoice: the line table (RowNumber first, as delete reads column 0) bound
        /// to the grid, and the totals and discount at zero.
        /// </summary>
        public void reloading()
        {
            // Columns are added, not replaced, so this expects a dtnew with no columns yet;
            // PosForm_Load calls it once.
            DataColumn rowNumber = dtnew.Columns.Add("RowNumber", typeof(int));
            rowNumber.AutoIncrement = true;
            // Auto-increment counts up from 1 and never hands out a value again within this table,
            // even after a delete, so RowNumber identifies one line, which the delete handler
            // relies on.
            rowNumber.AutoIncrementSeed = 1;
            foreach (string name in new[] { "ItemCode", "ItemName", "ItemUnit" }) dtnew.Columns.Add(name);
            // A default of 0 matters because calculateTotal and refreshGrid run Convert.ToDecimal
            // on ToString() of these fields; a DBNull would give an empty string and throw.
            foreach (string name in new[] { "ItemQty", "UnitPrice", "ItemDisc", "VatPerc", "VatAmount", "Sumtot" }) dtnew.Columns.Add(name, typeof(decimal)).DefaultValue = 0m;
            dtnew.Columns.Add("WhsCode");
            dtnew.Columns.Add("CatCode");
            // The grid shows dtnew directly, so rows added or deleted in the table appear at once.
            gridControl3.DataSource = dtnew;
            txtamount.EditValue = txttva.EditValue = txtnetamount.EditValue = 0;
            txtdiscount.EditValue = 0;
        }
        public void LoadData()
        {

            try
            {
                // The print check item starts from With_Print, which is false unless set
                // elsewhere.
                barCheckPrint.Checked = With_Print;


                ///

                dtcat = GetAll.getAll(3);
                // All four tables are replaced on every load; dtitems1 is the catalog that
                // InsertRow and refreshGrid search.
                dtitems1 = GetAll.getAll(2);
                dtCur = GetAll.getAll(5);
                // If no warehouse rows come back, Rows[0] on the next statement throws, and the
                // catch shows the message and skips every setting below.
                dtWhs = GetAll.getAll(12);


                /// Set Selling Warehouse

                Whs_Code = dtWhs.Rows[0]["WhsCode"].ToString();

                /// Set Selling Account

                dtaccount = GetAll.getAll(6);
                // With no settings row, the account, VAT switch, currency and rate stay unset, and
                // the category tabs are neither built nor hidden.
                if (dtaccount.Rows.Count > 0)
                {
                    DataRow settingRow = dtaccount.Rows[0];
                    accNumber =  settingRow["cachAcc"].ToString(); ;
                    textEditAccName.Text = settingRow["cashName"].ToString();
                    textEditAcc.Text = accNumber;
                    // Trim drops padding from the account name before it goes into the default
                    // note.
                    txtnote.Text = "Cash Invoice On " + settingRow["cashName"].ToString().Trim();
                    lblcurr.Text = settingRow["curSign"].ToString();
                    string withVatStr = settingRow["withVat"].ToString();
                    // The comparison is exact and case-sensitive, so any other value, "yes"
                    // included, unchecks VAT and disables the box so it cannot be turned on.
                    if (withVatStr =="Yes")
                    {
                        checkEditVat.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        checkEditVat.CheckState = CheckState.Unchecked;
                        checkEditVat.Enabled = false;

                    }
                  

                    // Set currency Settings

                    Cur_Code = settingRow["defCur"].ToString();

                    // The currency selector gets 1 only for "01" and 2 for every other code,
                    // including codes other than "02".
                    if (Cur_Code == "01")
                    {
                        barEditItemCur.EditValue = 1;
                    }
                    else
                    {
                        barEditItemCur.EditValue = 2;
                    }

                   // Display masks follow the currency before any amount is shown.
                   FormatTextsAmount(Cur_Code);


                    DataRow curRow = dtCur.Select("CurCode = '" + Cur_Code + "'").FirstOrDefault();

                    if (curRow != null)
                    {
                       
                        // Example: B_Rate 1500 and S_Rate 1 give Cur_Rate 1500. If no currency row
                        // matches, Cur_Rate keeps its earlier value, which is 0 on the first load.
                        Cur_Rate = Convert.ToDecimal(curRow["B_Rate"].ToString()) * Convert.ToDecimal(curRow["S_Rate"].ToString());
                        Cur_Oper = curRow["S_Oper"].ToString();
                    }

                    // create tab control for categories

                    if (dtcat.Rows.Count > 0)
                    {
                        // Tabs are built only when dtcat has rows.
                        Fill_List_Tab();

                    }
                    else
                    {
                        // With no categories the tab strip is hidden rather than left empty.
                        xtraTabControl1.Visible = false;
                    }


                }
            }
            catch (Exception ex)
            {
                // Any failure above ends the load at that point; settings already assigned stay in
                // place.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load data error");
            }

        }
        //  ------------------------------
        private void FormatTextsAmount(string curcode)
        {
           // "01" amounts show no decimals and other codes show two. Only txtnetamount gets a
           // display format; txtamount only gets the mask.
           if (curcode == "01")
            {
                txtnetamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                txtnetamount.Properties.DisplayFormat.FormatString = "n0";
                txtnetamount.Properties.MaskSettings.MaskExpression = "n0";
                txtamount.Properties.MaskSettings.MaskExpression = "n0";
                
            }
            else
            {
                txtnetamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                txtnetamount.Properties.DisplayFormat.FormatString = "n2";
                txtnetamount.Properties.MaskSettings.MaskExpression = "n2";
                txtamount.Properties.MaskSettings.MaskExpression = "n2";
            }
        }
        //  ------------------------------
        //  Calculate total
        //  ------------------------------
        private void calculateTotal()

        {
            try
            {
                // Reset first so an empty invoice shows zeros, the ribbon total items included.
                txtamount.Text = "0";
                txtnetamount.Text = "0";
                txttva.Text = "0";
                barEditItemB_Total.EditValue = barEditItemS_Total.EditValue = 0;
                total = 0;
                decimal vatToAdd = 0;
                decimal discount = 0;
                nettotal = 0;
                // With no lines the loop and discount read are skipped, so all totals stay at the
                // zeros set above.
                if (dtnew.Rows.Count > 0)
                {
                    for (int i = 0; i < dtnew.Rows.Count; i++)
                    {
                        // Sumtot already holds price less discount plus VAT times quantity, so it
                        // is summed as is. VatAmount is per unit, so it is multiplied by ItemQty:
                        // two lines with VatAmount 9.9 at qty 2 and 5.5 at qty 1 give 25.3.
                        nettotal = nettotal + Convert.ToDecimal(dtnew.Rows[i]["Sumtot"].ToString());
                        vatToAdd = vatToAdd + Convert.ToDecimal(dtnew.Rows[i]["VatAmount"].ToString()) * Convert.ToDecimal(dtnew.Rows[i]["ItemQty"].ToString());
                        ;
                    }

                    // The invoice discount is an absolute amount in the invoice currency,
                    // subtracted after VAT, not a percentage. VAT is already in each Sumtot, so
                    // vatToAdd is shown but not added again.
                    discount = Convert.ToDecimal(txtdiscount.EditValue.ToString());
                    // txtamount shows the line sum before the invoice discount; txtnetamount below
                    // shows it after.
                    txtamount.Text = Math.Round(nettotal, 2).ToString();
                    txttva.Text = Math.Round(vatToAdd, 2).ToString();

                    // Example for "01" with lines totalling 45000, discount 5000 and Cur_Rate
                    // 1500: B total 40000, S total 40000 / 1500 = 26.67. A Cur_Rate of 0 makes
                    // this division throw, and the catch shows it.
                    if (Cur_Code == "01")
                    {
                        barEditItemB_Total.EditValue = Math.Round((nettotal - discount), 0);
                        barEditItemS_Total.EditValue = Math.Round((nettotal - discount) / Cur_Rate, 2);

                    }
                    else if (Cur_Code == "02")
                    {
                        barEditItemS_Total.EditValue = Math.Round((nettotal - discount), 2);
                        // Example for "02" with 30.50, discount 0.50 and Cur_Rate 1500: S total
                        // 30.00, B total 45000. For any other code both ribbon totals stay 0,
                        // while txtnetamount is still set.
                        barEditItemB_Total.EditValue = Math.Round((nettotal - discount) * Cur_Rate, 0);
                    }

                    /// set value to text box as net total

                    txtnetamount.EditValue = Math.Round((nettotal - discount), 2);

                }

            }
            catch (Exception ex)
            {
                // A non-numeric discount or a zero Cur_Rate lands here, leaving the totals as far
                // as they were filled.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Calculate Total Wrong",
                     MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }

        }


        //  Checking zero price

        private bool CheckingZeroPrice()
        {
            // Returns true as soon as any line has UnitPrice 0. With no lines, or all prices
            // non-zero, it returns false; for prices 15000, 0 and 20 the loop stops at the second
            // line.
            bool checkvalue = false;
            /// loop for passing items

            if (dtnew.Rows.Count > 0)
            {
                for (int i = 0; i < dtnew.Rows.Count; i++)
                {
                    decimal price_L = Convert.ToDecimal(dtnew.Rows[i]["UnitPrice"].ToString());
                    if (price_L == 0)
                    {
                        checkvalue = true;
                        break;
                    }
                    else
                        checkvalue = false;
                }
            }
            return checkvalue;
        }

        //  ------------------------------
        //  Loop to delete the empty rows
        //  ------------------------------
        public void removeEmptyRows()
        {

            /// change warehouse

            if (dtnew.Rows.Count > 0)
            {
                // Every line, including the ones then deleted, gets the selling warehouse from
                // LoadData.
                for (int j = 0; j < dtnew.Rows.Count; j++)
                {
                    dtnew.Rows[j]["WhsCode"] =Whs_Code;

                    if (string.IsNullOrEmpty(dtnew.Rows[j]["ItemCode"].ToString()))
                    {
                        // Rows already accepted are only marked Deleted here and stay in Rows, so
                        // the index keeps lining up with the remaining lines until AcceptChanges.
                        dtnew.Rows[j].Delete();

                    }
                }
            }
            // Committing removes the Deleted rows from the table and the grid.
            dtnew.AcceptChanges();
        }

        // --------------------------------
        //  refresh gird if cur changed
        //  ------------------------------
        public void refreshGrid()
        {
            try
            {

                for (int i = 0; i < dtnew.Rows.Count; i++)
                {
                    // Lines whose code is not in dtitems1 are skipped and keep their current
                    // price, VAT and total.
                    DataRow[] foundcontent = dtitems1.Select("itemcode = '" + dtnew.Rows[i]["ItemCode"].ToString() + "' ");
                    if (foundcontent.Length > 0)
                    {

                        // The price is rounded to whole units for "01" and to two decimals for
                        // "02", as in InsertRow.
                        if (Cur_Code == "01")
                        {
                            // The new price comes from the s_price_ll or s_price_us column of the
                            // matching dtitems1 row, as do discount and vatperc, not ItemDisc.
                            dtnew.Rows[i]["UnitPrice"] = Math.Round(Convert.ToDecimal(foundcontent[0]["s_price_ll"]), 0);

                        }
                        // unit price to $
                        else if (Cur_Code.ToString() == "02")
                            {
                           
                                dtnew.Rows[i]["UnitPrice"] = Math.Round(Convert.ToDecimal(foundcontent[0]["s_price_us"]), 2);
                            }
                            else
                            {
                                // An unknown currency code prices the line at 0, which
                                // CheckingZeroPrice would then report.
                                dtnew.Rows[i]["UnitPrice"] = 0;
                            }
                        dtnew.AcceptChanges();

                        if (checkEditVat.Checked)
                        {
                            // VAT per unit is vatperc percent of the price after the catalog
                            // discount percent, rounded to 3 places. Example: price 100, discount
                            // 10, vatperc 11 gives 11 × 90 / 100 = 9.9.
                            dtnew.Rows[i]["VatAmount"] = Math.Round(Convert.ToDecimal(foundcontent[0]["vatperc"].ToString()) *
                                (Convert.ToDecimal(dtnew.Rows[i]["UnitPrice"].ToString()) - Convert.ToDecimal(foundcontent[0]["discount"].ToString())*  Convert.ToDecimal(dtnew.Rows[i]["UnitPrice"].ToString()) / 100) / 100, 3);
                        }
                        else
                        {
                            dtnew.Rows[i]["VatAmount"] = 0;
                        }
                        dtnew.AcceptChanges();

                        // The line total is the discounted price plus VAT, times the line's own
                        // ItemQty. Continuing the example at qty 2: (90 + 9.9) × 2 = 199.8.
                        dtnew.Rows[i]["Sumtot"] = Math.Round(
                       (Convert.ToDecimal(dtnew.Rows[i]["UnitPrice"].ToString()) - Convert.ToDecimal(foundcontent[0]["discount"].ToString()) * Convert.ToDecimal(dtnew.Rows[i]["UnitPrice"].ToString()) / 100 + Convert.ToDecimal(dtnew.Rows[i]["VatAmount"])) * Convert.ToDecimal(dtnew.Rows[i]["ItemQty"].ToString())
                                        , 3);
                        dtnew.AcceptChanges();
                    }



                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "refresh Grid Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }


        }

        //  ------------------------------
        //  delete a row
        //  ------------------------------
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty invoice only shows a message; nothing is deleted or recalculated.
            if (dtnew.Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No item founded");
            }
            else
            {
                // Column 0 is RowNumber, read from the focused grid row, so the filter finds the
                // single line with that auto-increment number.
                DataRow[] foundcontent = dtnew.Select("RowNumber = " + dtnew.Rows[gridView3.GetFocusedDataSourceRowIndex()][0].ToString() + "");
                // Delete marks the row, and the AcceptChanges that follows takes it out of the
                // table and the grid.
                foundcontent[0].Delete();
                dtnew.AcceptChanges();
                // Totals are rebuilt from the remaining lines, or reset to zero if none are left.
                calculateTotal();

            }


        }

        //  ------------------------------
        //  delete all rows 
        //
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dtnew.Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No item founded");
            }
            else
            {
                // Clear removes every line at once, and calculateTotal then sees an empty table
                // and shows zeros.
                dtnew.Rows.Clear();
                calculateTotal();
            }
        }


  
        public void InsertRow(string Itemcode)
        {

            try
            {
                // Doubling each apostrophe keeps a code that contains one as a single literal
                // inside the filter expression.
                DataRow[] foundcontent = dtitems1.Select("itemcode = '" + Itemcode.Replace("'", "''") + "' ");
                // Fields are written to the new row itself, whichever row the grid focuses, and
                // the row is added to dtnew once filled. If Itemcode is not in dtitems1,
                // foundcontent[0] throws here and the catch shows it, with no blank row added.
                DataRow row = dtnew.NewRow();
                row["ItemCode"] = foundcontent[0]["itemcode"].ToString();
                row["ItemName"] = foundcontent[0]["itemname"].ToString();
                row["ItemUnit"] = foundcontent[0]["itemunit"].ToString();
                // Each insert adds a new line with quantity 1; a code already on the invoice gets
                // a second line rather than a higher quantity.
                row["ItemQty"] = 1;
                // unit price to LL
                if (Cur_Code == "01")
                {
                    // Catalog prices are rounded to match the currency: whole units for "01" and
                    // two decimals for "02".
                    row["UnitPrice"] = Math.Round(Convert.ToDecimal(foundcontent[0]["s_price_ll"].ToString()), 0);
                }
                // unit price to $
                else if (Cur_Code == "02")
                {
                    row["UnitPrice"] = Math.Round(Convert.ToDecimal(foundcontent[0]["s_price_us"].ToString()), 2);
                }
                else
                {
                    row["UnitPrice"] = 0;
                }


                // ItemDisc stores the catalog discount percent for display; the VAT and total
                // below read the discount from the catalog row.
                row["ItemDisc"] = Math.Round(Convert.ToDecimal(foundcontent[0]["discount"]), 3);
                /// check vatToAdd
                if (checkEditVat.Checked)
                {
                    // Same per-unit VAT as in refreshGrid: with price 50000, discount 0 and
                    // vatperc 11 it is 5500. With the VAT box unchecked it is 0.
                    row["VatAmount"] = Math.Round(Convert.ToDecimal(foundcontent[0]["vatperc"].ToString()) *
                        (Convert.ToDecimal(row["UnitPrice"].ToString()) - Convert.ToDecimal(foundcontent[0]["discount"].ToString()) * Convert.ToDecimal(row["UnitPrice"].ToString())/100)/100, 
                        3);
                }
                else
                {
                   row["VatAmount"] = 0;
                }

                // With quantity 1 the total is the discounted price plus VAT, 50000 + 5500 = 55500
                // in the example above.
                row["Sumtot"] = Math.Round(
                    (Convert.ToDecimal(row["UnitPrice"].ToString()) -
                    (Convert.ToDecimal(foundcontent[0]["discount"].ToString()) * Convert.ToDecimal(row["UnitPrice"].ToString()) / 100) +
                    Convert.ToDecimal(row["VatAmount"]))
                    * Convert.ToDecimal(row["ItemQty"].ToString())
                                    , 3);
                // Column lookup by name falls back to a case-insensitive match, so "catcode" fills
                // the CatCode column.
                row["catcode"] = foundcontent[0]["itemcategory"].ToString();
                // The string is converted to decimal by the VatPerc column's type.
                row["VatPerc"] = foundcontent[0]["vatperc"].ToString();
                // AcceptChanges leaves the new row Unchanged, so a later Delete only marks it
                // until the table is committed again. Totals are not recomputed here;
                // calculateTotal is a separate call.
                dtnew.Rows.Add(row);
                dtnew.AcceptChanges();

            }
            catch (Exception ex)
            {
                // A code missing from the catalog or a non-numeric catalog field ends up here, and
                // no row is added.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Insert row error", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);
            }

        }




    }
}
