/*
 * Windows form for entering a stock invoice of type PUR, SAL or OPN, either as a new invoice or
 * loaded for editing. The constructor fetches the menu table and puts the toolbar in its start
 * state. The Load handler then runs a fixed sequence: it binds the menus, reads currencies into
 * dtCur, fills the type lookup, applies the settings row through SetDefault, builds the row table,
 * picks add or edit mode from Action_Type, and binds the item lookup. Currency state in Cur_Code,
 * Cur_Rate, Cur_Oper and the OtherCur_ fields is shared by these steps and read by the two price
 * conversions, which rewrite the rows of dtnew in opposite directions.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WinPosApp.Models;
using InvTypes = WinPosApp.Views.StockReturnInvoice.InvTypes;

namespace WinPosApp.Views
{
    public partial class StockInvoiceForm : DevExpress.XtraEditors.DirectXForm
    {
        /// <summary>
        /// Data-access object; getAll and getAllFunction, keyed by the numbers passed in, supply
        /// the menu, currency, settings and item tables read in this code.
        /// </summary>
        Models.GetData GetAll = new Models.GetData();
        Models.SetUpdate SetUpdatInv = new SetUpdate();
        /// <summary>
        /// CompInfo.DefaulCur gives the currency used before the settings row is applied.
        /// </summary>
        Models.CompanyInfo CompInfo = new CompanyInfo();
        /// <summary>
        /// Currency rows, searched by CurCode; B_Rate, S_Rate, S_Oper and CurSign are read from the
        /// matching row. SetDefault and SetOtherCurRate both search it, so Load fills it before
        /// calling them.
        /// </summary>
        DataTable dtCur = new DataTable();
        DataTable dtSetdefault = new DataTable();
        DataTable dtaccount = new DataTable();
        DataTable dtUnits = new DataTable();
        DataTable dtitems1 = new DataTable();
        DataTable MenuDataTable = new DataTable();
        DataTable SubMenuDataTable = new DataTable();
        /// <summary>
        /// Rows of the invoice grid; the price conversions read and write its UnitPrice and
        /// OtherPrice columns.
        /// </summary>
        DataTable dtnew = new DataTable();
        DataTable tempInv = new DataTable();
        DataTable dtWhs = new DataTable();
        DataTable dtInvoices = new DataTable();
        DataTable QtyTable = new DataTable();
        DataTable dtBalances = new DataTable();

        public string User_Name;
        public string MainCode = string.Empty;
        public string SubCode = string.Empty;
        public string Cur_Sign;
        public string Cur_Code;
        public string Cur_Oper;
        public string Acc_Group = string.Empty;
        public string Acc_Number;
        public string Acc_Name;
        public string Pos_Name;
        /// <summary>
        /// Read by Load, SetActionsText and GridColumnVisible but not by the constructor, so the
        /// caller can set it after construction as long as it does so before the form loads.
        /// </summary>
        public string Inv_Type;
        /// <summary>
        /// "Add" or "Edit" selects the mode in GetEditUpdate; any other value leaves Option and the
        /// toolbar as the constructor set them.
        /// </summary>
        public string Action_Type;

        /// <summary>
        /// The text "No" in Whs_Code or Unit_Code hides the matching grid column in
        /// GridColumnVisible.
        /// </summary>
        string Whs_Code = string.Empty;
        string Unit_Code = string.Empty;
        string DefaultAcc = string.Empty;

        /// <summary>
        /// "No" marks that there is no second currency; SetDefault and SetOtherCurRate both test
        /// for it.
        /// </summary>
        string OtherCur_Code = "No";
        string OtherCur_Oper = string.Empty;
        string OtherCur_Sign = "No";
        /// <summary>
        /// A rate of 1 keeps the price conversions from scaling prices until a real rate is read.
        /// </summary>
        decimal OtherCur_Rate = 1;

        public int Inv_Nbr = 0;
        /// <summary>
        /// GetEditUpdate sets 1 for a new invoice and 2 for an edit; enabledControl("Add") keeps
        /// Inv_Nbr only when this is 2, and "Clear" sets it back to 1.
        /// </summary>
        public int Option = 0;
        /// <summary>
        /// Evaluated when the form is constructed. Load shows it in the date editor, and Add mode
        /// then overwrites the editor with the current time.
        /// </summary>
        public DateTime Inv_date = DateTime.Now;

        int IndexRow = 0;

        decimal nettotal;
        /// <summary>
        /// Product of B_Rate and S_Rate for the current currency, e.g. 1 × 3.75 = 3.75; it stays 0
        /// if the code is never found in dtCur.
        /// </summary>
        decimal Cur_Rate;

        /// <summary>
        /// readyToReceipt becomes true only in the "Save" toolbar state. InvoiceAlreadyReceived is
        /// set to false by getLoadMaindata and by the Start, OnEdit and Save states.
        /// </summary>
        bool Is_With_Vat = false, Is_Disc_Pur = false, Is_Disc_Sal = false, readyToReceipt = false, InvoiceAlreadyReceived = false;
        /// <summary>
        /// Choices for the type lookup; SetActionsText fills it.
        /// </summary>
        List<InvTypes> InvType = new List<InvTypes>();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.DirectXFormContainerControl directXFormContainerControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmnitemcode;
        private DevExpress.XtraGrid.Columns.GridColumn clmndescription;
        private DevExpress.XtraGrid.Columns.GridColumn clmnunit;
        private DevExpress.XtraGrid.Columns.GridColumn clmnqty;
        private DevExpress.XtraGrid.Columns.GridColumn clmnunitprice;
        private DevExpress.XtraGrid.Columns.GridColumn clmndisc;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditDisc;
        private DevExpress.XtraGrid.Columns.GridColumn clmnvat;
        private DevExpress.XtraGrid.Columns.GridColumn clmntotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEditItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditPrice;
        private DevExpress.XtraEditors.TextEdit textEditAccName;
        private DevExpress.XtraEditors.TextEdit textEditInvNbr;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditAcc;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditAccView;
        private DevExpress.XtraEditors.DateEdit dateEditInv;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAcc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1_itemcode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_itemname;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit textEditSumTot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1_AccNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_FullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_SmsMobile;
        private DevExpress.XtraEditors.TextEdit textEditVat;
        private DevExpress.XtraEditors.TextEdit textEditDiscount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit textEditNetTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_Uprice;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.Columns.GridColumn clmnwhs;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWhs;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditUnit;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1_menuimage;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2_menucode;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3_describe;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn4_catcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView winExplorerView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1_submenucode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_subimage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_describe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5_menucode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6_submenucode;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemInsert;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItemCur;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItemVat;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemDelRow;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemClear;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemExit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_OtherPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditOtherPrice;
        private DevExpress.XtraBars.BarCheckItem barCheckItemAddCol;
        private DevExpress.XtraEditors.TextEdit EditItemQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditPrices;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1_UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_CurSign;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_ItemQty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4_InvDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5_InvNbr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit textEditCost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4_CostPrice;
        private DevExpress.XtraEditors.TextEdit textEditBalance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBalance;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRecieptAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;

        public StockInvoiceForm()
        {
            // enabledControl sets properties of designer-created bar items and the account lookup,
            // so InitializeComponent must run first.
            InitializeComponent();
            // Only fetches the menu table here; Load binds it to the tile grid later.
            getLoadMaindata();
            enabledControl("Start");
        }
        private void StockInvoiceForm_Load(object sender, EventArgs e)
        {
            try
            {
                dateEditInv.EditValue = Inv_date;
                // The first menu row supplies MainCode. With no rows, the tile grid stays unbound
                // and MainCode stays empty.
                if (MenuDataTable.Rows.Count > 0)
                {
                    gridControl2.DataSource = MenuDataTable;
                    MainCode = MenuDataTable.Rows[0]["menucode"].ToString();
                }
                dtCur = GetAll.getAll(5);

                // Provisional currency: SetDefault replaces Cur_Code with the settings defCur
                // whenever the settings table has a row.
                Cur_Code = CompInfo.DefaulCur.ToString();
                FormatTextsAmount(Cur_Code);

                // If no row matches, Cur_Rate and Cur_Oper keep their earlier values (0 and null
                // on first load).
                DataRow dr = dtCur.Select("CurCode = '" + Cur_Code + "'").FirstOrDefault();
                if (dr != null)
                {
                    Cur_Rate = Convert.ToDecimal(dr["B_Rate"].ToString()) * Convert.ToDecimal(dr["S_Rate"].ToString());
                    Cur_Oper = dr["S_Oper"].ToString();
                }

                // Order matters here. SetDefault needs dtCur from above to resolve both
                // currencies. CreateTempTable runs before GetEditUpdate because adding or filling
                // rows works on that table. The item list below is fetched last, so it uses the
                // currency chosen by SetDefault.
                SetActionsText();
                LoadData();

                SetDefault(Inv_Type);

                CreateTempTable();

                GetEditUpdate();

                RecActionOption(Action_Type, Acc_Group);

                dtitems1 = GetAll.getAllFunction(18, 0, Cur_Code);
                repositoryItemSearchLookUpEditItems.DataSource = dtitems1;
                // The item code serves as both stored value and displayed text in the grid cell.
                repositoryItemSearchLookUpEditItems.ValueMember = "itemcode";
                repositoryItemSearchLookUpEditItems.DisplayMember = "itemcode";
                repositoryItemSearchLookUpEditItems.NullText = string.Empty;
                repositoryItemSearchLookUpEditItems.BestFitMode = BestFitMode.BestFitResizePopup;

                searchLookUpEditAcc.Focus();
            }
            catch (Exception ex)
            {
                // SetDefault, SetActionsText, GetEditUpdate and SetOtherCurRate each catch and
                // report their own errors and let Load go on. This handler only sees what escapes
                // the other steps, and it skips every step after the one that failed.
                XtraMessageBox.Show(ex.Message, "Load data error 01", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reads the first settings row. invtype chooses the default account, captions, account
        /// name and memo. A value other than the three codes leaves those unchanged, but the VAT,
        /// warehouse, unit, discount and currency settings below still apply.
        /// </summary>
        private void SetDefault(string invtype)
        {
            try
            {
                dtSetdefault = GetAll.getAll(6);
                // With an empty settings table nothing is changed, including column visibility,
                // and Cur_Code stays at the company default.
                if (dtSetdefault.Rows.Count > 0)
                {
                    DataRow dr = dtSetdefault.Rows[0];
                    switch (invtype)
                    {
                        case "PUR":
                            DefaultAcc = dr["purDefaultAcc"].ToString();
                            barButtonItemSave.Caption = "Save Purchase Invoice";
                            layoutControlItemAcc.Text = "Supplier Acc#";
                            layoutControlItemName.Text = "Supplier Name";
                            textEditAccName.Text = dr["supAccName"].ToString();
                            // Only the memo text is trimmed; the name field keeps any padding from
                            // the table.
                            memoEdit1.Text = "Purchase Invoice from " + dr["supAccName"].ToString().Trim();
                            break;
                        case "SAL":
                            DefaultAcc = dr["cachAcc"].ToString();
                            barButtonItemSave.Caption = "Save Sales Invoice";
                            layoutControlItemAcc.Text = "Customer Acc#";
                            layoutControlItemName.Text = "Customer Name";
                            textEditAccName.Text = dr["cashName"].ToString();
                            memoEdit1.Text = "Sale Invoice To " + dr["cashName"].ToString().Trim();
                            break;
                        case "OPN":
                            DefaultAcc = dr["opnDefaultAcc"].ToString();
                            barButtonItemSave.Caption = "Save Opening Qty";
                            layoutControlItemAcc.Text = "Stock Acc#";
                            layoutControlItemName.Text = "Stock Acc Name";
                            textEditAccName.Text = dr["opnAccName"].ToString();
                            memoEdit1.Text = "Open Invoice from " + dr["opnAccName"].ToString().Trim();
                            break;
                    }

                    // With an unrecognised type, DefaultAcc keeps its previous value, which is
                    // empty on first use.
                    Acc_Number = DefaultAcc;
                    searchLookUpEditAcc.EditValue = DefaultAcc;
                    // Convert.ToBoolean accepts only "True" or "False" in any letter case. Any
                    // other text throws FormatException, which the catch below reports, and the
                    // remaining settings are skipped.
                    Is_With_Vat = Convert.ToBoolean(dr["withVat"].ToString());
                    Whs_Code = dr["defaultWhs"].ToString().Trim();
                    Unit_Code = dr["defaultUnit"].ToString().Trim();
                    Is_Disc_Sal = Convert.ToBoolean(dr["withSaleDisc"].ToString());
                    Is_Disc_Pur = Convert.ToBoolean(dr["withPurDisc"].ToString());

                    // Overrides the company default currency that Load read.
                    Cur_Code = dr["defCur"].ToString();

                    DataRow dr1 = dtCur.Select("CurCode = '" + Cur_Code + "'").FirstOrDefault();
                    if (dr1 != null)
                    {
                        Cur_Rate = Convert.ToDecimal(dr1["B_Rate"].ToString()) * Convert.ToDecimal(dr1["S_Rate"].ToString());
                        Cur_Oper = dr1["S_Oper"].ToString();
                        Cur_Sign = dr1["CurSign"].ToString();

                        // Only the code "02" disables the currency toggle and sets its caption to
                        // the sign; with any other code the toggle is left as it was.
                        if (Cur_Code == "02")
                        {
                            barToggleSwitchItemCur.Enabled = false;
                            barToggleSwitchItemCur.Caption = Cur_Sign;
                        }
                    }
                    // The switch caption takes the sign of the settings currency read above.
                    FormatTextsAmount(Cur_Code);
                    // With "No", the other-currency column button is disabled and its caption
                    // becomes "0". With any other code, SetOtherCurRate looks up the rate and may
                    // reprice existing rows.
                    OtherCur_Code = dr["defOtherCur"].ToString();
                    if(OtherCur_Code == "No")
                    {
                        OtherCur_Rate = 1;
                        barCheckItemAddCol.Enabled = false;
                        barCheckItemAddCol.Caption = "0";
                    }
                    else
                    {
                        SetOtherCurRate(OtherCur_Code);
                    }
                    
                    // Runs after every flag and code above has been read, because visibility
                    // depends on all of them.
                    GridColumnVisible();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Set default error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Each state sets which toolbar buttons are enabled and the receipt flags. "Add" resets
        /// Inv_Nbr of a new invoice (an invoice being edited keeps its number) but leaves the
        /// account lookup and the receipt flags as they are. "Clear" leaves
        /// InvoiceAlreadyReceived unchanged.
        /// </summary>
        private void enabledControl(string stateOfProcess)
        {
            switch (stateOfProcess)
            {
                case "Start":
                    barButtonItemInsert.Enabled = true;
                    barButtonItemDelRow.Enabled = false;
                    barButtonItemClear.Enabled = false;
                    barButtonItemSave.Enabled = false;
                    searchLookUpEditAcc.Enabled = true;

                    readyToReceipt = false;
                    InvoiceAlreadyReceived = false;
                    break;
                case "OnEdit":
                    barButtonItemInsert.Enabled = true;
                    barButtonItemDelRow.Enabled = true;
                    barButtonItemClear.Enabled = true;
                    barButtonItemSave.Enabled = true;
                    searchLookUpEditAcc.Enabled = true;

                    readyToReceipt = false;
                    InvoiceAlreadyReceived = false;

                    break;
                case "Add":
                    barButtonItemInsert.Enabled = true;
                    barButtonItemDelRow.Enabled = true;
                    barButtonItemClear.Enabled = true;
                    barButtonItemSave.Enabled = true;
                    if (Option != 2) Inv_Nbr = 0;
                    break;
                case "Save":
                    barButtonItemInsert.Enabled = false;
                    barButtonItemDelRow.Enabled = false;
                    barButtonItemClear.Enabled = true;
                    barButtonItemSave.Enabled = false;
                    searchLookUpEditAcc.Enabled = false;

                    readyToReceipt = true;
                    InvoiceAlreadyReceived = false;

                    break;
                case "Clear":
                    // Clearing ends an edit: the next invoice entered is a new one.
                    Option = 1;
                    barButtonItemInsert.Enabled = true;
                    barButtonItemDelRow.Enabled = false;
                    barButtonItemClear.Enabled = false;
                    barButtonItemSave.Enabled = false;
                    searchLookUpEditAcc.Enabled = true;

                    readyToReceipt = false;
                    break;
            }
        }
        /// <summary>
        /// Columns hidden for a "No" unit, a "No" warehouse or no VAT are never made visible again
        /// here, so repeat calls can only hide more. ItemDisc is set either way by type, with OPN
        /// following the purchase flag. Any other Inv_Type leaves ItemDisc as designed. The check
        /// reads the Inv_Type field, not SetDefault's parameter.
        /// </summary>
        private void GridColumnVisible()
        {
            barToggleSwitchItemVat.Enabled = Is_With_Vat;
            if (Unit_Code == "No")
            {
                gridView1.Columns["ItemUnit"].Visible = false;
            }
            if (Whs_Code == "No")
            {
                gridView1.Columns["WhsCode"].Visible = false;
            }
            if (!Is_With_Vat)
            {
                gridView1.Columns["VatAmount"].Visible = false;
            }
            if (Inv_Type == "SAL")
            {
                gridView1.Columns["ItemDisc"].Visible = Is_Disc_Sal;
            }
            if (Inv_Type == "PUR")
            {
                gridView1.Columns["ItemDisc"].Visible = Is_Disc_Pur;
            }
            if (Inv_Type == "OPN")
            {
                gridView1.Columns["ItemDisc"].Visible = Is_Disc_Pur;
            }

        }
        /// <summary>
        /// The other currency's rate is S_Rate alone, unlike the main currency, whose rate is the
        /// product of B_Rate and S_Rate.
        /// </summary>
        private void SetOtherCurRate(string othercurcode)
        {
            try
            {
                // An empty code changes nothing, and the column button keeps its state.
                if (othercurcode != string.Empty)
                {
                    decimal othercurrate = 0;
                    DataRow dr = dtCur.Select("CurCode = '" + othercurcode + "'").FirstOrDefault();
                    // A code of "No" or one missing from dtCur disables the button but leaves the
                    // OtherCur_ fields at their earlier values.
                    if (dr != null && othercurcode != "No")
                    {
                        othercurrate = Convert.ToDecimal(dr["S_Rate"].ToString());
                        OtherCur_Code = dr["CurCode"].ToString();
                        OtherCur_Sign = dr["CurSign"].ToString();
                        OtherCur_Oper = dr["S_Oper"].ToString();
                        OtherCur_Rate = othercurrate;
                        
                        
                        barCheckItemAddCol.Enabled = true;
                        // Two decimals with thousands separators, e.g. 3.75 gives "3.75" and
                        // 1234.5 gives "1,234.50", so the caption reads "Add Other Rate " + sign +
                        // " :" + that text.
                        string rate = othercurrate.ToString("#,##0.00");
                        barCheckItemAddCol.Caption = "Add Other Rate " + OtherCur_Sign + " :" + rate;
                        // Reprices rows already in dtnew from their OtherPrice using the newly
                        // read rate.
                        CalculateRowsOtherPriceAdd();
                    }
                    else
                    {
                        barCheckItemAddCol.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Select Other Currency rate error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Derives UnitPrice from OtherPrice in every row. With operator "/" and rate 3.75, an
        /// OtherPrice of 375 gives 375 / 3.75 = 100.00. With any other operator it multiplies, so
        /// 100 gives 375.00. Math.Round here uses its default midpoint-to-even rounding.
        /// </summary>
        private void CalculateRowsOtherPriceAdd()
        {
            try
            {
                if (dtnew.Rows.Count > 0)
                {
                    decimal Fcpric = 0;
                    gridView1.Columns["OtherPrice"].Caption = "Price " + OtherCur_Sign.Trim();
                    foreach (DataRow dr in dtnew.Rows)
                    {
                        // A DBNull cell becomes "" through ToString, and Convert.ToDecimal then
                        // throws FormatException. The catch reports it, and rows already processed
                        // keep their new prices.
                        Fcpric = Convert.ToDecimal(dr["OtherPrice"].ToString());
                        // A zero or negative OtherPrice takes the multiply branch even with "/".
                        // For zero the result is 0 either way.
                        if (OtherCur_Oper == "/" && Fcpric > 0)
                        {
                            dr["UnitPrice"] = Math.Round(Fcpric / OtherCur_Rate, 2);
                        }
                        else
                        {
                            dr["UnitPrice"] = Math.Round(Fcpric * OtherCur_Rate, 2);
                        }
                    }
                    // Commits the edits, so the rows report Unchanged afterwards and any earlier
                    // row states are lost.
                    dtnew.AcceptChanges();
                    gridView1.RefreshData();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Calculate other price error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Inverse of CalculateRowsOtherPriceAdd: it derives OtherPrice from UnitPrice with the
        /// operations swapped. With "/" and rate 3.75, a UnitPrice of 100 gives 375.00, which the
        /// add conversion turns back into 100.00. With another operator it divides, so 375 gives
        /// 100.00. A rate of 0 makes the division throw DivideByZeroException, and the catch
        /// reports it.
        /// </summary>
        private void CalculateRowsOtherPriceEdit()
        {
            try
            {
                if (dtnew.Rows.Count > 0)
                {
                    decimal Fcpric = 0;
                    gridView1.Columns["OtherPrice"].Caption = "Price " + OtherCur_Sign.Trim();
                    foreach (DataRow dr in dtnew.Rows)
                    {
                        Fcpric = Convert.ToDecimal(dr["UnitPrice"].ToString());
                        // A zero or negative UnitPrice takes the divide branch even with "/".
                        if (OtherCur_Oper == "/" && Fcpric > 0)
                        {
                            dr["OtherPrice"] = Math.Round(Fcpric * OtherCur_Rate, 2);
                        }
                        else
                        {
                            // When there is no other currency, the rate is still 1, so OtherPrice
                            // is just the unit price rounded to two decimals.
                            dr["OtherPrice"] = Math.Round(Fcpric / OtherCur_Rate, 2);
                        }
                    }
                    dtnew.AcceptChanges();
                    gridView1.RefreshData();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Calculate other price error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void getLoadMaindata()
        {
            try
            {
                // Runs from the constructor, so both receipt flags start false before any toolbar
                // state is applied.
                readyToReceipt = false;
                InvoiceAlreadyReceived = false;
                MenuDataTable = GetAll.getAll(20);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads the sub-menu rows for the given menu code. An empty result unbinds the grid, so
        /// items from a previously selected menu do not stay visible.
        /// </summary>
        private void getLoadSubdata(string MenuCode)
        {
            try
            {
                SubMenuDataTable = GetAll.getAllFunction(3, 0, MenuCode);
                if (SubMenuDataTable.Rows.Count > 0)
                {
                    gridControl3.DataSource = SubMenuDataTable;
                    winExplorerView1.RefreshData();
                }
                else
                {
                    gridControl3.DataSource = null;
                    winExplorerView1.RefreshData();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void SetActionsText()
        {
            try
            {

                // Each call appends three more entries to InvType; Load calls it once.
                InvType.Add(new InvTypes { InvType = "PUR", InvDescribe = "Purchase Invoice" });
                InvType.Add(new InvTypes { InvType = "SAL", InvDescribe = "Sales Invoice" });
                InvType.Add(new InvTypes { InvType = "OPN", InvDescribe = "Opening Qty" });
                lookUpEditType.Properties.DataSource = InvType;
                lookUpEditType.Properties.ValueMember = "InvType";
                lookUpEditType.Properties.DisplayMember = "InvDescribe";
                // The description is shown only when Inv_Type matches one of the three codes;
                // otherwise the lookup shows no selection.
                lookUpEditType.EditValue = Inv_Type;
                this.Text = "Stock Transaction is: " + Inv_Type;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Fill text error 02", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void GetEditUpdate()
        {
            try
            {
                // Action_Type values other than "Add" and "Edit" do nothing here.
                switch (Action_Type)
                {
                    case "Add":
                        // Set before enabledControl runs, so a later "Add" state resets Inv_Nbr
                        // for this new invoice.
                        Option = 1;
                        dateEditInv.EditValue = DateTime.Now;
                        Inv_Nbr = 0;
                        // Relies on CreateTempTable having run earlier in Load.
                        AddRow();
                        enabledControl("Start");
                        break;
                    case "Edit":
                        // Set before the rows are filled, so that later "Add" toolbar states keep
                        // the edited invoice's number.
                        Option = 2;
                        FillEditMode();
                        // Rebuilds OtherPrice from the loaded unit prices using the rate and
                        // operator that SetDefault established.
                        CalculateRowsOtherPriceEdit();
                        enabledControl("OnEdit");
                        break;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load data error 02", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
