namespace WinPosApp.Views
{
    partial class NewPosDirectXForm
    {
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.directXFormContainerControl1 = new DevExpress.XtraEditors.DirectXFormContainerControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.buttonEditFindMain = new DevExpress.XtraEditors.ButtonEdit();
            this.checkButtonAll_Items = new DevExpress.XtraEditors.CheckButton();
            this.xtraScrollableControlLeft = new DevExpress.XtraEditors.XtraScrollableControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.winExplorerView1 = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.gridColumn1_submenucode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_subimage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_describe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1_itemcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_itemname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_itemsize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4_menucode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5_submenucode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_itemref = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Uprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TotalQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditCost = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditCostPrice = new DevExpress.XtraEditors.TextEdit();
            this.searchLookUpEditPrices = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1_UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_CurSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_ItemQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4_InvDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5_InvNbr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBalance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.searchLookUpEditAcc = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1_AccNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_SmsMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditBalance = new DevExpress.XtraEditors.TextEdit();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmnitemcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmndescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmnunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmnqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditQty = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmnunitprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmndisc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditDisc = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmnvat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmntotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonPlus = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMinus = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelRow = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonClear = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRecieptAmount = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExit = new DevExpress.XtraEditors.SimpleButton();
            this.txtnote = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditSumTot = new DevExpress.XtraEditors.TextEdit();
            this.textEditDiscount = new DevExpress.XtraEditors.TextEdit();
            this.textEditVat = new DevExpress.XtraEditors.TextEdit();
            this.textEditNetTotal = new DevExpress.XtraEditors.TextEdit();
            this.barToggleSwitchItemCur = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barToggleSwitchItemVat = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barToggleSwitchItemPrint = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemB_Total = new DevExpress.XtraBars.BarEditItem();
            this.barEditItemS_Total = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.directXFormContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // directXFormContainerControl1: menus on the left, sub-menus and items in the middle,
            // the invoice on the right
            // 
            this.directXFormContainerControl1.Controls.Add(this.layoutControl2);
            this.directXFormContainerControl1.Controls.Add(this.layoutControl1);
            this.directXFormContainerControl1.Controls.Add(this.layoutControl3);
            this.directXFormContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.directXFormContainerControl1.Name = "directXFormContainerControl1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.buttonEditFindMain);
            this.layoutControl1.Controls.Add(this.checkButtonAll_Items);
            this.layoutControl1.Controls.Add(this.xtraScrollableControlLeft);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(210, 820);
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem2 });
            this.Root.Name = "Root";
            this.layoutControlItem2.Control = this.xtraScrollableControlLeft;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(200, 730);
            this.layoutControlItem2.TextVisible = false;
            // 
            // buttonEditFindMain
            // 
            this.buttonEditFindMain.Location = new System.Drawing.Point(5, 5);
            this.buttonEditFindMain.Name = "buttonEditFindMain";
            this.buttonEditFindMain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.buttonEditFindMain.Size = new System.Drawing.Size(200, 26);
            this.buttonEditFindMain.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditFindMain_ButtonClick);
            this.buttonEditFindMain.EditValueChanged += new System.EventHandler(this.buttonEditFindMain_EditValueChanged);
            // 
            // checkButtonAll_Items
            // 
            this.checkButtonAll_Items.Location = new System.Drawing.Point(5, 36);
            this.checkButtonAll_Items.Name = "checkButtonAll_Items";
            this.checkButtonAll_Items.Size = new System.Drawing.Size(200, 36);
            this.checkButtonAll_Items.Text = "Get all Items";
            this.checkButtonAll_Items.CheckedChanged += new System.EventHandler(this.checkButtonAll_Items_CheckedChanged);
            // 
            // xtraScrollableControlLeft
            // 
            this.xtraScrollableControlLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.xtraScrollableControlLeft.Location = new System.Drawing.Point(5, 78);
            this.xtraScrollableControlLeft.Name = "xtraScrollableControlLeft";
            this.xtraScrollableControlLeft.Size = new System.Drawing.Size(200, 730);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridControl2);
            this.layoutControl2.Controls.Add(this.gridControl1);
            this.layoutControl2.Controls.Add(this.layoutControl6);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(530, 820);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            // 
            // gridControl2: the sub-menus of the chosen menu
            // 
            this.gridControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl2.Location = new System.Drawing.Point(5, 5);
            this.gridControl2.MainView = this.winExplorerView1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(520, 120);
            this.winExplorerView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1_submenucode,
            this.gridColumn2_subimage,
            this.gridColumn3_describe});
            this.winExplorerView1.ColumnSet.TextColumn = this.gridColumn3_describe;
            this.winExplorerView1.GridControl = this.gridControl2;
            this.winExplorerView1.Name = "winExplorerView1";
            this.winExplorerView1.ItemClick += new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewItemClickEventHandler(this.winExplorerView1_ItemClick);
            this.winExplorerView1.CustomDrawItem += new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewCustomDrawItemEventHandler(this.winExplorerView1_CustomDrawItem);
            this.gridColumn1_submenucode.FieldName = "submenucode";
            this.gridColumn1_submenucode.Name = "gridColumn1_submenucode";
            this.gridColumn2_subimage.FieldName = "subimage";
            this.gridColumn2_subimage.Name = "gridColumn2_subimage";
            this.gridColumn3_describe.FieldName = "describe";
            this.gridColumn3_describe.Name = "gridColumn3_describe";
            this.gridColumn3_describe.Visible = true;
            // 
            // gridControl1: the items priced in the invoice currency
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(5, 130);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(520, 640);
            this.gridControl1.ToolTipController = this.toolTipController1;
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1_itemcode,
            this.gridColumn2_itemname,
            this.gridColumn3_itemsize,
            this.gridColumn4_menucode,
            this.gridColumn5_submenucode,
            this.gridColumn_itemref,
            this.gridColumn_Uprice,
            this.gridColumn_CostPrice,
            this.gridColumn_TotalQty});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyUp);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridColumn1_itemcode.Caption = "Code";
            this.gridColumn1_itemcode.FieldName = "itemcode";
            this.gridColumn1_itemcode.Name = "gridColumn1_itemcode";
            this.gridColumn1_itemcode.Visible = true;
            this.gridColumn2_itemname.Caption = "Item";
            this.gridColumn2_itemname.FieldName = "itemname";
            this.gridColumn2_itemname.Name = "gridColumn2_itemname";
            this.gridColumn2_itemname.Visible = true;
            this.gridColumn2_itemname.Width = 170;
            this.gridColumn3_itemsize.Caption = "Size";
            this.gridColumn3_itemsize.FieldName = "itemsize";
            this.gridColumn3_itemsize.Name = "gridColumn3_itemsize";
            this.gridColumn3_itemsize.Visible = true;
            this.gridColumn3_itemsize.Width = 50;
            this.gridColumn4_menucode.FieldName = "menucode";
            this.gridColumn4_menucode.Name = "gridColumn4_menucode";
            this.gridColumn5_submenucode.FieldName = "submenucode";
            this.gridColumn5_submenucode.Name = "gridColumn5_submenucode";
            this.gridColumn_itemref.Caption = "Ref";
            this.gridColumn_itemref.FieldName = "itemref";
            this.gridColumn_itemref.Name = "gridColumn_itemref";
            this.gridColumn_Uprice.Caption = "Price";
            this.gridColumn_Uprice.DisplayFormat.FormatString = "n2";
            this.gridColumn_Uprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_Uprice.FieldName = "Uprice";
            this.gridColumn_Uprice.Name = "gridColumn_Uprice";
            this.gridColumn_Uprice.Visible = true;
            this.gridColumn_CostPrice.ColumnEdit = this.repositoryItemTextEditCost;
            this.gridColumn_CostPrice.FieldName = "CostPrice";
            this.gridColumn_CostPrice.Name = "gridColumn_CostPrice";
            this.gridColumn_TotalQty.Caption = "Stock";
            this.gridColumn_TotalQty.DisplayFormat.FormatString = "n0";
            this.gridColumn_TotalQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_TotalQty.FieldName = "TotalQty";
            this.gridColumn_TotalQty.Name = "gridColumn_TotalQty";
            this.gridColumn_TotalQty.Visible = true;
            this.gridColumn_TotalQty.Width = 60;
            this.repositoryItemTextEditCost.Name = "repositoryItemTextEditCost";
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // layoutControl6: cost and past prices of the chosen item
            // 
            this.layoutControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl6.Controls.Add(this.textEditCostPrice);
            this.layoutControl6.Controls.Add(this.searchLookUpEditPrices);
            this.layoutControl6.Location = new System.Drawing.Point(0, 775);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup5;
            this.layoutControl6.Size = new System.Drawing.Size(530, 40);
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22,
            this.layoutControlItem23});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlItem22.Control = this.textEditCostPrice;
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Text = "Cost";
            this.layoutControlItem23.Control = this.searchLookUpEditPrices;
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Text = "Last prices";
            this.textEditCostPrice.Location = new System.Drawing.Point(50, 6);
            this.textEditCostPrice.Name = "textEditCostPrice";
            this.textEditCostPrice.Properties.ReadOnly = true;
            this.textEditCostPrice.Size = new System.Drawing.Size(110, 26);
            this.searchLookUpEditPrices.Location = new System.Drawing.Point(260, 6);
            this.searchLookUpEditPrices.Name = "searchLookUpEditPrices";
            this.searchLookUpEditPrices.Properties.PopupView = this.gridView2;
            this.searchLookUpEditPrices.Size = new System.Drawing.Size(160, 26);
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1_UnitPrice,
            this.gridColumn2_CurSign,
            this.gridColumn3_ItemQty,
            this.gridColumn4_InvDate,
            this.gridColumn5_InvNbr});
            this.gridView2.Name = "gridView2";
            this.gridColumn1_UnitPrice.Caption = "Price";
            this.gridColumn1_UnitPrice.FieldName = "UnitPrice";
            this.gridColumn1_UnitPrice.Name = "gridColumn1_UnitPrice";
            this.gridColumn1_UnitPrice.Visible = true;
            this.gridColumn2_CurSign.FieldName = "CurSign";
            this.gridColumn2_CurSign.Name = "gridColumn2_CurSign";
            this.gridColumn2_CurSign.Visible = true;
            this.gridColumn3_ItemQty.Caption = "Qty";
            this.gridColumn3_ItemQty.FieldName = "ItemQty";
            this.gridColumn3_ItemQty.Name = "gridColumn3_ItemQty";
            this.gridColumn3_ItemQty.Visible = true;
            this.gridColumn4_InvDate.Caption = "Date";
            this.gridColumn4_InvDate.FieldName = "InvDate";
            this.gridColumn4_InvDate.Name = "gridColumn4_InvDate";
            this.gridColumn4_InvDate.Visible = true;
            this.gridColumn5_InvNbr.Caption = "Invoice";
            this.gridColumn5_InvNbr.FieldName = "InvNbr";
            this.gridColumn5_InvNbr.Name = "gridColumn5_InvNbr";
            this.gridColumn5_InvNbr.Visible = true;
            // 
            // layoutControl3: the invoice
            // 
            this.layoutControl3.Controls.Add(this.dateEdit1);
            this.layoutControl3.Controls.Add(this.searchLookUpEditAcc);
            this.layoutControl3.Controls.Add(this.textEditBalance);
            this.layoutControl3.Controls.Add(this.gridControl3);
            this.layoutControl3.Controls.Add(this.simpleButtonPlus);
            this.layoutControl3.Controls.Add(this.simpleButtonMinus);
            this.layoutControl3.Controls.Add(this.simpleButtonDelRow);
            this.layoutControl3.Controls.Add(this.simpleButtonClear);
            this.layoutControl3.Controls.Add(this.simpleButtonSave);
            this.layoutControl3.Controls.Add(this.simpleButtonRecieptAmount);
            this.layoutControl3.Controls.Add(this.simpleButtonExit);
            this.layoutControl3.Controls.Add(this.txtnote);
            this.layoutControl3.Controls.Add(this.layoutControl5);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(760, 820);
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItemBalance,
            this.layoutControlItem25});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlItem12.Control = this.dateEdit1;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Text = "Date";
            this.layoutControlItem13.Control = this.searchLookUpEditAcc;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Text = "Client";
            this.layoutControlItemBalance.Control = this.textEditBalance;
            this.layoutControlItemBalance.Name = "layoutControlItemBalance";
            this.layoutControlItemBalance.Text = "Balance";
            this.layoutControlItem25.Control = this.txtnote;
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Text = "Note";
            this.dateEdit1.Location = new System.Drawing.Point(45, 6);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Size = new System.Drawing.Size(130, 26);
            this.searchLookUpEditAcc.Location = new System.Drawing.Point(230, 6);
            this.searchLookUpEditAcc.Name = "searchLookUpEditAcc";
            this.searchLookUpEditAcc.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpEditAcc.Size = new System.Drawing.Size(290, 26);
            this.searchLookUpEditAcc.EditValueChanged += new System.EventHandler(this.searchLookUpEditAcc_EditValueChanged);
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1_AccNumber,
            this.gridColumn2_FullName,
            this.gridColumn3_SmsMobile});
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.gridColumn1_AccNumber.Caption = "Account";
            this.gridColumn1_AccNumber.FieldName = "AccNumber";
            this.gridColumn1_AccNumber.Name = "gridColumn1_AccNumber";
            this.gridColumn1_AccNumber.Visible = true;
            this.gridColumn2_FullName.Caption = "Name";
            this.gridColumn2_FullName.FieldName = "FullName";
            this.gridColumn2_FullName.Name = "gridColumn2_FullName";
            this.gridColumn2_FullName.Visible = true;
            this.gridColumn3_SmsMobile.Caption = "Mobile";
            this.gridColumn3_SmsMobile.FieldName = "SmsMobile";
            this.gridColumn3_SmsMobile.Name = "gridColumn3_SmsMobile";
            this.gridColumn3_SmsMobile.Visible = true;
            this.textEditBalance.Location = new System.Drawing.Point(615, 6);
            this.textEditBalance.Name = "textEditBalance";
            this.textEditBalance.Properties.DisplayFormat.FormatString = "n2";
            this.textEditBalance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditBalance.Properties.ReadOnly = true;
            this.textEditBalance.Size = new System.Drawing.Size(140, 26);
            // 
            // gridControl3: the invoice lines
            // 
            this.gridControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl3.Location = new System.Drawing.Point(5, 38);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(750, 560);
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmnitemcode,
            this.clmndescription,
            this.clmnunit,
            this.clmnqty,
            this.clmnunitprice,
            this.clmndisc,
            this.clmnvat,
            this.clmntotal});
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView3_RowCellClick);
            this.gridView3.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView3_CustomDrawRowIndicator);
            this.gridView3.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView3_RowClick);
            this.gridView3.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView3_CellValueChanged);
            this.gridView3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView3_KeyUp);
            this.clmnitemcode.Caption = "Code";
            this.clmnitemcode.FieldName = "ItemCode";
            this.clmnitemcode.Name = "clmnitemcode";
            this.clmnitemcode.OptionsColumn.AllowEdit = false;
            this.clmnitemcode.Visible = true;
            this.clmndescription.Caption = "Item";
            this.clmndescription.FieldName = "ItemName";
            this.clmndescription.Name = "clmndescription";
            this.clmndescription.OptionsColumn.AllowEdit = false;
            this.clmndescription.Visible = true;
            this.clmndescription.Width = 200;
            this.clmnunit.Caption = "Unit";
            this.clmnunit.FieldName = "ItemUnit";
            this.clmnunit.Name = "clmnunit";
            this.clmnunit.OptionsColumn.AllowEdit = false;
            this.clmnunit.Visible = true;
            this.clmnunit.Width = 50;
            this.clmnqty.Caption = "Qty";
            this.clmnqty.ColumnEdit = this.repositoryItemTextEditQty;
            this.clmnqty.FieldName = "ItemQty";
            this.clmnqty.Name = "clmnqty";
            this.clmnqty.Visible = true;
            this.clmnqty.Width = 60;
            this.repositoryItemTextEditQty.Name = "repositoryItemTextEditQty";
            this.repositoryItemTextEditQty.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTextEditQty_Validating);
            this.clmnunitprice.Caption = "Price";
            this.clmnunitprice.ColumnEdit = this.repositoryItemTextEditPrice;
            this.clmnunitprice.FieldName = "UnitPrice";
            this.clmnunitprice.Name = "clmnunitprice";
            this.clmnunitprice.Visible = true;
            this.repositoryItemTextEditPrice.Name = "repositoryItemTextEditPrice";
            this.repositoryItemTextEditPrice.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTextEditPrice_Validating);
            this.clmndisc.Caption = "Disc %";
            this.clmndisc.ColumnEdit = this.repositoryItemTextEditDisc;
            this.clmndisc.FieldName = "ItemDisc";
            this.clmndisc.Name = "clmndisc";
            this.clmndisc.Visible = true;
            this.clmndisc.Width = 60;
            this.repositoryItemTextEditDisc.Name = "repositoryItemTextEditDisc";
            this.repositoryItemTextEditDisc.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTextEditDisc_Validating);
            this.clmnvat.Caption = "VAT";
            this.clmnvat.FieldName = "VatAmount";
            this.clmnvat.Name = "clmnvat";
            this.clmnvat.OptionsColumn.AllowEdit = false;
            this.clmnvat.Visible = true;
            this.clmntotal.Caption = "Total";
            this.clmntotal.DisplayFormat.FormatString = "n2";
            this.clmntotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmntotal.FieldName = "Sumtot";
            this.clmntotal.Name = "clmntotal";
            this.clmntotal.OptionsColumn.AllowEdit = false;
            this.clmntotal.Visible = true;
            this.clmntotal.Width = 90;
            // 
            // the invoice buttons
            // 
            this.simpleButtonPlus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonPlus.Location = new System.Drawing.Point(5, 604);
            this.simpleButtonPlus.Name = "simpleButtonPlus";
            this.simpleButtonPlus.Size = new System.Drawing.Size(100, 40);
            this.simpleButtonPlus.Text = "+ Qty";
            this.simpleButtonPlus.Click += new System.EventHandler(this.simpleButtonPlus_Click);
            this.simpleButtonMinus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonMinus.Location = new System.Drawing.Point(112, 604);
            this.simpleButtonMinus.Name = "simpleButtonMinus";
            this.simpleButtonMinus.Size = new System.Drawing.Size(100, 40);
            this.simpleButtonMinus.Text = "- Qty";
            this.simpleButtonMinus.Click += new System.EventHandler(this.simpleButtonMinus_Click);
            this.simpleButtonDelRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonDelRow.Location = new System.Drawing.Point(219, 604);
            this.simpleButtonDelRow.Name = "simpleButtonDelRow";
            this.simpleButtonDelRow.Size = new System.Drawing.Size(100, 40);
            this.simpleButtonDelRow.Text = "Delete Row";
            this.simpleButtonDelRow.Click += new System.EventHandler(this.simpleButtonDelRow_Click);
            this.simpleButtonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonClear.Location = new System.Drawing.Point(326, 604);
            this.simpleButtonClear.Name = "simpleButtonClear";
            this.simpleButtonClear.Size = new System.Drawing.Size(100, 40);
            this.simpleButtonClear.Text = "Clear";
            this.simpleButtonClear.Click += new System.EventHandler(this.simpleButtonClear_Click);
            this.simpleButtonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonSave.Location = new System.Drawing.Point(433, 604);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Size = new System.Drawing.Size(100, 40);
            this.simpleButtonSave.Text = "Save";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            this.simpleButtonRecieptAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonRecieptAmount.Location = new System.Drawing.Point(540, 604);
            this.simpleButtonRecieptAmount.Name = "simpleButtonRecieptAmount";
            this.simpleButtonRecieptAmount.Size = new System.Drawing.Size(105, 40);
            this.simpleButtonRecieptAmount.Text = "Receipt";
            this.simpleButtonRecieptAmount.Click += new System.EventHandler(this.simpleButtonRecieptAmount_Click);
            this.simpleButtonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonExit.Location = new System.Drawing.Point(652, 604);
            this.simpleButtonExit.Name = "simpleButtonExit";
            this.simpleButtonExit.Size = new System.Drawing.Size(103, 40);
            this.simpleButtonExit.Text = "Exit";
            this.simpleButtonExit.Click += new System.EventHandler(this.simpleButtonExit_Click);
            this.txtnote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtnote.Location = new System.Drawing.Point(45, 654);
            this.txtnote.Name = "txtnote";
            this.txtnote.Size = new System.Drawing.Size(360, 80);
            // 
            // layoutControl5: the invoice totals
            // 
            this.layoutControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl5.Controls.Add(this.textEditSumTot);
            this.layoutControl5.Controls.Add(this.textEditDiscount);
            this.layoutControl5.Controls.Add(this.textEditVat);
            this.layoutControl5.Controls.Add(this.textEditNetTotal);
            this.layoutControl5.Location = new System.Drawing.Point(430, 650);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(325, 140);
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlItem9.Control = this.textEditSumTot;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Text = "Total";
            this.layoutControlItem18.Control = this.textEditDiscount;
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Text = "Discount";
            this.layoutControlItem19.Control = this.textEditVat;
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Text = "VAT";
            this.layoutControlItem20.Control = this.textEditNetTotal;
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Text = "Net Total";
            this.textEditSumTot.Location = new System.Drawing.Point(120, 4);
            this.textEditSumTot.Name = "textEditSumTot";
            this.textEditSumTot.Properties.ReadOnly = true;
            this.textEditSumTot.Size = new System.Drawing.Size(200, 26);
            this.textEditDiscount.Location = new System.Drawing.Point(120, 36);
            this.textEditDiscount.Name = "textEditDiscount";
            this.textEditDiscount.Size = new System.Drawing.Size(200, 26);
            this.textEditDiscount.EditValueChanged += new System.EventHandler(this.txtdiscount_EditValueChanged_1);
            this.textEditVat.Location = new System.Drawing.Point(120, 68);
            this.textEditVat.Name = "textEditVat";
            this.textEditVat.Properties.ReadOnly = true;
            this.textEditVat.Size = new System.Drawing.Size(200, 26);
            this.textEditNetTotal.Location = new System.Drawing.Point(120, 100);
            this.textEditNetTotal.Name = "textEditNetTotal";
            this.textEditNetTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.textEditNetTotal.Properties.ReadOnly = true;
            this.textEditNetTotal.Size = new System.Drawing.Size(200, 30);
            // 
            // bar items (on the form's title bar)
            // 
            this.barToggleSwitchItemCur.Caption = "Currency";
            this.barToggleSwitchItemCur.Name = "barToggleSwitchItemCur";
            this.barToggleSwitchItemCur.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barToggleSwitchItemCur_CheckedChanged);
            this.barToggleSwitchItemVat.Caption = "VAT";
            this.barToggleSwitchItemVat.Checked = true;
            this.barToggleSwitchItemVat.Name = "barToggleSwitchItemVat";
            this.barToggleSwitchItemPrint.Caption = "Preview is Off";
            this.barToggleSwitchItemPrint.Name = "barToggleSwitchItemPrint";
            this.barToggleSwitchItemPrint.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barToggleSwitchItemPrint_CheckedChanged);
            this.barButtonItemRefresh.Caption = "Refresh";
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            this.barEditItemB_Total.Caption = "Total (base currency)";
            this.barEditItemB_Total.Edit = this.repositoryItemTextEdit1;
            this.barEditItemB_Total.EditWidth = 130;
            this.barEditItemB_Total.Name = "barEditItemB_Total";
            this.barEditItemS_Total.Caption = "Total (second currency)";
            this.barEditItemS_Total.Edit = this.repositoryItemTextEdit2;
            this.barEditItemS_Total.EditWidth = 130;
            this.barEditItemS_Total.Name = "barEditItemS_Total";
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n0";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "n2";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.ReadOnly = true;
            // 
            // NewPosDirectXForm
            // 
            this.ChildControls.Add(this.directXFormContainerControl1);
            this.ClientSize = new System.Drawing.Size(1500, 860);
            this.Links.Add(this.barToggleSwitchItemCur);
            this.Links.Add(this.barToggleSwitchItemVat);
            this.Links.Add(this.barToggleSwitchItemPrint);
            this.Links.Add(this.barButtonItemRefresh, true);
            this.Links.Add(this.barEditItemB_Total, true);
            this.Links.Add(this.barEditItemS_Total);
            this.Name = "NewPosDirectXForm";
            this.Text = "Cash Sale";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewPosDirectXForm_FormClosing);
            this.Load += new System.EventHandler(this.NewPosDirectXForm_Load);
            this.directXFormContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
