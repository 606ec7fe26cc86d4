/*
 * A point-of-sale form that builds a sales invoice from menus and items and keeps its running
 * totals in two currencies. The constructor loads the menu table and builds the left menu buttons.
 * The Load handler then reads currencies, warehouses and accounts, applies the stored defaults and
 * loads the item list. InsertRow turns a chosen item into a priced line in dtnew, and
 * calculateTotal sums those lines into the total boxes and bar totals. enabledControl moves the
 * buttons and the receipt flags through the Start, Add, Save and Clear states, and all methods
 * share the form's DataTables and currency fields.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.WinExplorer;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using WinPosApp.Models;
using WinPosApp.Properties;

namespace WinPosApp.Views
{
    public partial class NewPosDirectXForm : DirectXForm
    {
        private DevExpress.XtraEditors.DirectXFormContainerControl directXFormContainerControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlLeft;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ButtonEdit buttonEditFindMain;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView winExplorerView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1_submenucode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_subimage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_describe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1_itemcode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_itemname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_itemsize;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4_menucode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5_submenucode;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditAcc;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelRow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClear;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMinus;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPlus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckButton checkButtonAll_Items;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItemCur;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItemVat;
        private DevExpress.XtraBars.BarEditItem barEditItemB_Total;
        private DevExpress.XtraBars.BarEditItem barEditItemS_Total;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1_AccNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_FullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_SmsMobile;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItemPrint;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditCost;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_itemref;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn clmnitemcode;
        private DevExpress.XtraGrid.Columns.GridColumn clmndescription;
        private DevExpress.XtraGrid.Columns.GridColumn clmnunit;
        private DevExpress.XtraGrid.Columns.GridColumn clmnqty;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditQty;
        private DevExpress.XtraGrid.Columns.GridColumn clmnunitprice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditPrice;
        private DevExpress.XtraGrid.Columns.GridColumn clmndisc;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditDisc;
        private DevExpress.XtraGrid.Columns.GridColumn clmnvat;
        private DevExpress.XtraGrid.Columns.GridColumn clmntotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditPrices;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1_UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_CurSign;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_ItemQty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4_InvDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5_InvNbr;
        private DevExpress.XtraEditors.TextEdit textEditCostPrice;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.TextEdit textEditNetTotal;
        private DevExpress.XtraEditors.TextEdit textEditVat;
        private DevExpress.XtraEditors.TextEdit textEditDiscount;
        private DevExpress.XtraEditors.TextEdit textEditSumTot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Uprice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TotalQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRecieptAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.MemoEdit txtnote;
        private DevExpress.XtraEditors.TextEdit textEditBalance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBalance;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private System.ComponentModel.IContainer components = null;

        SetUpdate SetUpdatInv = new SetUpdate();
        /// <summary>
        /// Every read goes through this object; the numeric selector picks the query, and the
        /// result comes back as a new DataTable that replaces the field it is assigned to.
        /// </summary>
        GetData GetAll = new GetData();
        DataTable dtSetdefault = new DataTable();
        DataTable dtaccount = new DataTable();
        DataTable dtCur = new DataTable();
        DataTable MenuDataTable = new DataTable();
        DataTable SubMenuDataTable = new DataTable();
        DataTable ItemsDataTable = new DataTable();
        /// <summary>
        /// dtnew holds the invoice lines. InsertRow writes ItemCode, ItemName, ItemUnit, ItemQty,
        /// WhsCode, UnitPrice, ItemDisc, CostPrice, VatAmount, Sumtot, VatPerc and MenuCode, so
        /// those columns must exist before a line is added; otherwise the indexer throws and
        /// InsertRow's catch shows the message.
        /// </summary>
        DataTable detailedTempToSave = new DataTable();
        DataTable dtnew = new DataTable();
        DataTable dtWhs = new DataTable();
        DataTable dtInvoices = new DataTable();
        DataTable dtBalances = new DataTable();
        Image MenuImage = Resources.emptyImage;
        string MainCode = string.Empty;
        /// <summary>
        /// Set on load to the code of the first submenu row, when that table already has rows.
        /// </summary>
        string SubCode = string.Empty;
        /// <summary>
        /// The invoice type filters the account query and decides whether the discount column
        /// follows the sale-discount setting.
        /// </summary>
        string Inv_Type = "SAL";
        string User_Name = string.Empty;
        string Pos_Name = string.Empty;
        string Whs_Code = string.Empty;
        string Unit_Code = string.Empty;
        string DefaultAcc = string.Empty;
        /// <summary>
        /// These start from the public secondary-currency values; SetDefault overwrites Cur_Code,
        /// and overwrites Cur_Rate and Cur_Oper only when dtCur has a row for the default currency.
        /// Cur_Sign is not changed by this code.
        /// </summary>
        string Cur_Code = PublicVariables.SecCurCode;
        string Cur_Oper = PublicVariables.SecOper;
        string Cur_Sign = PublicVariables.SecSign;
        decimal Cur_Rate = PublicVariables.SecRate;
        /// <summary>
        /// Sum of the lines' Sumtot, which already include VAT; calculateTotal sets it back to zero
        /// before each pass.
        /// </summary>
        decimal nettotal = 0;
        bool Is_With_Vat = false;
        bool Is_Disc_Sal = false;
        /// <summary>
        /// Both flags are written only by enabledControl: Save sets readyToReceipt, Start and Clear
        /// clear it, and only Start and Save reset InvoiceAlreadyReceived.
        /// </summary>
        bool readyToReceipt = false;
        bool InvoiceAlreadyReceived = false;
        int InvoiceNo = 0;

        /// <summary>
        /// InitializeComponent must run first so the controls exist before they are sized and
        /// filled. getLoadMaindata then loads the menus and builds the left buttons before the Load
        /// event fires.
        /// </summary>
        public NewPosDirectXForm()
        {
            InitializeComponent();
            xtraScrollableControlLeft.Size = layoutControlItem2.Size;
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            // The all-items toggle starts from the GetAllItemsFilter value.
            checkButtonAll_Items.Checked = GetAllItemsFilter;
            getLoadMaindata();
        }
        /// <summary>
        /// The order of the steps matters. dtCur is loaded before SetDefault, which looks up the
        /// default currency's rate in it. getItems runs after SetDefault so that prices are queried
        /// for the default currency. Any exception stops the remaining steps and is shown in a
        /// message box.
        /// </summary>
        private void NewPosDirectXForm_Load(object sender, EventArgs e)
        {
            try
            {              
                dateEdit1.EditValue = DateTime.Now;
                dtCur = GetAll.getAll(5);
                dtWhs = GetAll.getAll(12);
                // The first warehouse row gives a starting warehouse code, which SetDefault later
                // replaces with defaultWhs. With no warehouse rows, Rows[0] throws and loading
                // stops at this point.
                Whs_Code = dtWhs.Rows[0]["WhsCode"].ToString();
                dtaccount = GetAll.getAllFunction(16, 0, Inv_Type);
                searchLookUpEditAcc.Properties.DataSource = dtaccount;
                searchLookUpEditAcc.Properties.ValueMember = "AccNumber";
                searchLookUpEditAcc.Properties.DisplayMember = "FullName";
                // SubMenuDataTable starts empty, so this binding and the first SubCode only happen
                // if a submenu load has already filled it.
                if (SubMenuDataTable.Rows.Count > 0)
                {
                    gridControl2.DataSource = SubMenuDataTable;
                    SubCode = SubMenuDataTable.Rows[0]["submenucode"].ToString();
                }
                reloading();
                SetDefault();
                getItems();
                enabledControl("Start");              
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Each state sets the five edit buttons together. Start and Clear differ only in that
        /// Clear leaves InvoiceAlreadyReceived as it is. Add enables editing and resets InvoiceNo
        /// but does not touch the account lookup or the flags. Save locks editing and the account
        /// while leaving Clear enabled. Any other state string changes nothing.
        /// </summary>
        private void enabledControl(string stateOfProcess)
        {
            switch (stateOfProcess)
            {
                case "Start":
                    simpleButtonPlus.Enabled = false;
                    simpleButtonMinus.Enabled = false;
                    simpleButtonDelRow.Enabled = false;
                    simpleButtonClear.Enabled = false;
                    simpleButtonSave.Enabled = false;                    
                    searchLookUpEditAcc.Enabled = true;
                    readyToReceipt = false;
                    InvoiceAlreadyReceived = false;
                    break;
                case "Add":
                    simpleButtonPlus.Enabled = true;
                    simpleButtonMinus.Enabled = true;
                    simpleButtonDelRow.Enabled = true;
                    simpleButtonClear.Enabled = true;
                    simpleButtonSave.Enabled = true;                    
                    InvoiceNo = 0;
                    break;

                case "Save":
                    simpleButtonPlus.Enabled = false;
                    simpleButtonMinus.Enabled = false;
                    simpleButtonDelRow.Enabled = false;
                    simpleButtonClear.Enabled = true;
                    simpleButtonSave.Enabled = false;
                    searchLookUpEditAcc.Enabled = false;
                    readyToReceipt = true;
                    InvoiceAlreadyReceived = false;
                    break;
                case "Clear":
                     simpleButtonPlus.Enabled = false;
                     simpleButtonMinus.Enabled = false;
                     simpleButtonDelRow.Enabled = false;
                     simpleButtonClear.Enabled = false;
                     simpleButtonSave.Enabled = false;                   
                     searchLookUpEditAcc.Enabled = true;
                     readyToReceipt = false;
                    break;
            }
        }
        private void getItems()
        {
            // The old table is cleared and then replaced by the new query result, so the grid is
            // rebound to a new table object rather than refilled in place.
            ItemsDataTable.Clear();
            ItemsDataTable = GetAll.getAllFunction(18, 0, Cur_Code);
            gridControl1.DataSource = ItemsDataTable;
        }
        /// <summary>
        /// Only the first defaults row is read. With no rows, every field keeps its initial value
        /// and the column setup in GridColumnVisible is skipped.
        /// </summary>
        void SetDefault()
        {
            try
            {

                dtSetdefault = GetAll.getAll(6);
                if (dtSetdefault.Rows.Count > 0)
                {


                    DataRow dr = dtSetdefault.Rows[0];
                    DefaultAcc = dr["cachAcc"].ToString();
                    searchLookUpEditAcc.EditValue = DefaultAcc;
                    txtnote.Text = "Cash Invoice On " + dr["cashName"].ToString().Trim();
                    // Convert.ToBoolean on the text needs "True" or "False" (in any case); any
                    // other text throws a FormatException, which the catch shows, and the rest of
                    // the defaults are left unapplied.
                    Is_With_Vat = Convert.ToBoolean(dr["withVat"].ToString());
                    Whs_Code = dr["defaultWhs"].ToString().Trim();
                    Unit_Code = dr["defaultUnit"].ToString().Trim();
                    Is_Disc_Sal = Convert.ToBoolean(dr["withSaleDisc"].ToString());
                    Cur_Code = dr["defCur"].ToString();
                    // Currency "01" is treated as the base currency throughout the form, with
                    // whole-number amounts; the toggle is on for any other currency.
                    if (Cur_Code == "01")
                    {
                        barToggleSwitchItemCur.Checked = false;
                    }
                    else
                    {
                        barToggleSwitchItemCur.Checked = true;
                    }
                    FormatTextsAmount(Cur_Code);
                    // Single quotes are doubled so that the currency code cannot end the filter
                    // literal; a null code is matched as empty.
                    DataRow drCur = dtCur.Select("CurCode = '" + (Cur_Code ?? string.Empty).Replace("'", "''") + "'").FirstOrDefault();
                    if (drCur != null)
                    {
                        // The working rate is the product of the two rates, for example B_Rate
                        // 1500 and S_Rate 1 give 1500. If no row matches, the rate and operator
                        // keep their earlier values.
                        Cur_Rate = Convert.ToDecimal(drCur["B_Rate"].ToString()) * Convert.ToDecimal(drCur["S_Rate"].ToString());
                        Cur_Oper = drCur["S_Oper"].ToString();
                    }
                    // Called last, so the VAT, unit and discount settings read above are already
                    // in place when the columns are shown or hidden.
                    GridColumnVisible();
                }


            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Set default error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Currency "01" uses "n0", so 1234.6 is shown as 1,235 under a culture that groups with
        /// commas. Other currencies use "n2". Only the net total gets a display format, while both
        /// the net total and the line-sum boxes get the matching edit mask.
        /// </summary>
        private void FormatTextsAmount(string curcode)
        {
            if (curcode == "01")
            {
                textEditNetTotal.Properties.DisplayFormat.FormatType = FormatType.Numeric;
                textEditNetTotal.Properties.DisplayFormat.FormatString = "n0";
                textEditNetTotal.Properties.MaskSettings.MaskExpression = "n0";
                textEditSumTot.Properties.MaskSettings.MaskExpression = "n0";
            }
            else
            {
                textEditNetTotal.Properties.DisplayFormat.FormatType = FormatType.Numeric;
                textEditNetTotal.Properties.DisplayFormat.FormatString = "n2";
                textEditNetTotal.Properties.MaskSettings.MaskExpression = "n2";
                textEditSumTot.Properties.MaskSettings.MaskExpression = "n2";
            }
        }
        /// <summary>
        /// Errors are shown rather than rethrown, so the form still finishes building when the menu
        /// query fails.
        /// </summary>
        void getLoadMaindata()
        {
            try
            {
                MenuDataTable = GetAll.getAll(20); 
                AddLeftMenuButtons();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        void getLoadSubdata(string MenuCode)
        {
            try
            {

                // The table reference is replaced, and with no rows the grid is unbound, so the
                // previous submenu's tiles do not stay on screen.
                SubMenuDataTable = GetAll.getAllFunction(3, 0, MenuCode);
                if (SubMenuDataTable.Rows.Count > 0)
                {
                    gridControl2.DataSource = SubMenuDataTable;
                    winExplorerView1.RefreshData();

                }
                else
                {
                    gridControl2.DataSource = null;
                    winExplorerView1.RefreshData();
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        void GridColumnVisible()
        {
          
            // The VAT toggle is on, and enabled, only when VAT applies, so lines take no VAT
            // without it. When it applies, the toggle is also hidden, so VAT stays on.
            barToggleSwitchItemVat.Checked = Is_With_Vat;
            barToggleSwitchItemVat.Enabled = Is_With_Vat;
            if (Is_With_Vat)
            {
                barToggleSwitchItemVat.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                
            }
            // Columns are only ever hidden here, apart from the discount column, so a later call
            // with different settings does not bring back the unit or VAT columns.
            if (Unit_Code == "No")
            {
                gridView3.Columns["ItemUnit"].Visible = false;
            }
            if (!Is_With_Vat)
            {
                gridView3.Columns["VatAmount"].Visible = false;
            }

            // For sale invoices the discount column follows the sale-discount setting; other types
            // leave it as it was.
            if (Inv_Type == "SAL")
            {
                gridView3.Columns["ItemDisc"].Visible = Is_Disc_Sal;
            }
        }
        void RefreshGetItems()
        {
            //select and refresh items
            int current_row_index = gridView1.FocusedRowHandle;
            ItemsDataTable.Clear();
            ItemsDataTable = GetAll.getAllFunction(18, 0, Cur_Code);
            gridControl1.DataSource = ItemsDataTable;
            // Focus is restored only when the earlier focus was past the first row and the new
            // list has rows.
            if (current_row_index > 0 && ItemsDataTable.Rows.Count > 0)
            {

                gridView1.RefreshData();
                gridView1.FocusedRowHandle = current_row_index;
            }

        }
        public void InsertRow(string Itemcode)
        {
            try
            {
                // Single quotes are doubled so an item code containing a quote cannot end the
                // filter literal. If no item matches, dr[0] throws and the catch below shows the
                // message; the line is only added to dtnew once filled, so no empty row is left.
                DataRow[] dr = ItemsDataTable.Select("itemcode = '" + (Itemcode ?? string.Empty).Replace("'", "''") + "' ");

                // The new line is filled through its own row, whichever grid row holds the focus,
                // and AcceptChanges after adding it leaves no pending Added state.
                DataRow row = dtnew.NewRow();
                row["ItemCode"] = dr[0]["itemcode"].ToString();
                row["ItemName"] = dr[0]["itemname"].ToString();
                row["ItemUnit"] = dr[0]["itemunit"].ToString();
                // Every new line starts at quantity 1 and in the current warehouse, even when the
                // same item is already on the invoice.
                row["ItemQty"] = 1;
                row["WhsCode"] = Whs_Code;
                // The unit price is rounded to a whole number in the base currency "01" and to 2
                // places in any other, as the totals are; the discount and cost are kept to 2 places.
                row["UnitPrice"] = Math.Round(Convert.ToDecimal(dr[0]["Uprice"].ToString()), Cur_Code == "01" ? 0 : 2);                
                // The discount is treated as a percentage of the unit price in the price formulas
                // below.
                row["ItemDisc"] = Math.Round(Convert.ToDecimal(dr[0]["discount"]),2);
                row["CostPrice"] = Math.Round(Convert.ToDecimal(dr[0]["CostPrice"]),2);
                if (barToggleSwitchItemVat.Checked)
                {
                    // VAT is per unit, taken on the discounted price. For example, price 1000,
                    // discount 10 and vatperc 11 give 1000 - 10*1000/100 = 900, and VAT =
                    // 11*900/100 = 99, rounded to 3 places.
                    row["VatAmount"] = Math.Round((Convert.ToDecimal(dr[0]["vatperc"].ToString()) * (Convert.ToDecimal(row["UnitPrice"].ToString()) - Convert.ToDecimal(dr[0]["discount"].ToString()) * Convert.ToDecimal(row["UnitPrice"].ToString())/100))/100,3);
                }
                else
                {
                    row["VatAmount"] = 0;
                }
                // Sumtot = (discounted price + per-unit VAT) * quantity. With the numbers above,
                // (900 + 99) * 1 = 999.
                row["Sumtot"] = Math.Round(((Convert.ToDecimal(row["UnitPrice"].ToString()) - Convert.ToDecimal(dr[0]["discount"].ToString()) * Convert.ToDecimal(row["UnitPrice"].ToString())/100) + Convert.ToDecimal(row["VatAmount"])) * Convert.ToDecimal(row["ItemQty"].ToString()),3);
                row["VatPerc"] = dr[0]["vatperc"].ToString();
                row["MenuCode"] = dr[0]["menucode"].ToString();
                dtnew.Rows.Add(row);
                dtnew.AcceptChanges();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Insert row error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the total boxes, then rebuilds them from dtnew on every call, so it must run
        /// after any change to the lines or to the discount box.
        /// </summary>
        void calculateTotal()
        {
            try
            {
                textEditSumTot.EditValue = 0.0;
                textEditNetTotal.EditValue = 0.0;
                textEditVat.EditValue = 0.0;
                decimal TotalVat = 0;
                decimal Discount = 0;
                nettotal = 0;
                // With no lines, the totals stay at zero and the form returns to the Start state.
                if (dtnew.Rows.Count > 0)
                {
                    for (int i = 0; i < dtnew.Rows.Count; i++)
                    {
                        nettotal = nettotal + Convert.ToDecimal(dtnew.Rows[i]["Sumtot"].ToString());
                        // VatAmount is stored per unit, so it is multiplied by the quantity here.
                        // Sumtot already includes quantity and VAT.
                        TotalVat = TotalVat + Convert.ToDecimal(dtnew.Rows[i]["VatAmount"].ToString()) * Convert.ToDecimal(dtnew.Rows[i]["ItemQty"].ToString());
                    }
                    // The discount is a flat amount taken from the whole invoice. An empty
                    // discount box makes ToString or Convert throw, and the catch shows the
                    // message.
                    Discount = Convert.ToDecimal(textEditDiscount.EditValue.ToString());
                    textEditSumTot.Text = Math.Round(nettotal, 2).ToString();
                    textEditVat.Text = Math.Round(TotalVat, 2).ToString();
                    // For "01", the base total is rounded to whole units and the other total is
                    // divided by the rate. For example, 1,500,000 with no discount and a rate of
                    // 1500 gives 1,500,000 and 1000.00. For "02", the total is multiplied by the
                    // rate instead. Any other code leaves both bar totals as they were.
                    if (Cur_Code == "01")
                    {
                        barEditItemB_Total.EditValue = Math.Round((nettotal - Discount), 0);
                        barEditItemS_Total.EditValue = Math.Round((nettotal - Discount) / Cur_Rate, 2);
                    }
                    else if (Cur_Code == "02")
                    {
                        barEditItemS_Total.EditValue = Math.Round((nettotal - Discount), 2);
                        barEditItemB_Total.EditValue = Math.Round((nettotal - Discount) * Cur_Rate ,0);
                    }

                    // The grand total is nettotal, which already holds the VAT, less the discount.
                    textEditNetTotal.EditValue =  Math.Round((nettotal - Discount), 2); 
                }
                else { enabledControl("Start");}
                
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Calculate Total Wrong", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
