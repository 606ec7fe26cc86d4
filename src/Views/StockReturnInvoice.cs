/*
 * Drives a form for entering a new stock return or editing a saved one, as either a sales return
 * (SRT) or a purchase return (PRT). The constructor loads the menu table, and the Load handler
 * then runs a fixed chain: bind menus, read currency rates, fill the type list, load the unit,
 * warehouse and account lookups, apply the settings defaults for Inv_Type, build the working
 * table, and finally add a blank row or load the saved invoice, depending on Action_Type. The
 * caller must set the public Inv_Type, Action_Type and, for edits, Inv_Nbr before the form loads,
 * because the Load handler reads them. Invoice lines live in dtnew, which AddRow, FillEditMode and
 * the line grid share. enabledControl switches toolbar buttons by a state name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WinPosApp.Models;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.WinExplorer;

namespace WinPosApp.Views
{
    public partial class StockReturnInvoice : DirectXForm
    {
        /// <summary>
        /// Public fields the caller fills before showing the form. Inv_Type picks the return kind
        /// and Action_Type picks add or edit; Cur_Sign feeds the currency switch caption in
        /// FormatTextsAmount.
        /// </summary>
        public string User_Name,Cur_Sign, Cur_Code, Cur_Oper,Acc_Number,Acc_Name,Pos_Name,Inv_Type,Action_Type;
        /// <summary>
        /// Cur_Rate is the product of the currency row's B_Rate and S_Rate. For example, B_Rate 1
        /// and S_Rate 1500 give 1500. It stays 0 when no currency row matches Cur_Code.
        /// </summary>
        decimal nettotal, Cur_Rate;

        private DirectXFormContainerControl directXFormContainerControl1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroupBottom;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroupLeft;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroupRight;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroupTop;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroupCenter;
        private GridControl gridControl2;
        private TileView tileView1;
        private TileViewColumn tileViewColumn1_menuimage;
        private TileViewColumn tileViewColumn2_menucode;
        private TileViewColumn tileViewColumn3_describe;
        private TileViewColumn tileViewColumn4_catcode;
        private LayoutControlItem layoutControlItem1;
        private GridControl gridControl3;
        private WinExplorerView winExplorerView1;
        private GridColumn gridColumn1_submenucode;
        private GridColumn gridColumn2_subimage;
        private GridColumn gridColumn3_describe;
        private LayoutControlItem layoutControlItem2;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn clmnitemcode;
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEditItems;
        private GridView gridView2;
        private GridColumn gridColumn1_itemcode;
        private GridColumn gridColumn2_itemname;
        private GridColumn gridColumn3_Uprice;
        private GridColumn gridColumn5_menucode;
        private GridColumn gridColumn6_submenucode;
        private GridColumn clmndescription;
        private GridColumn clmnunit;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditUnit;
        private GridColumn clmnwhs;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditWhs;
        private GridColumn clmnqty;
        private RepositoryItemSpinEdit repositoryItemSpinEditQty;
        private GridColumn gridColumn_OtherPrice;
        private RepositoryItemTextEdit repositoryItemTextEditOtherPrice;
        private GridColumn clmnunitprice;
        private RepositoryItemTextEdit repositoryItemTextEditPrice;
        private GridColumn clmndisc;
        private RepositoryItemTextEdit repositoryItemTextEditDisc;
        private GridColumn clmnvat;
        private GridColumn clmntotal;
        private LayoutControlItem layoutControlItem3;
        private TextEdit textEditCost;
        private SearchLookUpEdit searchLookUpEditPrices;
        private GridView gridView3;
        private GridColumn gridColumn1_UnitPrice;
        private GridColumn gridColumn2_CurSign;
        private GridColumn gridColumn3_ItemQty;
        private GridColumn gridColumn4_InvDate;
        private GridColumn gridColumn5_InvNbr;
        private TextEdit EditItemQty;
        private MemoEdit memoEdit1;
        private TextEdit textEditNetTotal;
        private TextEdit textEditDiscount;
        private TextEdit textEditSumTot;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private EmptySpaceItem emptySpaceItem2;
        private BarLargeButtonItem barButtonItemInsert;
        private BarLargeButtonItem barButtonItemDelRow;
        private BarLargeButtonItem barButtonItemClear;
        private BarLargeButtonItem barButtonItemSave;
        private DateEdit dateEditInv;
        private LayoutControlItem layoutControlItemDate;
        private TextEdit textEditInvNbr;
        private LayoutControlItem layoutControlItemInvNbr;
        private SearchLookUpEdit searchLookUpEditAcc;
        private GridView searchLookUpEditAccView;
        private GridColumn gridColumn1_AccNumber;
        private GridColumn gridColumn2_FullName;
        private GridColumn gridColumn3_SmsMobile;
        private LayoutControlItem layoutControlItemAcc;
        private TextEdit textEditAccName;
        private LayoutControlItem layoutControlItemName;
        private BarLargeButtonItem barButtonItemExit;
        private BarEditItem barEditItemType;
        private RepositoryItemLookUpEdit lookUpEditType;
        private BarToggleSwitchItem barToggleSwitchItemCur;
        private TextEdit textEditVat;
        private LayoutControlItem layoutControlItem9;
        private GridColumn gridColumn4_CostPrice;

        /// <summary>
        /// Data helpers. GetAll is queried with numeric selectors that are passed straight through;
        /// their meaning is not set here.
        /// </summary>
        GetData GetAll = new GetData();
        SetUpdate SetUpdatInv = new SetUpdate();
        CompanyInfo CompInfo = new CompanyInfo();

        /// <summary>
        /// Working tables. dtnew holds the invoice lines edited in the grid, and tempInv holds the
        /// saved lines read back in edit mode.
        /// </summary>
        DataTable dtCur = new DataTable();
        DataTable dtSetdefault = new DataTable();
        DataTable dtaccount = new DataTable();
        DataTable dtUnits = new DataTable();
        DataTable dtitems1 = new DataTable();
        DataTable MenuDataTable = new DataTable();
        DataTable SubMenuDataTable = new DataTable();
        DataTable dtnew = new DataTable();
        DataTable tempInv = new DataTable();
        DataTable dtWhs = new DataTable();
        DataTable dtInvoices = new DataTable();
        DataTable QtyTable = new DataTable();

        /// <summary>
        /// MainCode is set to the first menu row's code when the form loads.
        /// </summary>
        public string MainCode = string.Empty;
        public string SubCode = string.Empty;
        /// <summary>
        /// Both defaults are first set to the first unit and warehouse rows in LoadData, then
        /// overwritten from the settings row in SetDefault. The value "No" hides the matching grid
        /// column.
        /// </summary>
        string Whs_Code = string.Empty;
        string Unit_Code = string.Empty;
        string DefaultAcc = string.Empty;
        /// <summary>
        /// Inv_Nbr is 0 for a new return. Option is 1 in add mode and 2 in edit mode, and it stays
        /// 0 when Action_Type matches neither.
        /// </summary>
        public int Inv_Nbr = 0;
        public int Option = 0;
        public DateTime Inv_date = System.DateTime.Now;
        int IndexRow = 0;
        /// <summary>
        /// Flags read from the settings row in SetDefault; they decide which grid columns stay
        /// visible.
        /// </summary>
        bool Is_With_Vat = false;
        bool Is_Disc_Pur = false;
        bool Is_Disc_Sal = false;
        /// <summary>
        /// SetActionsText appends its two entries on every call, so calling it twice would list
        /// each type twice.
        /// </summary>
        List<InvTypes> InvType = new List<InvTypes>();
        private IContainer components = null;
        public StockReturnInvoice()
        {
            InitializeComponent();
            
            // Menu rows are fetched here so the Load handler can bind them and take the first menu
            // code.
            getLoadMaindata();
            enabledControl("Start");
        }
        /// <summary>
        /// If the query throws, the error is shown and MenuDataTable stays an empty table, so the
        /// Load handler skips binding the menu grid.
        /// </summary>
        void getLoadMaindata()
        {
            try
            {
                MenuDataTable = GetAll.getAll(20);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Rebinds the sub-menu explorer grid for one menu code. An empty result sets the data
        /// source to null, so sub-menus of the previously chosen menu do not remain on screen.
        /// </summary>
        void getLoadSubdata(string MenuCode)
        {
            try
            {
                SubMenuDataTable = GetAll.getAllFunction(3, 0, MenuCode);
                if(SubMenuDataTable.Rows.Count > 0)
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

        private void StockReturnInvoice_Load(object sender, EventArgs e)
        {
            try
            {
                // The first menu row's code becomes MainCode, so a sub-menu lookup has a starting
                // menu.
                if(MenuDataTable.Rows.Count > 0)
                {
                    gridControl2.DataSource = MenuDataTable;
                    MainCode = MenuDataTable.Rows[0]["menucode"].ToString();
                }
                dtCur = GetAll.getAll(5);
                // This company default currency is provisional; SetDefault later replaces Cur_Code
                // with the settings row's defCur.
                Cur_Code = CompInfo.DefaulCur.ToString();
                FormatTextsAmount(Cur_Code);
                // The filter is built by string concatenation. FirstOrDefault yields null when no
                // currency matches, and then Cur_Rate and Cur_Oper keep their earlier values.
                var rowCur = dtCur.Select("CurCode = '" + Cur_Code + "'").FirstOrDefault();
                if (rowCur != null)
                {
                    Cur_Rate = Convert.ToDecimal(rowCur["B_Rate"].ToString()) * Convert.ToDecimal(rowCur["S_Rate"].ToString());
                    Cur_Oper = rowCur["S_Oper"].ToString();
                }
                // The order matters. SetActionsText runs first, and LoadData filters accounts by
                // Inv_Type. SetDefault runs after LoadData so the settings defaults replace the
                // first unit, warehouse and account that LoadData picked.
                SetActionsText();
                LoadData();
                SetDefault(Inv_Type);
                // dtnew starts with no columns, and AddRow and FillEditMode write its named
                // columns, so the table is built before GetEditUpdate runs.
                CreateTempTable();
                GetEditUpdate();
                this.ActiveControl = dateEditInv;
                // The item lookup is loaded for Cur_Code, which by now holds the settings currency
                // whenever a settings row exists.
                dtitems1 = GetAll.getAllFunction(18, 0,Cur_Code);
                repositoryItemSearchLookUpEditItems.DataSource = dtitems1;
                repositoryItemSearchLookUpEditItems.ValueMember = "itemcode";
                repositoryItemSearchLookUpEditItems.DisplayMember = "itemcode";
                repositoryItemSearchLookUpEditItems.NullText = string.Empty;
                repositoryItemSearchLookUpEditItems.BestFitMode = BestFitMode.BestFitResizePopup;
                searchLookUpEditAcc.Focus();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load data error 01", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Applies the first settings row for the given return type. PRT takes the purchase default
        /// account and supplier captions; SRT takes the cash account and customer captions. Any
        /// other type leaves DefaultAcc empty and the captions unchanged, yet the empty account is
        /// still applied. Without any settings row, nothing below runs and the column visibility is
        /// left untouched.
        /// </summary>
        void SetDefault(string invtype)
        {
            try
            {
                dtSetdefault = GetAll.getAll(6);
                if(dtSetdefault.Rows.Count > 0)
                {
                    DataRow row = dtSetdefault.Rows[0];
                    switch (invtype)
                    {
                        case "PRT":
                            DefaultAcc = row["purDefaultAcc"].ToString();
                            barButtonItemSave.Caption = "Save Purchase Return";
                            layoutControlItemAcc.Text = "Supplier Acc#";
                            layoutControlItemName.Text = "Supplier Name";
                            textEditAccName.Text = row["purAccName"].ToString();
                            memoEdit1.Text = "Return Purchase Invoice from " + row["purAccName"].ToString().Trim();
                            break;
                        case "SRT":
                            DefaultAcc = row["cachAcc"].ToString();
                            barButtonItemSave.Caption = "Save Sales Return";
                            layoutControlItemAcc.Text = "Customer Acc#";
                            layoutControlItemName.Text = "Customer Name";
                            textEditAccName.Text = row["cashName"].ToString();
                            memoEdit1.Text = "Return Sale Invoice To " + row["cashName"].ToString().Trim();
                            break;
                    }
                    Acc_Number = DefaultAcc;
                    searchLookUpEditAcc.EditValue = DefaultAcc;
                    // Convert.ToBoolean on the text accepts only "True" or "False" (any case).
                    // Other text throws, the catch shows the message, and the remaining defaults
                    // below stay unset. For example, withVat "False" leads GridColumnVisible to
                    // hide VatAmount.
                    Is_With_Vat = Convert.ToBoolean(row["withVat"].ToString());
                    Whs_Code = row["defaultWhs"].ToString().Trim();
                    Unit_Code = row["defaultUnit"].ToString().Trim();
                    Is_Disc_Sal = Convert.ToBoolean(row["withSaleDisc"].ToString());
                    Is_Disc_Pur = Convert.ToBoolean(row["withPurDisc"].ToString());
                    Cur_Code = row["defCur"].ToString();
                    // The currency lookup is repeated here because Cur_Code has just changed to
                    // the settings currency, so the rate, operator and sign must match it.
                    var rowCur = dtCur.Select("CurCode = '" + Cur_Code + "'").FirstOrDefault();
                    if(rowCur != null)
                    {
                        Cur_Rate = Convert.ToDecimal(rowCur["B_Rate"].ToString()) * Convert.ToDecimal(rowCur["S_Rate"].ToString());
                        Cur_Oper = rowCur["S_Oper"].ToString();
                        Cur_Sign = rowCur["CurSign"].ToString();
                        // For currency code "02" the currency switch is disabled and shows only
                        // the sign.
                        if (Cur_Code == "02")
                        {
                            barToggleSwitchItemCur.Enabled = false;
                            barToggleSwitchItemCur.Caption = Cur_Sign;
                        }
                        
                            
                    }
                    // The switch caption takes the sign of the settings currency read above.
                    FormatTextsAmount(Cur_Code);
                    // Runs after the unit, warehouse, VAT and discount values above are set,
                    // because the visibility rules read them.
                    GridColumnVisible();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Set default error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sets the toolbar buttons and the account lookup for a named state. An unknown state name
        /// changes nothing.
        /// </summary>
        void enabledControl(string stateOfProcess)
        {
            switch (stateOfProcess)
            {
                case "Start":
                    barButtonItemInsert.Enabled = true;
                    barButtonItemDelRow.Enabled = false;
                    barButtonItemClear.Enabled = false;
                    barButtonItemSave.Enabled = false;
                    searchLookUpEditAcc.Enabled = true;
                    break;
                case "OnEdit":
                    barButtonItemInsert.Enabled = true;
                    barButtonItemDelRow.Enabled = true;
                    barButtonItemClear.Enabled = true;
                    barButtonItemSave.Enabled = true;
                    searchLookUpEditAcc.Enabled = true;
                    break;
                case "Add":
                    barButtonItemInsert.Enabled = true;
                    barButtonItemDelRow.Enabled = true;
                    barButtonItemClear.Enabled = true;
                    barButtonItemSave.Enabled = true;
                    // Adding a row to a new return resets the invoice number to 0; a return being
                    // edited keeps its number. The account lookup's enabled state is left as it was.
                    if (Option != 2) Inv_Nbr = 0;
                    break;
                // After saving, only Clear stays enabled, and the account can no longer be changed
                // until the form is cleared.
                case "Save":
                    barButtonItemInsert.Enabled = false;
                    barButtonItemDelRow.Enabled = false;
                    barButtonItemClear.Enabled = true;
                    barButtonItemSave.Enabled = false;
                    searchLookUpEditAcc.Enabled = false;
                    break;
                case "Clear":
                    barButtonItemInsert.Enabled = true;
                    barButtonItemDelRow.Enabled = false;
                    barButtonItemClear.Enabled = false;
                    barButtonItemSave.Enabled = false;
                    searchLookUpEditAcc.Enabled = true;
                    break;
            }
        }

       /// <summary>
       /// Currency "01" shows amounts as whole numbers and any other currency uses two decimals.
       /// For example, 1234.5 shows as 1,235 under n0 and as 1,234.50 under n2. The display format
       /// is set only on the net total; the sum total gets only the mask.
       /// </summary>
       void FormatTextsAmount(string curcode)
       {
            if(curcode == "01")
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
        /// <summary>
        /// Binds the two return types to the toolbar lookup and shows the current Inv_Type in it
        /// and in the window title. Setting EditValue also raises the lookup's change handler.
        /// </summary>
        void SetActionsText()
        {
            try
            {
                InvType.Add(new InvTypes { InvType = "SRT", InvDescribe = "Sales Return" });
                InvType.Add(new InvTypes { InvType = "PRT", InvDescribe = "Purchase Return" });
                
                lookUpEditType.DataSource = InvType;
                lookUpEditType.ValueMember = "InvType";
                lookUpEditType.DisplayMember = "InvDescribe";
                barEditItemType.EditValue = Inv_Type;
                this.Text = "Stock Transaction is: " + Inv_Type;
            }
            catch(Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Fill text error 02", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only the field is updated here. Accounts, defaults and column visibility are not
        /// reloaded when the type changes.
        /// </summary>
        private void barEditItemType_EditValueChanged(object sender, EventArgs e)
        {
            Inv_Type = barEditItemType.EditValue.ToString().Trim();
        }

        /// <summary>
        /// Loads the unit, warehouse and account lookups. Each lookup is bound only when its query
        /// returns rows, and the first row becomes the starting default.
        /// </summary>
        void LoadData()
        {
            try
            {
                
                
                dtUnits = GetAll.getAll(1);
                if(dtUnits.Rows.Count > 0)
                {
                    Unit_Code = dtUnits.Rows[0]["unitcode"].ToString();
                    repositoryItemLookUpEditUnit.DataSource = dtUnits;
                    repositoryItemLookUpEditUnit.ValueMember = "unitcode";
                    repositoryItemLookUpEditUnit.DisplayMember = "unitcode";
                }
                dtWhs = GetAll.getAll(12);
                if (dtWhs.Rows.Count > 0)
                {
                    Whs_Code = dtWhs.Rows[0]["WhsCode"].ToString();
                    repositoryItemLookUpEditWhs.DataSource = dtWhs;
                    repositoryItemLookUpEditWhs.ValueMember = "WhsCode";
                    repositoryItemLookUpEditWhs.DisplayMember = "WhsCode";
                }
                // Accounts are fetched for the current Inv_Type, and the first one is preselected
                // until SetDefault replaces it with the settings account.
                dtaccount = GetAll.getAllFunction(16, 0, Inv_Type);
                if (dtaccount.Rows.Count > 0)
                {
                    searchLookUpEditAcc.Properties.DataSource = dtaccount;
                    searchLookUpEditAcc.Properties.ValueMember = "AccNumber";
                    searchLookUpEditAcc.Properties.DisplayMember = "AccNumber";
                    searchLookUpEditAcc.EditValue = dtaccount.Rows[0]["AccNumber"].ToString();
                }
            }
            catch(Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load data error 02", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Hides columns according to the settings. The unit, warehouse and VAT columns are only
        /// ever hidden here, never shown again, while the discount column follows the sales or
        /// purchase discount flag for SRT or PRT.
        /// </summary>
        void GridColumnVisible()
        {
            if(Unit_Code == "No")
            {
                gridView1.Columns["ItemUnit"].Visible = false;
            }
            if (Whs_Code == "No")
            {
                gridView1.Columns["WhsCode"].Visible = false;
            }
            if(Is_With_Vat == false)
            {
                gridView1.Columns["VatAmount"].Visible = false;
            }
            if(Inv_Type == "SRT")
            {
                gridView1.Columns["ItemDisc"].Visible = Is_Disc_Sal;
            }
            if (Inv_Type == "PRT")
            {
                gridView1.Columns["ItemDisc"].Visible = Is_Disc_Pur;
            }

        }
        /// <summary>
        /// Chooses the mode from Action_Type: Add stamps today's date and adds one blank line, and
        /// Edit loads the saved invoice and enables editing. Any other value leaves Option at 0 and
        /// adds no line.
        /// </summary>
        void GetEditUpdate()
        {
            try
            {
                switch (Action_Type)
                {
                    case "Add":
                        Option = 1;
                        dateEditInv.EditValue = DateTime.Now;
                        AddRow();
                        break;
                    case "Edit":
                        Option = 2;
                        FillEditMode();
                        enabledControl("OnEdit");
                        break;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load data error 02", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Appends a line with quantity 1, discount 0 and the default warehouse and unit. The memo
        /// is set to the new row's note, which is empty unless that column has a default.
        /// </summary>
        void AddRow()
        {
            DataRow newRow = dtnew.NewRow();
            newRow["ItemQty"] = 1;
            newRow["ItemDisc"] = 0;
            newRow["WhsCode"] = Whs_Code;
            newRow["ItemUnit"] = Unit_Code;
            memoEdit1.Text = newRow["RowNote"].ToString();
            // Moving to the last row before the insert and then stepping next leaves focus on the
            // appended line, with the item code column focused for entry.
            gridView1.MoveLast();
            dtnew.Rows.Add(newRow);
            gridView1.MoveNext();
            gridView1.FocusedColumn = gridView1.Columns["ItemCode"];
            // AcceptChanges marks every line as Unchanged, so row state cannot tell new lines from
            // loaded ones afterwards.
            dtnew.AcceptChanges();
        }

        /// <summary>
        /// Reloads a saved return by Inv_Nbr and Inv_Type. The header values (date, account, name)
        /// come from the first returned row, and every row becomes one grid line.
        /// </summary>
        void FillEditMode()
        {
            try
            {
                // The invoice date is locked while a saved return is edited.
                dateEditInv.Enabled = false;
                tempInv = GetAll.getInvoices(4, Inv_Nbr, Inv_Type, "","","",DateTime.Now,DateTime.Now);
                if (tempInv != null)
                {
                    textEditInvNbr.EditValue = Inv_Nbr;
                    textEditInvNbr.EditValue = Inv_Nbr;
                    // An empty result reaches Rows[0] here and is reported through the catch
                    // message, with no lines loaded.
                    Inv_date = Convert.ToDateTime(tempInv.Rows[0]["InvDate"].ToString());
                    Acc_Number = tempInv.Rows[0]["Account"].ToString();
                    Acc_Name = tempInv.Rows[0]["FullName"].ToString();
                    dateEditInv.EditValue = Inv_date;
                    searchLookUpEditAcc.EditValue = Acc_Number;
                    textEditAccName.Text = Acc_Name;
                    // Existing lines are cleared so that reloading does not duplicate them.
                    dtnew.Clear();
                    foreach (DataRow row in tempInv.Rows)
                    {
                        DataRow newRow = dtnew.NewRow();
                        newRow["RowNumber"] = Convert.ToDecimal(row["RowNumber"].ToString());
                        newRow["ItemCode"] = row["ItemCode"].ToString();
                        newRow["ItemName"] = row["ItemName"].ToString();
                        newRow["ItemUnit"] = row["ItemUnit"].ToString();
                        newRow["ItemQty"] = Convert.ToDecimal(row["ItemQty"].ToString());
                        // OtherPrice is not read back from the saved row; each loaded line starts
                        // it at 0.
                        newRow["OtherPrice"] = 0;
                        newRow["UnitPrice"] = Convert.ToDecimal(row["UnitPrice"].ToString());
                        newRow["ItemDisc"] = Convert.ToDecimal(row["ItemDisc"].ToString());
                        newRow["DiscAmount"] = Convert.ToDecimal(row["DiscAmount"].ToString());
                        newRow["Vatperc"] = Convert.ToDecimal(row["Vatperc"].ToString());
                        newRow["VatAmount"] = Convert.ToDecimal(row["VatAmount"].ToString());
                        newRow["Sumtot"] = Convert.ToDecimal(row["Sumtot"].ToString());
                        newRow["WhsCode"] = row["WhsCode"].ToString();
                        newRow["CurCode"] = row["CurCode"].ToString();
                        newRow["RowNote"] = row["RowNote"].ToString();
                        // Each Convert.ToDecimal parses the text form of the stored value. An
                        // empty value throws, and the lines added before that point remain in
                        // dtnew.
                        newRow["CostPrice"] = Convert.ToDecimal(row["CostPrice"].ToString());
                        newRow["MenuCode"] = row["MenuCode"].ToString();
                        dtnew.Rows.Add(newRow);
                    }
                    // Lines are marked unchanged and bound to the grid, and then the totals are
                    // recomputed from the loaded lines.
                    dtnew.AcceptChanges();
                    gridControl1.DataSource = dtnew;
                    CalculateTotal();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "fill edit data error 03", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
