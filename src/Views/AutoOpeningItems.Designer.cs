namespace WinPosApp.Views
{
    partial class AutoOpeningItems
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoOpeningItems));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.tileViewColumn1_menuimage = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn2_menucode = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn3_describe = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemCheckEditAddCol = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEditOtherRate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEditCur = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEditMainRate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.directXFormContainerControl1 = new DevExpress.XtraEditors.DirectXFormContainerControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1_menucode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_submenucode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_itemcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn4_itemname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5_opnqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn6_OtherPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditOtherPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn7_p_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditCost = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn8_s_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.winExplorerView1 = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.gridColumn1_submenucode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_subimage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_describe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.htmlTemplate1 = new DevExpress.Utils.Html.HtmlTemplate();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barEditItemRate = new DevExpress.XtraBars.BarEditItem();
            this.barToggleSwitchItemCur = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barEditItemCurList = new DevExpress.XtraBars.BarEditItem();
            this.barEditItemOtherRate = new DevExpress.XtraBars.BarEditItem();
            this.barEditItemAddCol = new DevExpress.XtraBars.BarEditItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditAddCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOtherRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditMainRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.directXFormContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOtherPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winExplorerView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // tileViewColumn1_menuimage
            // 
            this.tileViewColumn1_menuimage.Caption = "Menu Image";
            this.tileViewColumn1_menuimage.FieldName = "menuimage";
            this.tileViewColumn1_menuimage.Name = "tileViewColumn1_menuimage";
            this.tileViewColumn1_menuimage.Visible = true;
            this.tileViewColumn1_menuimage.VisibleIndex = 0;
            // 
            // tileViewColumn2_menucode
            // 
            this.tileViewColumn2_menucode.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tileViewColumn2_menucode.AppearanceCell.Options.UseFont = true;
            this.tileViewColumn2_menucode.Caption = "Menu Code";
            this.tileViewColumn2_menucode.FieldName = "menucode";
            this.tileViewColumn2_menucode.Name = "tileViewColumn2_menucode";
            this.tileViewColumn2_menucode.Visible = true;
            this.tileViewColumn2_menucode.VisibleIndex = 1;
            // 
            // tileViewColumn3_describe
            // 
            this.tileViewColumn3_describe.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tileViewColumn3_describe.AppearanceCell.Options.UseFont = true;
            this.tileViewColumn3_describe.Caption = "Describe";
            this.tileViewColumn3_describe.FieldName = "describe";
            this.tileViewColumn3_describe.Name = "tileViewColumn3_describe";
            this.tileViewColumn3_describe.Visible = true;
            this.tileViewColumn3_describe.VisibleIndex = 2;
            // 
            // repositoryItemCheckEditAddCol
            // 
            this.repositoryItemCheckEditAddCol.AutoHeight = false;
            this.repositoryItemCheckEditAddCol.Name = "repositoryItemCheckEditAddCol";
            // 
            // repositoryItemTextEditOtherRate
            // 
            this.repositoryItemTextEditOtherRate.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.repositoryItemTextEditOtherRate.Appearance.Options.UseFont = true;
            this.repositoryItemTextEditOtherRate.AutoHeight = false;
            this.repositoryItemTextEditOtherRate.DisplayFormat.FormatString = "n2";
            this.repositoryItemTextEditOtherRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditOtherRate.EditFormat.FormatString = "n2";
            this.repositoryItemTextEditOtherRate.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditOtherRate.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTextEditOtherRate.MaskSettings.Set("mask", "n2");
            this.repositoryItemTextEditOtherRate.Name = "repositoryItemTextEditOtherRate";
            this.repositoryItemTextEditOtherRate.NullText = "0";
            this.repositoryItemTextEditOtherRate.UseMaskAsDisplayFormat = true;
            // 
            // repositoryItemLookUpEditCur
            // 
            this.repositoryItemLookUpEditCur.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.repositoryItemLookUpEditCur.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEditCur.AutoHeight = false;
            this.repositoryItemLookUpEditCur.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditCur.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CurCode", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CurSign", "Sign"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CurName", "Name", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEditCur.Name = "repositoryItemLookUpEditCur";
            // 
            // repositoryItemTextEditMainRate
            // 
            this.repositoryItemTextEditMainRate.AutoHeight = false;
            this.repositoryItemTextEditMainRate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemTextEditMainRate.EditFormat.FormatString = "n0";
            this.repositoryItemTextEditMainRate.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditMainRate.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTextEditMainRate.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.repositoryItemTextEditMainRate.MaskSettings.Set("mask", "n0");
            this.repositoryItemTextEditMainRate.Name = "repositoryItemTextEditMainRate";
            this.repositoryItemTextEditMainRate.UseMaskAsDisplayFormat = true;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // directXFormContainerControl1
            // 
            this.directXFormContainerControl1.Controls.Add(this.layoutControl3);
            this.directXFormContainerControl1.Controls.Add(this.layoutControl2);
            this.directXFormContainerControl1.Controls.Add(this.layoutControl1);
            this.directXFormContainerControl1.Location = new System.Drawing.Point(1, 49);
            this.directXFormContainerControl1.Name = "directXFormContainerControl1";
            this.directXFormContainerControl1.Size = new System.Drawing.Size(1277, 748);
            this.directXFormContainerControl1.TabIndex = 0;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.groupControl1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(249, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(1028, 466);
            this.layoutControl3.TabIndex = 2;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // groupControl1
            // 
            this.groupControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupControl1.Controls.Add(this.layoutControl4);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions5.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions5.SvgImage")));
            buttonImageOptions6.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions6.SvgImage")));
            this.groupControl1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Add New", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", 1, true, null, true, false, true, "add", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete Row", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", 2, true, null, true, false, true, "del", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Save only items", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", 3, true, null, true, false, true, "saveItems", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Save With Opening", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", 4, true, null, true, false, true, "saveAsOpn", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Clear All", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", 5, true, null, true, false, true, "clear", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Close", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", 6, true, null, true, false, true, "close", -1)});
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1020, 458);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl1_CustomButtonClick);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.gridControl3);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(2, 49);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(1016, 407);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // gridControl3
            // 
            this.gridControl3.Location = new System.Drawing.Point(3, 3);
            this.gridControl3.MainView = this.gridView1;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditQty,
            this.repositoryItemTextEditPrice,
            this.repositoryItemTextEditCost,
            this.repositoryItemTextEditOtherPrice,
            this.repositoryItemTextEditCode});
            this.gridControl3.Size = new System.Drawing.Size(1010, 401);
            this.gridControl3.TabIndex = 4;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1_menucode,
            this.gridColumn2_submenucode,
            this.gridColumn3_itemcode,
            this.gridColumn4_itemname,
            this.gridColumn5_opnqty,
            this.gridColumn6_OtherPrice,
            this.gridColumn7_p_price,
            this.gridColumn8_s_price});
            this.gridView1.GridControl = this.gridControl3;
            this.gridView1.IndicatorWidth = 50;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 33;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // gridColumn1_menucode
            // 
            this.gridColumn1_menucode.Caption = "Brand";
            this.gridColumn1_menucode.FieldName = "menucode";
            this.gridColumn1_menucode.Name = "gridColumn1_menucode";
            this.gridColumn1_menucode.OptionsColumn.AllowEdit = false;
            this.gridColumn1_menucode.OptionsColumn.AllowMove = false;
            this.gridColumn1_menucode.OptionsColumn.ReadOnly = true;
            this.gridColumn1_menucode.Visible = true;
            this.gridColumn1_menucode.VisibleIndex = 0;
            this.gridColumn1_menucode.Width = 76;
            // 
            // gridColumn2_submenucode
            // 
            this.gridColumn2_submenucode.Caption = "Sub-Brand";
            this.gridColumn2_submenucode.FieldName = "submenucode";
            this.gridColumn2_submenucode.Name = "gridColumn2_submenucode";
            this.gridColumn2_submenucode.OptionsColumn.AllowEdit = false;
            this.gridColumn2_submenucode.OptionsColumn.AllowMove = false;
            this.gridColumn2_submenucode.OptionsColumn.ReadOnly = true;
            this.gridColumn2_submenucode.Visible = true;
            this.gridColumn2_submenucode.VisibleIndex = 1;
            this.gridColumn2_submenucode.Width = 92;
            // 
            // gridColumn3_itemcode
            // 
            this.gridColumn3_itemcode.Caption = "Item";
            this.gridColumn3_itemcode.ColumnEdit = this.repositoryItemTextEditCode;
            this.gridColumn3_itemcode.FieldName = "itemcode";
            this.gridColumn3_itemcode.Name = "gridColumn3_itemcode";
            this.gridColumn3_itemcode.Visible = true;
            this.gridColumn3_itemcode.VisibleIndex = 2;
            this.gridColumn3_itemcode.Width = 92;
            // 
            // repositoryItemTextEditCode
            // 
            this.repositoryItemTextEditCode.AutoHeight = false;
            this.repositoryItemTextEditCode.Name = "repositoryItemTextEditCode";
            this.repositoryItemTextEditCode.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditCode_EditValueChanged);
            // 
            // gridColumn4_itemname
            // 
            this.gridColumn4_itemname.Caption = "Describe";
            this.gridColumn4_itemname.FieldName = "itemname";
            this.gridColumn4_itemname.Name = "gridColumn4_itemname";
            this.gridColumn4_itemname.Visible = true;
            this.gridColumn4_itemname.VisibleIndex = 3;
            this.gridColumn4_itemname.Width = 290;
            // 
            // gridColumn5_opnqty
            // 
            this.gridColumn5_opnqty.Caption = "Qty";
            this.gridColumn5_opnqty.ColumnEdit = this.repositoryItemSpinEditQty;
            this.gridColumn5_opnqty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5_opnqty.FieldName = "opnqty";
            this.gridColumn5_opnqty.Name = "gridColumn5_opnqty";
            this.gridColumn5_opnqty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "opnqty", "{0:0.##}")});
            this.gridColumn5_opnqty.Visible = true;
            this.gridColumn5_opnqty.VisibleIndex = 4;
            this.gridColumn5_opnqty.Width = 105;
            // 
            // repositoryItemSpinEditQty
            // 
            this.repositoryItemSpinEditQty.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.repositoryItemSpinEditQty.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemSpinEditQty.BeepOnError = true;
            this.repositoryItemSpinEditQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEditQty.MaskSettings.Set("mask", "n2");
            this.repositoryItemSpinEditQty.MaskSettings.Set("autoHideDecimalSeparator", null);
            this.repositoryItemSpinEditQty.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.repositoryItemSpinEditQty.Name = "repositoryItemSpinEditQty";
            this.repositoryItemSpinEditQty.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEditQty.ValidateOnEnterKey = true;
            this.repositoryItemSpinEditQty.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemSpinEditQty_Validating);
            // 
            // gridColumn6_OtherPrice
            // 
            this.gridColumn6_OtherPrice.Caption = "Other";
            this.gridColumn6_OtherPrice.ColumnEdit = this.repositoryItemTextEditOtherPrice;
            this.gridColumn6_OtherPrice.FieldName = "OtherPrice";
            this.gridColumn6_OtherPrice.Name = "gridColumn6_OtherPrice";
            this.gridColumn6_OtherPrice.Visible = true;
            this.gridColumn6_OtherPrice.VisibleIndex = 5;
            // 
            // repositoryItemTextEditOtherPrice
            // 
            this.repositoryItemTextEditOtherPrice.AutoHeight = false;
            this.repositoryItemTextEditOtherPrice.EditFormat.FormatString = "n2";
            this.repositoryItemTextEditOtherPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditOtherPrice.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTextEditOtherPrice.MaskSettings.Set("mask", "n2");
            this.repositoryItemTextEditOtherPrice.Name = "repositoryItemTextEditOtherPrice";
            this.repositoryItemTextEditOtherPrice.UseMaskAsDisplayFormat = true;
            // 
            // gridColumn7_p_price
            // 
            this.gridColumn7_p_price.Caption = "Cost";
            this.gridColumn7_p_price.ColumnEdit = this.repositoryItemTextEditCost;
            this.gridColumn7_p_price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7_p_price.FieldName = "p_price";
            this.gridColumn7_p_price.Name = "gridColumn7_p_price";
            this.gridColumn7_p_price.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "p_price", "{0:0.##}", "Sumtot")});
            this.gridColumn7_p_price.Visible = true;
            this.gridColumn7_p_price.VisibleIndex = 6;
            this.gridColumn7_p_price.Width = 106;
            // 
            // repositoryItemTextEditCost
            // 
            this.repositoryItemTextEditCost.AutoHeight = false;
            this.repositoryItemTextEditCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditCost.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditCost.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTextEditCost.MaskSettings.Set("mask", "n2");
            this.repositoryItemTextEditCost.Name = "repositoryItemTextEditCost";
            this.repositoryItemTextEditCost.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditCost.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTextEditCost_Validating);
            // 
            // gridColumn8_s_price
            // 
            this.gridColumn8_s_price.Caption = "Sales Price";
            this.gridColumn8_s_price.ColumnEdit = this.repositoryItemTextEditPrice;
            this.gridColumn8_s_price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8_s_price.FieldName = "s_price";
            this.gridColumn8_s_price.Name = "gridColumn8_s_price";
            this.gridColumn8_s_price.Visible = true;
            this.gridColumn8_s_price.VisibleIndex = 7;
            this.gridColumn8_s_price.Width = 95;
            // 
            // repositoryItemTextEditPrice
            // 
            this.repositoryItemTextEditPrice.AutoHeight = false;
            this.repositoryItemTextEditPrice.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTextEditPrice.MaskSettings.Set("mask", "n2");
            this.repositoryItemTextEditPrice.Name = "repositoryItemTextEditPrice";
            this.repositoryItemTextEditPrice.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditPrice.ValidateOnEnterKey = true;
            this.repositoryItemTextEditPrice.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTextEditPrice_Validating);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1016, 407);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControl3;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1016, 407);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1028, 466);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1026, 464);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridControl2);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layoutControl2.Location = new System.Drawing.Point(249, 466);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1028, 282);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridControl2
            // 
            this.gridControl2.Location = new System.Drawing.Point(3, 3);
            this.gridControl2.MainView = this.winExplorerView1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1022, 276);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.winExplorerView1});
            // 
            // winExplorerView1
            // 
            this.winExplorerView1.Appearance.ItemNormal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.winExplorerView1.Appearance.ItemNormal.Options.UseFont = true;
            this.winExplorerView1.Appearance.ItemPressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.winExplorerView1.Appearance.ItemPressed.Options.UseBackColor = true;
            this.winExplorerView1.Appearance.ItemPressed.Options.UseBorderColor = true;
            this.winExplorerView1.Appearance.ItemPressed.Options.UseFont = true;
            this.winExplorerView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.winExplorerView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1_submenucode,
            this.gridColumn2_subimage,
            this.gridColumn3_describe});
            this.winExplorerView1.ColumnSet.DescriptionColumn = this.gridColumn3_describe;
            this.winExplorerView1.ColumnSet.SmallImageColumn = this.gridColumn2_subimage;
            this.winExplorerView1.ColumnSet.TextColumn = this.gridColumn1_submenucode;
            this.winExplorerView1.GridControl = this.gridControl2;
            this.winExplorerView1.HtmlTemplates.AddRange(new DevExpress.Utils.Html.HtmlTemplate[] {
            this.htmlTemplate1});
            this.winExplorerView1.Name = "winExplorerView1";
            this.winExplorerView1.OptionsFind.AlwaysVisible = true;
            this.winExplorerView1.OptionsStubGlyphs.Type = DevExpress.Utils.Drawing.GlyphBackgroundType.Square;
            this.winExplorerView1.OptionsView.ScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.winExplorerView1.OptionsView.Style = DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle.Small;
            this.winExplorerView1.OptionsViewStyles.Content.DescriptionMaxOffset = 4;
            this.winExplorerView1.OptionsViewStyles.Content.DescriptionMinOffset = 3;
            this.winExplorerView1.OptionsViewStyles.Content.DescriptionMinWidth = 65;
            this.winExplorerView1.OptionsViewStyles.Content.HtmlTemplate.Styles = resources.GetString("winExplorerView1.OptionsViewStyles.Content.HtmlTemplate.Styles");
            this.winExplorerView1.OptionsViewStyles.Content.HtmlTemplate.Template = resources.GetString("winExplorerView1.OptionsViewStyles.Content.HtmlTemplate.Template");
            this.winExplorerView1.OptionsViewStyles.Content.IndentBetweenGroupAndItem = 2;
            this.winExplorerView1.OptionsViewStyles.Content.ItemWidth = 882;
            this.winExplorerView1.OptionsViewStyles.Content.VerticalIndent = 2;
            this.winExplorerView1.OptionsViewStyles.Small.CheckBoxMargins = new System.Windows.Forms.Padding(-1, 2, -1, -1);
            this.winExplorerView1.OptionsViewStyles.Small.ContentMargins = new System.Windows.Forms.Padding(2, 2, 2, -1);
            this.winExplorerView1.OptionsViewStyles.Small.HtmlTemplate.Styles = resources.GetString("winExplorerView1.OptionsViewStyles.Small.HtmlTemplate.Styles");
            this.winExplorerView1.OptionsViewStyles.Small.HtmlTemplate.Tag = "submenucode";
            this.winExplorerView1.OptionsViewStyles.Small.HtmlTemplate.Template = resources.GetString("winExplorerView1.OptionsViewStyles.Small.HtmlTemplate.Template");
            this.winExplorerView1.OptionsViewStyles.Small.ImageToTextIndent = 0;
            this.winExplorerView1.OptionsViewStyles.Small.IndentBetweenGroupAndItem = 3;
            this.winExplorerView1.OptionsViewStyles.Small.IndentBetweenGroups = 0;
            this.winExplorerView1.OptionsViewStyles.Small.ItemWidth = 122;
            this.winExplorerView1.OptionsViewStyles.Small.VerticalIndent = 2;
            this.winExplorerView1.OptionsViewStyles.Tiles.ImageToTextIndent = 5;
            this.winExplorerView1.OptionsViewStyles.Tiles.ItemWidth = 80;
            this.winExplorerView1.OptionsViewStyles.Tiles.SelectionDrawMode = DevExpress.XtraGrid.Views.WinExplorer.SelectionDrawMode.AroundItem;
            this.winExplorerView1.OptionsViewStyles.Tiles.VerticalIndent = 5;
            this.winExplorerView1.ItemClick += new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewItemClickEventHandler(this.winExplorerView1_ItemClick);
            // 
            // gridColumn1_submenucode
            // 
            this.gridColumn1_submenucode.Caption = "Sub-Brand";
            this.gridColumn1_submenucode.FieldName = "submenucode";
            this.gridColumn1_submenucode.Name = "gridColumn1_submenucode";
            this.gridColumn1_submenucode.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn1_submenucode.Visible = true;
            this.gridColumn1_submenucode.VisibleIndex = 2;
            // 
            // gridColumn2_subimage
            // 
            this.gridColumn2_subimage.Caption = "Sub-image";
            this.gridColumn2_subimage.FieldName = "subimage";
            this.gridColumn2_subimage.Name = "gridColumn2_subimage";
            this.gridColumn2_subimage.Visible = true;
            this.gridColumn2_subimage.VisibleIndex = 0;
            // 
            // gridColumn3_describe
            // 
            this.gridColumn3_describe.Caption = "describe";
            this.gridColumn3_describe.FieldName = "describe";
            this.gridColumn3_describe.Name = "gridColumn3_describe";
            this.gridColumn3_describe.Visible = true;
            this.gridColumn3_describe.VisibleIndex = 1;
            // 
            // htmlTemplate1
            // 
            this.htmlTemplate1.Name = "htmlTemplate1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1028, 282);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1028, 282);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(249, 748);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(4, 4);
            this.gridControl1.MainView = this.tileView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(241, 740);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView1});
            // 
            // tileView1
            // 
            this.tileView1.Appearance.ItemNormal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tileView1.Appearance.ItemNormal.Options.UseFont = true;
            this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumn1_menuimage,
            this.tileViewColumn2_menucode,
            this.tileViewColumn3_describe});
            this.tileView1.GridControl = this.gridControl1;
            this.tileView1.Name = "tileView1";
            this.tileView1.OptionsFind.AlwaysVisible = true;
            this.tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(140, 65);
            this.tileView1.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
            this.tileView1.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(5);
            this.tileView1.OptionsTiles.RowCount = 0;
            this.tileView1.TileColumns.Add(tableColumnDefinition1);
            this.tileView1.TileColumns.Add(tableColumnDefinition2);
            tableRowDefinition1.Length.Value = 15D;
            tableRowDefinition2.Length.Value = 15D;
            tableRowDefinition3.Length.Value = 15D;
            this.tileView1.TileRows.Add(tableRowDefinition1);
            this.tileView1.TileRows.Add(tableRowDefinition2);
            this.tileView1.TileRows.Add(tableRowDefinition3);
            tableSpan1.RowSpan = 2;
            tableSpan2.ColumnSpan = 2;
            tableSpan2.RowIndex = 2;
            this.tileView1.TileSpans.Add(tableSpan1);
            this.tileView1.TileSpans.Add(tableSpan2);
            tileViewItemElement1.Column = this.tileViewColumn1_menuimage;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = "tileViewColumn1_menuimage";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.Column = this.tileViewColumn2_menucode;
            tileViewItemElement2.ColumnIndex = 1;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.Text = "tileViewColumn2_menucode";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.TextVisible = false;
            tileViewItemElement3.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            tileViewItemElement3.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement3.Column = this.tileViewColumn3_describe;
            tileViewItemElement3.ColumnIndex = 1;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.RowIndex = 2;
            tileViewItemElement3.StretchHorizontal = true;
            tileViewItemElement3.Text = "tileViewColumn3_describe";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileView1.TileTemplate.Add(tileViewItemElement1);
            this.tileView1.TileTemplate.Add(tileViewItemElement2);
            this.tileView1.TileTemplate.Add(tileViewItemElement3);
            this.tileView1.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView1_ItemClick);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(249, 748);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(247, 746);
            this.layoutControlItem1.TextVisible = false;
            // 
            // barEditItemRate
            // 
            this.barEditItemRate.CanOpenEdit = false;
            this.barEditItemRate.Caption = "Rate";
            this.barEditItemRate.Edit = this.repositoryItemTextEditMainRate;
            this.barEditItemRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.barEditItemRate.Id = 0;
            this.barEditItemRate.Name = "barEditItemRate";
            this.barEditItemRate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // barToggleSwitchItemCur
            // 
            this.barToggleSwitchItemCur.BindableChecked = true;
            this.barToggleSwitchItemCur.Caption = "US$";
            this.barToggleSwitchItemCur.Checked = true;
            this.barToggleSwitchItemCur.Enabled = false;
            this.barToggleSwitchItemCur.Id = 0;
            this.barToggleSwitchItemCur.Name = "barToggleSwitchItemCur";
            this.barToggleSwitchItemCur.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barToggleSwitchItemCur_CheckedChanged);
            // 
            // barEditItemCurList
            // 
            this.barEditItemCurList.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItemCurList.AutoFillWidth = true;
            this.barEditItemCurList.AutoFillWidthInMenu = DevExpress.Utils.DefaultBoolean.True;
            this.barEditItemCurList.Caption = "Other Cur";
            this.barEditItemCurList.Edit = this.repositoryItemLookUpEditCur;
            this.barEditItemCurList.EditValue = "Non";
            this.barEditItemCurList.EditWidth = 75;
            this.barEditItemCurList.Id = 3;
            this.barEditItemCurList.Name = "barEditItemCurList";
            this.barEditItemCurList.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditItemCurList.EditValueChanged += new System.EventHandler(this.barEditItemCurList_EditValueChanged);
            // 
            // barEditItemOtherRate
            // 
            this.barEditItemOtherRate.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItemOtherRate.AutoFillWidth = true;
            this.barEditItemOtherRate.AutoFillWidthInMenu = DevExpress.Utils.DefaultBoolean.True;
            this.barEditItemOtherRate.Caption = "Other Rate";
            this.barEditItemOtherRate.CaptionAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.barEditItemOtherRate.Edit = this.repositoryItemTextEditOtherRate;
            this.barEditItemOtherRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.barEditItemOtherRate.EditWidth = 80;
            this.barEditItemOtherRate.Id = 1;
            this.barEditItemOtherRate.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barEditItemOtherRate.ItemAppearance.Normal.Options.UseFont = true;
            this.barEditItemOtherRate.Name = "barEditItemOtherRate";
            this.barEditItemOtherRate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditItemOtherRate.EditValueChanged += new System.EventHandler(this.barEditItemOtherRate_EditValueChanged);
            // 
            // barEditItemAddCol
            // 
            this.barEditItemAddCol.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItemAddCol.Caption = "Add Column";
            this.barEditItemAddCol.Edit = this.repositoryItemCheckEditAddCol;
            this.barEditItemAddCol.EditValue = false;
            this.barEditItemAddCol.Id = 0;
            this.barEditItemAddCol.Name = "barEditItemAddCol";
            this.barEditItemAddCol.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barEditItemAddCol.EditValueChanged += new System.EventHandler(this.barEditItemAddCol_EditValueChanged);
            // 
            // AutoOpeningItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ChildControls.Add(this.directXFormContainerControl1);
            this.ClientSize = new System.Drawing.Size(1279, 798);
            this.Links.Add(this.barToggleSwitchItemCur);
            this.Links.Add(this.barEditItemRate);
            this.Links.Add(this.barEditItemAddCol, true);
            this.Links.Add(this.barEditItemOtherRate);
            this.Links.Add(this.barEditItemCurList);
            this.LookAndFeel.TouchUIMode = DevExpress.Utils.DefaultBoolean.True;
            this.Name = "AutoOpeningItems";
            this.Text = "Auto Create Items and Qty";
            this.Load += new System.EventHandler(this.AutoOpeningItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditAddCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOtherRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditMainRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.directXFormContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOtherPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winExplorerView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.DirectXFormContainerControl directXFormContainerControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1_menuimage;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2_menucode;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3_describe;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView winExplorerView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1_menucode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_submenucode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_itemcode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4_itemname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5_opnqty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7_p_price;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8_s_price;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1_submenucode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2_subimage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3_describe;
        private DevExpress.Utils.Html.HtmlTemplate htmlTemplate1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItemRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditMainRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditCost;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditPrice;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItemCur;
        private DevExpress.XtraBars.BarEditItem barEditItemCurList;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditCur;
        private DevExpress.XtraBars.BarEditItem barEditItemOtherRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditOtherRate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6_OtherPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditOtherPrice;
        private DevExpress.XtraBars.BarEditItem barEditItemAddCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditAddCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditCode;
    }
}
