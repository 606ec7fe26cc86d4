namespace WinPosApp.UI
{
    partial class ucInventory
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucInventory));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barEditItemFrDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEditFrom = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItemToDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEditToDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barCheckItemPrice = new DevExpress.XtraBars.BarCheckItem();
            this.barLargeButtonItemAddCol = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemDefault = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemRefreshold = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_menucode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_submenucode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_itemcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_itemname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_itemunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_InQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_OutQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_QtyBal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_TotalAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_itemorder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_OrderCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditOder = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditFrom.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditToDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemRefreshold,
            this.barEditItemFrDate,
            this.barEditItemToDate,
            this.barCheckItemPrice,
            this.barButtonItemRefresh,
            this.barLargeButtonItemAddCol,
            this.barLargeButtonItemDefault});
            this.barManager1.MaxItemId = 6;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEditFrom,
            this.repositoryItemDateEditToDate});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.bar2.BarAppearance.Normal.Options.UseFont = true;
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemFrDate, "", false, true, true, 128),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemToDate, "", false, true, true, 110),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemAddCol),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemDefault)});
            this.bar2.OptionsBar.DistanceBetweenItems = 20;
            this.bar2.OptionsBar.MinHeight = 30;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barEditItemFrDate
            // 
            this.barEditItemFrDate.Caption = "From Date";
            this.barEditItemFrDate.Edit = this.repositoryItemDateEditFrom;
            this.barEditItemFrDate.EditValue = new System.DateTime(2025, 5, 8, 0, 0, 0, 0);
            this.barEditItemFrDate.Id = 0;
            this.barEditItemFrDate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEditItemFrDate.ImageOptions.SvgImage")));
            this.barEditItemFrDate.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barEditItemFrDate.ItemAppearance.Pressed.Options.UseFont = true;
            this.barEditItemFrDate.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barEditItemFrDate.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.barEditItemFrDate.Name = "barEditItemFrDate";
            this.barEditItemFrDate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemDateEditFrom
            // 
            this.repositoryItemDateEditFrom.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.repositoryItemDateEditFrom.Appearance.Options.UseFont = true;
            this.repositoryItemDateEditFrom.AppearanceFocused.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.repositoryItemDateEditFrom.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemDateEditFrom.AutoHeight = false;
            this.repositoryItemDateEditFrom.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditFrom.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditFrom.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.repositoryItemDateEditFrom.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.repositoryItemDateEditFrom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEditFrom.EditFormat.FormatString = "dd/MM/yyyy";
            this.repositoryItemDateEditFrom.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEditFrom.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateOnlyMaskManager));
            this.repositoryItemDateEditFrom.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.repositoryItemDateEditFrom.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.repositoryItemDateEditFrom.MaskSettings.Set("culture", "ar-LB");
            this.repositoryItemDateEditFrom.MaxDate = new System.DateTime(2027, 12, 31, 0, 0, 0, 0);
            this.repositoryItemDateEditFrom.MinDate = new System.DateTime(2025, 1, 1, 0, 0, 0, 0);
            this.repositoryItemDateEditFrom.Name = "repositoryItemDateEditFrom";
            this.repositoryItemDateEditFrom.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEditFrom.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // barEditItemToDate
            // 
            this.barEditItemToDate.Caption = "To Date";
            this.barEditItemToDate.Edit = this.repositoryItemDateEditToDate;
            this.barEditItemToDate.EditValue = new System.DateTime(2025, 5, 8, 0, 0, 0, 0);
            this.barEditItemToDate.Id = 1;
            this.barEditItemToDate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEditItemToDate.ImageOptions.SvgImage")));
            this.barEditItemToDate.Name = "barEditItemToDate";
            this.barEditItemToDate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemDateEditToDate
            // 
            this.repositoryItemDateEditToDate.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.repositoryItemDateEditToDate.Appearance.Options.UseFont = true;
            this.repositoryItemDateEditToDate.AutoHeight = false;
            this.repositoryItemDateEditToDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditToDate.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemDateEditToDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditToDate.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.repositoryItemDateEditToDate.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateOnlyMaskManager));
            this.repositoryItemDateEditToDate.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.repositoryItemDateEditToDate.MaskSettings.Set("culture", "ar-LB");
            this.repositoryItemDateEditToDate.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.repositoryItemDateEditToDate.MaxDate = new System.DateTime(2027, 12, 31, 0, 0, 0, 0);
            this.repositoryItemDateEditToDate.MinDate = new System.DateTime(2025, 1, 1, 0, 0, 0, 0);
            this.repositoryItemDateEditToDate.Name = "repositoryItemDateEditToDate";
            this.repositoryItemDateEditToDate.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEditToDate.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // barCheckItemPrice
            // 
            this.barCheckItemPrice.BindableChecked = true;
            this.barCheckItemPrice.Caption = "Cost Price";
            this.barCheckItemPrice.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemPrice.Checked = true;
            this.barCheckItemPrice.Id = 2;
            this.barCheckItemPrice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCheckItemPrice.ImageOptions.SvgImage")));
            this.barCheckItemPrice.Name = "barCheckItemPrice";
            this.barCheckItemPrice.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barCheckItemPrice.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemPrice_CheckedChanged);
            // 
            // barLargeButtonItemAddCol
            // 
            this.barLargeButtonItemAddCol.Caption = "As Order";
            this.barLargeButtonItemAddCol.Id = 4;
            this.barLargeButtonItemAddCol.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barLargeButtonItemAddCol.ImageOptions.SvgImage")));
            this.barLargeButtonItemAddCol.Name = "barLargeButtonItemAddCol";
            this.barLargeButtonItemAddCol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemAddCol_ItemClick);
            // 
            // barLargeButtonItemDefault
            // 
            this.barLargeButtonItemDefault.Caption = "Default";
            this.barLargeButtonItemDefault.Id = 5;
            this.barLargeButtonItemDefault.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barLargeButtonItemDefault.ImageOptions.SvgImage")));
            this.barLargeButtonItemDefault.Name = "barLargeButtonItemDefault";
            this.barLargeButtonItemDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemDefault_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1098, 81);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 625);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1098, 21);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 81);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 544);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1098, 81);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 544);
            // 
            // barButtonItemRefreshold
            // 
            this.barButtonItemRefreshold.Caption = "Refresh";
            this.barButtonItemRefreshold.Id = 0;
            this.barButtonItemRefreshold.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRefreshold.ImageOptions.SvgImage")));
            this.barButtonItemRefreshold.Name = "barButtonItemRefreshold";
            this.barButtonItemRefreshold.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemRefreshold.Tag = "refresh";
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.Caption = "Refresh";
            this.barButtonItemRefresh.Id = 3;
            this.barButtonItemRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRefresh.ImageOptions.SvgImage")));
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridControl1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 81);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1098, 544);
            this.layoutControl2.TabIndex = 6;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(4, 4);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditOder});
            this.gridControl1.Size = new System.Drawing.Size(1090, 536);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_menucode,
            this.gridColumn_submenucode,
            this.gridColumn_itemcode,
            this.gridColumn_itemname,
            this.gridColumn_itemunit,
            this.gridColumn_InQty,
            this.gridColumn_OutQty,
            this.gridColumn_QtyBal,
            this.gridColumn_CostPrice,
            this.gridColumn_TotalAmt,
            this.gridColumn_itemorder,
            this.gridColumn_OrderCol});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsBehavior.ReadOnly = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.RowHeight = 33;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridControl1_PopupMenuShowing);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            // 
            // gridColumn_menucode
            // 
            this.gridColumn_menucode.Caption = "Brand";
            this.gridColumn_menucode.FieldName = "menucode";
            this.gridColumn_menucode.Name = "gridColumn_menucode";
            this.gridColumn_menucode.OptionsColumn.ReadOnly = true;
            this.gridColumn_menucode.Visible = true;
            this.gridColumn_menucode.VisibleIndex = 0;
            this.gridColumn_menucode.Width = 74;
            // 
            // gridColumn_submenucode
            // 
            this.gridColumn_submenucode.Caption = "Sub";
            this.gridColumn_submenucode.FieldName = "submenucode";
            this.gridColumn_submenucode.Name = "gridColumn_submenucode";
            this.gridColumn_submenucode.OptionsColumn.ReadOnly = true;
            this.gridColumn_submenucode.Visible = true;
            this.gridColumn_submenucode.VisibleIndex = 1;
            this.gridColumn_submenucode.Width = 72;
            // 
            // gridColumn_itemcode
            // 
            this.gridColumn_itemcode.Caption = "Code";
            this.gridColumn_itemcode.FieldName = "itemcode";
            this.gridColumn_itemcode.Name = "gridColumn_itemcode";
            this.gridColumn_itemcode.OptionsColumn.ReadOnly = true;
            this.gridColumn_itemcode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "itemcode", "{0}")});
            this.gridColumn_itemcode.Visible = true;
            this.gridColumn_itemcode.VisibleIndex = 2;
            this.gridColumn_itemcode.Width = 109;
            // 
            // gridColumn_itemname
            // 
            this.gridColumn_itemname.Caption = "Item Name";
            this.gridColumn_itemname.FieldName = "itemname";
            this.gridColumn_itemname.Name = "gridColumn_itemname";
            this.gridColumn_itemname.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "itemname", "{0}")});
            this.gridColumn_itemname.Visible = true;
            this.gridColumn_itemname.VisibleIndex = 3;
            this.gridColumn_itemname.Width = 357;
            // 
            // gridColumn_itemunit
            // 
            this.gridColumn_itemunit.Caption = "Unit";
            this.gridColumn_itemunit.FieldName = "itemunit";
            this.gridColumn_itemunit.Name = "gridColumn_itemunit";
            this.gridColumn_itemunit.OptionsColumn.ReadOnly = true;
            this.gridColumn_itemunit.Visible = true;
            this.gridColumn_itemunit.VisibleIndex = 4;
            this.gridColumn_itemunit.Width = 50;
            // 
            // gridColumn_InQty
            // 
            this.gridColumn_InQty.Caption = "Qty In";
            this.gridColumn_InQty.DisplayFormat.FormatString = "n2";
            this.gridColumn_InQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_InQty.FieldName = "InQty";
            this.gridColumn_InQty.Name = "gridColumn_InQty";
            this.gridColumn_InQty.OptionsColumn.ReadOnly = true;
            this.gridColumn_InQty.Visible = true;
            this.gridColumn_InQty.VisibleIndex = 5;
            this.gridColumn_InQty.Width = 68;
            // 
            // gridColumn_OutQty
            // 
            this.gridColumn_OutQty.Caption = "Qty Out";
            this.gridColumn_OutQty.DisplayFormat.FormatString = "n2";
            this.gridColumn_OutQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_OutQty.FieldName = "OutQty";
            this.gridColumn_OutQty.Name = "gridColumn_OutQty";
            this.gridColumn_OutQty.OptionsColumn.ReadOnly = true;
            this.gridColumn_OutQty.Visible = true;
            this.gridColumn_OutQty.VisibleIndex = 6;
            this.gridColumn_OutQty.Width = 76;
            // 
            // gridColumn_QtyBal
            // 
            this.gridColumn_QtyBal.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.gridColumn_QtyBal.AppearanceCell.Options.UseFont = true;
            this.gridColumn_QtyBal.Caption = "Qty Balance";
            this.gridColumn_QtyBal.DisplayFormat.FormatString = "n2";
            this.gridColumn_QtyBal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_QtyBal.FieldName = "TotalQty";
            this.gridColumn_QtyBal.Name = "gridColumn_QtyBal";
            this.gridColumn_QtyBal.OptionsColumn.ReadOnly = true;
            this.gridColumn_QtyBal.Visible = true;
            this.gridColumn_QtyBal.VisibleIndex = 7;
            this.gridColumn_QtyBal.Width = 71;
            // 
            // gridColumn_CostPrice
            // 
            this.gridColumn_CostPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_CostPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_CostPrice.Caption = "Price";
            this.gridColumn_CostPrice.DisplayFormat.FormatString = "n2";
            this.gridColumn_CostPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_CostPrice.FieldName = "Cost_us";
            this.gridColumn_CostPrice.Name = "gridColumn_CostPrice";
            this.gridColumn_CostPrice.Visible = true;
            this.gridColumn_CostPrice.VisibleIndex = 8;
            this.gridColumn_CostPrice.Width = 71;
            // 
            // gridColumn_TotalAmt
            // 
            this.gridColumn_TotalAmt.Caption = "Amount";
            this.gridColumn_TotalAmt.DisplayFormat.FormatString = "n2";
            this.gridColumn_TotalAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_TotalAmt.FieldName = "totamtus";
            this.gridColumn_TotalAmt.Name = "gridColumn_TotalAmt";
            this.gridColumn_TotalAmt.OptionsColumn.ReadOnly = true;
            this.gridColumn_TotalAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "totamtus", "{0:n2}")});
            this.gridColumn_TotalAmt.Visible = true;
            this.gridColumn_TotalAmt.VisibleIndex = 9;
            this.gridColumn_TotalAmt.Width = 103;
            // 
            // gridColumn_itemorder
            // 
            this.gridColumn_itemorder.Caption = "Order";
            this.gridColumn_itemorder.FieldName = "itemorder";
            this.gridColumn_itemorder.Name = "gridColumn_itemorder";
            this.gridColumn_itemorder.OptionsColumn.ReadOnly = true;
            this.gridColumn_itemorder.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "itemorder", "SUM={0:0.##}")});
            // 
            // gridColumn_OrderCol
            // 
            this.gridColumn_OrderCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.gridColumn_OrderCol.AppearanceCell.Options.UseFont = true;
            this.gridColumn_OrderCol.Caption = "Qty Order";
            this.gridColumn_OrderCol.ColumnEdit = this.repositoryItemTextEditOder;
            this.gridColumn_OrderCol.FieldName = "OrderCol";
            this.gridColumn_OrderCol.Name = "gridColumn_OrderCol";
            this.gridColumn_OrderCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OrderCol", "{0:0}")});
            // 
            // repositoryItemTextEditOder
            // 
            this.repositoryItemTextEditOder.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.repositoryItemTextEditOder.Appearance.Options.UseFont = true;
            this.repositoryItemTextEditOder.AutoHeight = false;
            this.repositoryItemTextEditOder.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTextEditOder.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.repositoryItemTextEditOder.MaskSettings.Set("mask", "n0");
            this.repositoryItemTextEditOder.Name = "repositoryItemTextEditOder";
            this.repositoryItemTextEditOder.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditOder.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTextEditOder_Validating);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1098, 544);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1096, 542);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ucInventory
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucInventory";
            this.Size = new System.Drawing.Size(1098, 646);
            this.Load += new System.EventHandler(this.ucInventory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditFrom.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditToDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_itemcode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_itemname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_itemunit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_QtyBal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CostPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_TotalAmt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_submenucode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_itemorder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_InQty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_OutQty;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefreshold;
        private DevExpress.XtraBars.BarEditItem barEditItemFrDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditFrom;
        private DevExpress.XtraBars.BarEditItem barEditItemToDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditToDate;
        private DevExpress.XtraBars.BarCheckItem barCheckItemPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_menucode;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemRefresh;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemAddCol;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_OrderCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditOder;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemDefault;
    }
}
