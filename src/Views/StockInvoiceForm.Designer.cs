namespace WinPosApp.Views
{
    partial class StockInvoiceForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.directXFormContainerControl1 = new DevExpress.XtraEditors.DirectXFormContainerControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lookUpEditType = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEditInv = new DevExpress.XtraEditors.DateEdit();
            this.textEditInvNbr = new DevExpress.XtraEditors.TextEdit();
            this.searchLookUpEditAcc = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEditAccView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1_AccNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_SmsMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditAccName = new DevExpress.XtraEditors.TextEdit();
            this.textEditBalance = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAcc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBalance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumn1_menuimage = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn2_menucode = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn3_describe = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn4_catcode = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.winExplorerView1 = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.gridColumn1_submenucode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_subimage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_describe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.textEditSumTot = new DevExpress.XtraEditors.TextEdit();
            this.textEditDiscount = new DevExpress.XtraEditors.TextEdit();
            this.textEditVat = new DevExpress.XtraEditors.TextEdit();
            this.textEditNetTotal = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.EditItemQty = new DevExpress.XtraEditors.TextEdit();
            this.textEditCost = new DevExpress.XtraEditors.TextEdit();
            this.searchLookUpEditPrices = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1_UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_CurSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_ItemQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4_InvDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5_InvNbr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonRecieptAmount = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmnitemcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSearchLookUpEditItems = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1_itemcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_itemname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_Uprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4_CostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5_menucode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6_submenucode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmndescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmnunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.clmnwhs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditWhs = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.clmnqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn_OtherPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditOtherPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmnunitprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmndisc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditDisc = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmnvat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmntotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItemInsert = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemDelRow = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemClear = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barToggleSwitchItemCur = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barToggleSwitchItemVat = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barCheckItemAddCol = new DevExpress.XtraBars.BarCheckItem();
            this.directXFormContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // directXFormContainerControl1 (the top header is added last so it spans the width)
            // 
            this.directXFormContainerControl1.Controls.Add(this.layoutControl2);
            this.directXFormContainerControl1.Controls.Add(this.layoutControl3);
            this.directXFormContainerControl1.Controls.Add(this.layoutControl4);
            this.directXFormContainerControl1.Controls.Add(this.layoutControl1);
            this.directXFormContainerControl1.Controls.Add(this.dataLayoutControl1);
            this.directXFormContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.directXFormContainerControl1.Name = "directXFormContainerControl1";
            // 
            // dataLayoutControl1: type, date, number, account, name, balance
            // 
            this.dataLayoutControl1.Controls.Add(this.lookUpEditType);
            this.dataLayoutControl1.Controls.Add(this.dateEditInv);
            this.dataLayoutControl1.Controls.Add(this.textEditInvNbr);
            this.dataLayoutControl1.Controls.Add(this.searchLookUpEditAcc);
            this.dataLayoutControl1.Controls.Add(this.textEditAccName);
            this.dataLayoutControl1.Controls.Add(this.textEditBalance);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup3;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1244, 44);
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItemAcc,
            this.layoutControlItemName,
            this.layoutControlItemBalance});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.lookUpEditType.Enabled = false;
            this.lookUpEditType.Location = new System.Drawing.Point(45, 8);
            this.lookUpEditType.Name = "lookUpEditType";
            this.lookUpEditType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("InvType", "Type"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("InvDescribe", "Name")});
            this.lookUpEditType.Size = new System.Drawing.Size(150, 28);
            this.lookUpEditType.EditValueChanged += new System.EventHandler(this.lookUpEditType_EditValueChanged);
            this.dateEditInv.Location = new System.Drawing.Point(245, 8);
            this.dateEditInv.Name = "dateEditInv";
            this.dateEditInv.Size = new System.Drawing.Size(110, 28);
            this.textEditInvNbr.EditValue = "0";
            this.textEditInvNbr.Location = new System.Drawing.Point(400, 8);
            this.textEditInvNbr.Name = "textEditInvNbr";
            this.textEditInvNbr.Properties.ReadOnly = true;
            this.textEditInvNbr.Size = new System.Drawing.Size(60, 28);
            this.searchLookUpEditAcc.Location = new System.Drawing.Point(580, 8);
            this.searchLookUpEditAcc.Name = "searchLookUpEditAcc";
            this.searchLookUpEditAcc.Properties.PopupView = this.searchLookUpEditAccView;
            this.searchLookUpEditAcc.Size = new System.Drawing.Size(120, 28);
            this.searchLookUpEditAcc.EditValueChanged += new System.EventHandler(this.searchLookUpEditAcc_EditValueChanged);
            this.searchLookUpEditAccView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1_AccNumber,
            this.gridColumn2_FullName,
            this.gridColumn3_SmsMobile});
            this.searchLookUpEditAccView.Name = "searchLookUpEditAccView";
            this.gridColumn1_AccNumber.Caption = "Acc#";
            this.gridColumn1_AccNumber.FieldName = "AccNumber";
            this.gridColumn1_AccNumber.Visible = true;
            this.gridColumn1_AccNumber.VisibleIndex = 0;
            this.gridColumn2_FullName.Caption = "Name";
            this.gridColumn2_FullName.FieldName = "FullName";
            this.gridColumn2_FullName.Visible = true;
            this.gridColumn2_FullName.VisibleIndex = 1;
            this.gridColumn3_SmsMobile.Caption = "Mobile";
            this.gridColumn3_SmsMobile.FieldName = "SmsMobile";
            this.gridColumn3_SmsMobile.Visible = true;
            this.gridColumn3_SmsMobile.VisibleIndex = 2;
            this.textEditAccName.Location = new System.Drawing.Point(815, 8);
            this.textEditAccName.Name = "textEditAccName";
            this.textEditAccName.Size = new System.Drawing.Size(200, 28);
            this.textEditAccName.Leave += new System.EventHandler(this.textEditAccName_Leave);
            this.textEditBalance.EditValue = "0";
            this.textEditBalance.Location = new System.Drawing.Point(1110, 8);
            this.textEditBalance.Name = "textEditBalance";
            this.textEditBalance.Properties.ReadOnly = true;
            this.textEditBalance.Size = new System.Drawing.Size(125, 28);
            this.layoutControlItem7.Control = this.lookUpEditType;
            this.layoutControlItem7.Text = "Type";
            this.layoutControlItem2.Control = this.dateEditInv;
            this.layoutControlItem2.Text = "Date";
            this.layoutControlItem5.Control = this.textEditInvNbr;
            this.layoutControlItem5.Text = "Inv#";
            this.layoutControlItemAcc.Control = this.searchLookUpEditAcc;
            this.layoutControlItemAcc.Text = "Acc#";
            this.layoutControlItemName.Control = this.textEditAccName;
            this.layoutControlItemName.Text = "Acc Name";
            this.layoutControlItemBalance.Control = this.textEditBalance;
            this.layoutControlItemBalance.Text = "Balance";
            // 
            // layoutControl4: main menus as tiles
            // 
            this.layoutControl4.Controls.Add(this.gridControl2);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Size = new System.Drawing.Size(200, 500);
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.tileView1;
            this.gridControl2.Name = "gridControl2";
            this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumn1_menuimage,
            this.tileViewColumn2_menucode,
            this.tileViewColumn3_describe,
            this.tileViewColumn4_catcode});
            this.tileView1.GridControl = this.gridControl2;
            this.tileView1.Name = "tileView1";
            this.tileView1.TileTemplate.Add(new DevExpress.XtraGrid.Views.Tile.TileViewItemElement { Column = this.tileViewColumn3_describe });
            this.tileView1.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView1_ItemClick);
            this.tileViewColumn1_menuimage.FieldName = "menuimage";
            this.tileViewColumn2_menucode.FieldName = "menucode";
            this.tileViewColumn3_describe.FieldName = "describe";
            this.tileViewColumn4_catcode.FieldName = "catcode";
            // 
            // layoutControl1: sub-menus of the chosen menu
            // 
            this.layoutControl1.Controls.Add(this.gridControl3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Size = new System.Drawing.Size(1244, 120);
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.MainView = this.winExplorerView1;
            this.gridControl3.Name = "gridControl3";
            this.winExplorerView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1_submenucode,
            this.gridColumn2_subimage,
            this.gridColumn3_describe});
            this.winExplorerView1.ColumnSet.DescriptionColumn = this.gridColumn3_describe;
            this.winExplorerView1.ColumnSet.SmallImageColumn = this.gridColumn2_subimage;
            this.winExplorerView1.ColumnSet.TextColumn = this.gridColumn1_submenucode;
            this.winExplorerView1.GridControl = this.gridControl3;
            this.winExplorerView1.Name = "winExplorerView1";
            this.winExplorerView1.ItemClick += new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewItemClickEventHandler(this.winExplorerView1_ItemClick);
            this.gridColumn1_submenucode.FieldName = "submenucode";
            this.gridColumn2_subimage.FieldName = "subimage";
            this.gridColumn3_describe.FieldName = "describe";
            // 
            // layoutControl3: totals, note, stock on hand, cost, last prices, receipt
            // 
            this.layoutControl3.Controls.Add(this.textEditSumTot);
            this.layoutControl3.Controls.Add(this.textEditDiscount);
            this.layoutControl3.Controls.Add(this.textEditVat);
            this.layoutControl3.Controls.Add(this.textEditNetTotal);
            this.layoutControl3.Controls.Add(this.memoEdit1);
            this.layoutControl3.Controls.Add(this.EditItemQty);
            this.layoutControl3.Controls.Add(this.textEditCost);
            this.layoutControl3.Controls.Add(this.searchLookUpEditPrices);
            this.layoutControl3.Controls.Add(this.simpleButtonRecieptAmount);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(270, 500);
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem4,
            this.layoutControlItem15,
            this.layoutControlItem12});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.textEditSumTot.EditValue = "0";
            this.textEditSumTot.Location = new System.Drawing.Point(80, 6);
            this.textEditSumTot.Name = "textEditSumTot";
            this.textEditSumTot.Properties.ReadOnly = true;
            this.textEditSumTot.Size = new System.Drawing.Size(180, 28);
            this.textEditDiscount.EditValue = "0";
            this.textEditDiscount.Location = new System.Drawing.Point(80, 40);
            this.textEditDiscount.Name = "textEditDiscount";
            this.textEditDiscount.Size = new System.Drawing.Size(180, 28);
            this.textEditDiscount.EditValueChanged += new System.EventHandler(this.textEditDiscount_EditValueChanged);
            this.textEditVat.EditValue = "0";
            this.textEditVat.Location = new System.Drawing.Point(80, 74);
            this.textEditVat.Name = "textEditVat";
            this.textEditVat.Properties.ReadOnly = true;
            this.textEditVat.Size = new System.Drawing.Size(180, 28);
            this.textEditNetTotal.EditValue = "0";
            this.textEditNetTotal.Location = new System.Drawing.Point(80, 108);
            this.textEditNetTotal.Name = "textEditNetTotal";
            this.textEditNetTotal.Properties.ReadOnly = true;
            this.textEditNetTotal.Size = new System.Drawing.Size(180, 28);
            this.memoEdit1.Location = new System.Drawing.Point(6, 165);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.MaxLength = 75;
            this.memoEdit1.Size = new System.Drawing.Size(254, 70);
            this.EditItemQty.EditValue = "0";
            this.EditItemQty.Location = new System.Drawing.Point(40, 245);
            this.EditItemQty.Name = "EditItemQty";
            this.EditItemQty.Properties.ReadOnly = true;
            this.EditItemQty.Size = new System.Drawing.Size(75, 28);
            this.textEditCost.EditValue = "0";
            this.textEditCost.Location = new System.Drawing.Point(165, 245);
            this.textEditCost.Name = "textEditCost";
            this.textEditCost.Properties.ReadOnly = true;
            this.textEditCost.Size = new System.Drawing.Size(95, 28);
            this.searchLookUpEditPrices.Location = new System.Drawing.Point(6, 300);
            this.searchLookUpEditPrices.Name = "searchLookUpEditPrices";
            this.searchLookUpEditPrices.Properties.PopupView = this.gridView3;
            this.searchLookUpEditPrices.Size = new System.Drawing.Size(254, 28);
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1_UnitPrice,
            this.gridColumn2_CurSign,
            this.gridColumn3_ItemQty,
            this.gridColumn4_InvDate,
            this.gridColumn5_InvNbr});
            this.gridView3.Name = "gridView3";
            this.gridColumn1_UnitPrice.Caption = "Price";
            this.gridColumn1_UnitPrice.FieldName = "UnitPrice";
            this.gridColumn1_UnitPrice.Visible = true;
            this.gridColumn1_UnitPrice.VisibleIndex = 0;
            this.gridColumn2_CurSign.Caption = "Cur";
            this.gridColumn2_CurSign.FieldName = "CurSign";
            this.gridColumn2_CurSign.Visible = true;
            this.gridColumn2_CurSign.VisibleIndex = 1;
            this.gridColumn3_ItemQty.Caption = "Qty";
            this.gridColumn3_ItemQty.FieldName = "ItemQty";
            this.gridColumn3_ItemQty.Visible = true;
            this.gridColumn3_ItemQty.VisibleIndex = 2;
            this.gridColumn4_InvDate.Caption = "Date";
            this.gridColumn4_InvDate.FieldName = "InvDate";
            this.gridColumn4_InvDate.Visible = true;
            this.gridColumn4_InvDate.VisibleIndex = 3;
            this.gridColumn5_InvNbr.Caption = "Inv#";
            this.gridColumn5_InvNbr.FieldName = "InvNbr";
            this.gridColumn5_InvNbr.Visible = true;
            this.gridColumn5_InvNbr.VisibleIndex = 4;
            this.simpleButtonRecieptAmount.Location = new System.Drawing.Point(6, 345);
            this.simpleButtonRecieptAmount.Name = "simpleButtonRecieptAmount";
            this.simpleButtonRecieptAmount.Size = new System.Drawing.Size(254, 36);
            this.simpleButtonRecieptAmount.Text = "Receipt Amount";
            this.simpleButtonRecieptAmount.Click += new System.EventHandler(this.simpleButtonRecieptAmount_Click);
            this.layoutControlItem8.Control = this.textEditSumTot;
            this.layoutControlItem8.Text = "Sumtot";
            this.layoutControlItem10.Control = this.textEditDiscount;
            this.layoutControlItem10.Text = "Disc";
            this.layoutControlItem9.Control = this.textEditVat;
            this.layoutControlItem9.Text = "Vat";
            this.layoutControlItem11.Control = this.textEditNetTotal;
            this.layoutControlItem11.Text = "Net Total";
            this.layoutControlItem13.Control = this.memoEdit1;
            this.layoutControlItem13.Text = "Note";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.Control = this.EditItemQty;
            this.layoutControlItem4.Text = "Qty";
            this.layoutControlItem15.Control = this.textEditCost;
            this.layoutControlItem15.Text = "Cost";
            this.layoutControlItem12.Control = this.searchLookUpEditPrices;
            this.layoutControlItem12.Text = "Last Price";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControl2: the invoice lines
            // 
            this.layoutControl2.Controls.Add(this.gridControl1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Name = "layoutControl2";
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSearchLookUpEditItems,
            this.repositoryItemLookUpEditUnit,
            this.repositoryItemLookUpEditWhs,
            this.repositoryItemSpinEditQty,
            this.repositoryItemTextEditOtherPrice,
            this.repositoryItemTextEditPrice,
            this.repositoryItemTextEditDisc});
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmnitemcode,
            this.clmndescription,
            this.clmnunit,
            this.clmnwhs,
            this.clmnqty,
            this.gridColumn_OtherPrice,
            this.clmnunitprice,
            this.clmndisc,
            this.clmnvat,
            this.clmntotal});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyUp);
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.clmnitemcode.Caption = "Item";
            this.clmnitemcode.ColumnEdit = this.repositoryItemSearchLookUpEditItems;
            this.clmnitemcode.FieldName = "ItemCode";
            this.clmnitemcode.Visible = true;
            this.clmnitemcode.VisibleIndex = 0;
            this.repositoryItemSearchLookUpEditItems.Name = "repositoryItemSearchLookUpEditItems";
            this.repositoryItemSearchLookUpEditItems.PopupView = this.gridView2;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1_itemcode,
            this.gridColumn2_itemname,
            this.gridColumn3_Uprice,
            this.gridColumn4_CostPrice,
            this.gridColumn5_menucode,
            this.gridColumn6_submenucode});
            this.gridView2.Name = "gridView2";
            this.gridColumn1_itemcode.Caption = "Code";
            this.gridColumn1_itemcode.FieldName = "itemcode";
            this.gridColumn1_itemcode.Visible = true;
            this.gridColumn1_itemcode.VisibleIndex = 0;
            this.gridColumn2_itemname.Caption = "Description";
            this.gridColumn2_itemname.FieldName = "itemname";
            this.gridColumn2_itemname.Visible = true;
            this.gridColumn2_itemname.VisibleIndex = 1;
            this.gridColumn3_Uprice.Caption = "U.price";
            this.gridColumn3_Uprice.FieldName = "Uprice";
            this.gridColumn3_Uprice.Visible = true;
            this.gridColumn3_Uprice.VisibleIndex = 2;
            this.gridColumn4_CostPrice.Caption = "Cost Price";
            this.gridColumn4_CostPrice.FieldName = "CostPrice";
            this.gridColumn4_CostPrice.Visible = true;
            this.gridColumn4_CostPrice.VisibleIndex = 3;
            this.gridColumn5_menucode.Caption = "Menu";
            this.gridColumn5_menucode.FieldName = "menucode";
            this.gridColumn5_menucode.Visible = true;
            this.gridColumn5_menucode.VisibleIndex = 4;
            this.gridColumn6_submenucode.Caption = "Sub";
            this.gridColumn6_submenucode.FieldName = "submenucode";
            this.gridColumn6_submenucode.Visible = true;
            this.gridColumn6_submenucode.VisibleIndex = 5;
            this.clmndescription.Caption = "Description";
            this.clmndescription.FieldName = "ItemName";
            this.clmndescription.Visible = true;
            this.clmndescription.VisibleIndex = 1;
            this.clmnunit.Caption = "Unit";
            this.clmnunit.ColumnEdit = this.repositoryItemLookUpEditUnit;
            this.clmnunit.FieldName = "ItemUnit";
            this.clmnunit.Visible = true;
            this.clmnunit.VisibleIndex = 2;
            this.repositoryItemLookUpEditUnit.Name = "repositoryItemLookUpEditUnit";
            this.clmnwhs.Caption = "Whs";
            this.clmnwhs.ColumnEdit = this.repositoryItemLookUpEditWhs;
            this.clmnwhs.FieldName = "WhsCode";
            this.clmnwhs.Visible = true;
            this.clmnwhs.VisibleIndex = 3;
            this.repositoryItemLookUpEditWhs.Name = "repositoryItemLookUpEditWhs";
            this.clmnqty.Caption = "Qty";
            this.clmnqty.ColumnEdit = this.repositoryItemSpinEditQty;
            this.clmnqty.FieldName = "ItemQty";
            this.clmnqty.Visible = true;
            this.clmnqty.VisibleIndex = 4;
            this.repositoryItemSpinEditQty.Name = "repositoryItemSpinEditQty";
            this.gridColumn_OtherPrice.Caption = "Other";
            this.gridColumn_OtherPrice.ColumnEdit = this.repositoryItemTextEditOtherPrice;
            this.gridColumn_OtherPrice.FieldName = "OtherPrice";
            this.repositoryItemTextEditOtherPrice.Name = "repositoryItemTextEditOtherPrice";
            this.clmnunitprice.Caption = "UPrice";
            this.clmnunitprice.ColumnEdit = this.repositoryItemTextEditPrice;
            this.clmnunitprice.FieldName = "UnitPrice";
            this.clmnunitprice.Visible = true;
            this.clmnunitprice.VisibleIndex = 5;
            this.repositoryItemTextEditPrice.Name = "repositoryItemTextEditPrice";
            this.clmndisc.Caption = "Disc%";
            this.clmndisc.ColumnEdit = this.repositoryItemTextEditDisc;
            this.clmndisc.FieldName = "ItemDisc";
            this.clmndisc.Visible = true;
            this.clmndisc.VisibleIndex = 6;
            this.repositoryItemTextEditDisc.Name = "repositoryItemTextEditDisc";
            this.clmnvat.Caption = "VAT";
            this.clmnvat.FieldName = "VatAmount";
            this.clmnvat.OptionsColumn.AllowEdit = false;
            this.clmnvat.Visible = true;
            this.clmnvat.VisibleIndex = 7;
            this.clmntotal.Caption = "Total";
            this.clmntotal.FieldName = "Sumtot";
            this.clmntotal.OptionsColumn.AllowEdit = false;
            this.clmntotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sumtot", "{0:n2}")});
            this.clmntotal.Visible = true;
            this.clmntotal.VisibleIndex = 8;
            // 
            // bar items
            // 
            this.barButtonItemInsert.Caption = "Insert Row";
            this.barButtonItemInsert.Name = "barButtonItemInsert";
            this.barButtonItemInsert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInsert_ItemClick);
            this.barButtonItemDelRow.Caption = "Del Row";
            this.barButtonItemDelRow.Name = "barButtonItemDelRow";
            this.barButtonItemDelRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelRow_ItemClick);
            this.barButtonItemClear.Caption = "Clear All";
            this.barButtonItemClear.Name = "barButtonItemClear";
            this.barButtonItemClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClear_ItemClick);
            this.barButtonItemSave.Caption = "Save Invoice";
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            this.barButtonItemExit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemExit.Caption = "Close";
            this.barButtonItemExit.Name = "barButtonItemExit";
            this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
            this.barToggleSwitchItemCur.Caption = "Cur";
            this.barToggleSwitchItemCur.Checked = true;
            this.barToggleSwitchItemCur.Name = "barToggleSwitchItemCur";
            this.barToggleSwitchItemCur.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barToggleSwitchItemCur_CheckedChanged);
            this.barToggleSwitchItemVat.Caption = "VAT";
            this.barToggleSwitchItemVat.Name = "barToggleSwitchItemVat";
            this.barCheckItemAddCol.Caption = "Add Other Rate";
            this.barCheckItemAddCol.Name = "barCheckItemAddCol";
            this.barCheckItemAddCol.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemAddCol_CheckedChanged);
            // 
            // StockInvoiceForm
            // 
            this.ChildControls.Add(this.directXFormContainerControl1);
            this.ClientSize = new System.Drawing.Size(1244, 776);
            this.Links.Add(this.barButtonItemInsert);
            this.Links.Add(this.barButtonItemDelRow);
            this.Links.Add(this.barButtonItemClear);
            this.Links.Add(this.barButtonItemSave);
            this.Links.Add(this.barToggleSwitchItemCur, true);
            this.Links.Add(this.barToggleSwitchItemVat);
            this.Links.Add(this.barCheckItemAddCol);
            this.Links.Add(this.barButtonItemExit, true);
            this.Name = "StockInvoiceForm";
            this.Text = "Stock Invoice";
            this.Load += new System.EventHandler(this.StockInvoiceForm_Load);
            this.directXFormContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
