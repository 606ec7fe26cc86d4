namespace WinPosApp.Views
{
    partial class ItemForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlTexts = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.spinEditLevel = new DevExpress.XtraEditors.SpinEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.TopToolBar = new DevExpress.XtraBars.Bar();
            this.AddButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.EditButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.DelButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.SaveButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.UndoButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.ExitButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.textEditLocation = new DevExpress.XtraEditors.TextEdit();
            this.textEditModel = new DevExpress.XtraEditors.TextEdit();
            this.textEditRef = new DevExpress.XtraEditors.TextEdit();
            this.textEditPurUS = new DevExpress.XtraEditors.TextEdit();
            this.textEditPurLL = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditSubMenu = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditSize = new DevExpress.XtraEditors.TextEdit();
            this.removePicture = new DevExpress.XtraEditors.SimpleButton();
            this.addPicture = new DevExpress.XtraEditors.SimpleButton();
            this.ItemPiture = new DevExpress.XtraEditors.PictureEdit();
            this.textEditLL = new DevExpress.XtraEditors.TextEdit();
            this.textEditUS = new DevExpress.XtraEditors.TextEdit();
            this.checkEditActive = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEditMenu = new DevExpress.XtraEditors.LookUpEdit();
            this.spinEditOrder = new DevExpress.XtraEditors.SpinEdit();
            this.lookUpEditUnit = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.textEditCode = new DevExpress.XtraEditors.TextEdit();
            this.textEditInfo = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_itemcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_itemname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_itemsize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_itemref = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_s_price_us = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_s_price_ll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_unitcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_itemorder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_submenucode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_menucode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTexts)).BeginInit();
            this.groupControlTexts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPurUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPurLL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSubMenu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemPiture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMenu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControlTexts);
            this.layoutControl1.Controls.Add(this.layoutControl2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 71);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1178, 570);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControlTexts
            // 
            this.groupControlTexts.Controls.Add(this.layoutControl4);
            this.groupControlTexts.Location = new System.Drawing.Point(574, 3);
            this.groupControlTexts.Name = "groupControlTexts";
            this.groupControlTexts.Padding = new System.Windows.Forms.Padding(10);
            this.groupControlTexts.Size = new System.Drawing.Size(601, 564);
            this.groupControlTexts.TabIndex = 5;
            this.groupControlTexts.Text = "Item Info";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.spinEditLevel);
            this.layoutControl4.Controls.Add(this.textEditLocation);
            this.layoutControl4.Controls.Add(this.textEditModel);
            this.layoutControl4.Controls.Add(this.textEditRef);
            this.layoutControl4.Controls.Add(this.textEditPurUS);
            this.layoutControl4.Controls.Add(this.textEditPurLL);
            this.layoutControl4.Controls.Add(this.lookUpEditSubMenu);
            this.layoutControl4.Controls.Add(this.textEditSize);
            this.layoutControl4.Controls.Add(this.removePicture);
            this.layoutControl4.Controls.Add(this.addPicture);
            this.layoutControl4.Controls.Add(this.ItemPiture);
            this.layoutControl4.Controls.Add(this.textEditLL);
            this.layoutControl4.Controls.Add(this.textEditUS);
            this.layoutControl4.Controls.Add(this.checkEditActive);
            this.layoutControl4.Controls.Add(this.lookUpEditMenu);
            this.layoutControl4.Controls.Add(this.spinEditOrder);
            this.layoutControl4.Controls.Add(this.lookUpEditUnit);
            this.layoutControl4.Controls.Add(this.textEditName);
            this.layoutControl4.Controls.Add(this.textEditCode);
            this.layoutControl4.Controls.Add(this.textEditInfo);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(12, 39);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(577, 513);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // spinEditLevel
            // 
            this.spinEditLevel.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditLevel.Location = new System.Drawing.Point(310, 410);
            this.spinEditLevel.MenuManager = this.barManager1;
            this.spinEditLevel.Name = "spinEditLevel";
            this.spinEditLevel.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.spinEditLevel.Properties.Appearance.Options.UseFont = true;
            this.spinEditLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditLevel.Properties.EditFormat.FormatString = "n0";
            this.spinEditLevel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLevel.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditLevel.Properties.UseMaskAsDisplayFormat = true;
            this.spinEditLevel.Size = new System.Drawing.Size(112, 32);
            this.spinEditLevel.StyleController = this.layoutControl4;
            this.spinEditLevel.TabIndex = 24;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.TopToolBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.AddButtonItem,
            this.EditButtonItem,
            this.DelButtonItem,
            this.UndoButtonItem,
            this.SaveButtonItem,
            this.ExitButtonItem});
            this.barManager1.MaxItemId = 8;
            // 
            // TopToolBar
            // 
            this.TopToolBar.BarItemHorzIndent = 16;
            this.TopToolBar.BarName = "TopToolBar";
            this.TopToolBar.DockCol = 0;
            this.TopToolBar.DockRow = 0;
            this.TopToolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.TopToolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.AddButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.EditButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.DelButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.SaveButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.UndoButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExitButtonItem)});
            this.TopToolBar.OptionsBar.AllowQuickCustomization = false;
            this.TopToolBar.OptionsBar.DistanceBetweenItems = 10;
            this.TopToolBar.Text = "Top Toolbar";
            // 
            // AddButtonItem
            // 
            this.AddButtonItem.Caption = "Add New";
            this.AddButtonItem.Id = 2;
            this.AddButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AddButtonItem.ImageOptions.SvgImage")));
            this.AddButtonItem.Name = "AddButtonItem";
            this.AddButtonItem.Tag = "add";
            this.AddButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddButtonItem_ItemClick);
            // 
            // EditButtonItem
            // 
            this.EditButtonItem.Caption = "Edit";
            this.EditButtonItem.Id = 3;
            this.EditButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("EditButtonItem.ImageOptions.SvgImage")));
            this.EditButtonItem.Name = "EditButtonItem";
            this.EditButtonItem.Tag = "edit";
            this.EditButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditButtonItem_ItemClick);
            // 
            // DelButtonItem
            // 
            this.DelButtonItem.Caption = "Delete";
            this.DelButtonItem.Id = 4;
            this.DelButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DelButtonItem.ImageOptions.SvgImage")));
            this.DelButtonItem.Name = "DelButtonItem";
            this.DelButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DelButtonItem_ItemClick);
            // 
            // SaveButtonItem
            // 
            this.SaveButtonItem.Caption = "Save";
            this.SaveButtonItem.Id = 6;
            this.SaveButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SaveButtonItem.ImageOptions.SvgImage")));
            this.SaveButtonItem.Name = "SaveButtonItem";
            this.SaveButtonItem.Tag = "save";
            this.SaveButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveButtonItem_ItemClick);
            // 
            // UndoButtonItem
            // 
            this.UndoButtonItem.Caption = "Undo";
            this.UndoButtonItem.Id = 5;
            this.UndoButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("UndoButtonItem.ImageOptions.SvgImage")));
            this.UndoButtonItem.Name = "UndoButtonItem";
            this.UndoButtonItem.Tag = "undo";
            this.UndoButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UndoButtonItem_ItemClick);
            // 
            // ExitButtonItem
            // 
            this.ExitButtonItem.Caption = "Exit";
            this.ExitButtonItem.Id = 7;
            this.ExitButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ExitButtonItem.ImageOptions.SvgImage")));
            this.ExitButtonItem.Name = "ExitButtonItem";
            this.ExitButtonItem.Tag = "exit";
            this.ExitButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExitButtonItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1178, 71);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 641);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1178, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 71);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 570);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1178, 71);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 570);
            // 
            // textEditLocation
            // 
            this.textEditLocation.Location = new System.Drawing.Point(310, 258);
            this.textEditLocation.MenuManager = this.barManager1;
            this.textEditLocation.Name = "textEditLocation";
            this.textEditLocation.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.textEditLocation.Properties.Appearance.Options.UseFont = true;
            this.textEditLocation.Size = new System.Drawing.Size(264, 32);
            this.textEditLocation.StyleController = this.layoutControl4;
            this.textEditLocation.TabIndex = 23;
            // 
            // textEditModel
            // 
            this.textEditModel.Location = new System.Drawing.Point(89, 372);
            this.textEditModel.MenuManager = this.barManager1;
            this.textEditModel.Name = "textEditModel";
            this.textEditModel.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.textEditModel.Properties.Appearance.Options.UseFont = true;
            this.textEditModel.Size = new System.Drawing.Size(129, 32);
            this.textEditModel.StyleController = this.layoutControl4;
            this.textEditModel.TabIndex = 22;
            // 
            // textEditRef
            // 
            this.textEditRef.Location = new System.Drawing.Point(310, 372);
            this.textEditRef.MenuManager = this.barManager1;
            this.textEditRef.Name = "textEditRef";
            this.textEditRef.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.textEditRef.Properties.Appearance.Options.UseFont = true;
            this.textEditRef.Size = new System.Drawing.Size(112, 32);
            this.textEditRef.StyleController = this.layoutControl4;
            this.textEditRef.TabIndex = 21;
            // 
            // textEditPurUS
            // 
            this.textEditPurUS.Location = new System.Drawing.Point(89, 334);
            this.textEditPurUS.Name = "textEditPurUS";
            this.textEditPurUS.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.textEditPurUS.Properties.Appearance.Options.UseFont = true;
            this.textEditPurUS.Properties.EditFormat.FormatString = "n2";
            this.textEditPurUS.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPurUS.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditPurUS.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditPurUS.Properties.MaskSettings.Set("mask", "n2");
            this.textEditPurUS.Properties.ReadOnly = true;
            this.textEditPurUS.Properties.UseMaskAsDisplayFormat = true;
            this.textEditPurUS.Size = new System.Drawing.Size(129, 32);
            this.textEditPurUS.StyleController = this.layoutControl4;
            this.textEditPurUS.TabIndex = 20;
            // 
            // textEditPurLL
            // 
            this.textEditPurLL.Location = new System.Drawing.Point(310, 334);
            this.textEditPurLL.Name = "textEditPurLL";
            this.textEditPurLL.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.textEditPurLL.Properties.Appearance.Options.UseFont = true;
            this.textEditPurLL.Properties.EditFormat.FormatString = "n0";
            this.textEditPurLL.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPurLL.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditPurLL.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditPurLL.Properties.MaskSettings.Set("mask", "n0");
            this.textEditPurLL.Properties.ReadOnly = true;
            this.textEditPurLL.Properties.UseMaskAsDisplayFormat = true;
            this.textEditPurLL.Size = new System.Drawing.Size(112, 32);
            this.textEditPurLL.StyleController = this.layoutControl4;
            this.textEditPurLL.TabIndex = 19;
            // 
            // lookUpEditSubMenu
            // 
            this.lookUpEditSubMenu.Location = new System.Drawing.Point(365, 79);
            this.lookUpEditSubMenu.Name = "lookUpEditSubMenu";
            this.lookUpEditSubMenu.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lookUpEditSubMenu.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditSubMenu.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditSubMenu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditSubMenu.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("submenucode", "Sub", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("describe", "Name", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEditSubMenu.Properties.DropDownRows = 10;
            this.lookUpEditSubMenu.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lookUpEditSubMenu.Size = new System.Drawing.Size(209, 32);
            this.lookUpEditSubMenu.StyleController = this.layoutControl4;
            this.lookUpEditSubMenu.TabIndex = 18;
            // 
            // textEditSize
            // 
            this.textEditSize.EditValue = " ";
            this.textEditSize.Location = new System.Drawing.Point(89, 410);
            this.textEditSize.Name = "textEditSize";
            this.textEditSize.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.textEditSize.Properties.Appearance.Options.UseFont = true;
            this.textEditSize.Size = new System.Drawing.Size(129, 32);
            this.textEditSize.StyleController = this.layoutControl4;
            this.textEditSize.TabIndex = 17;
            // 
            // removePicture
            // 
            this.removePicture.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("removePicture.ImageOptions.Image")));
            this.removePicture.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopLeft;
            this.removePicture.Location = new System.Drawing.Point(506, 410);
            this.removePicture.Name = "removePicture";
            this.removePicture.Size = new System.Drawing.Size(68, 32);
            this.removePicture.StyleController = this.layoutControl4;
            this.removePicture.TabIndex = 10;
            this.removePicture.Text = "Del";
            this.removePicture.Click += new System.EventHandler(this.removePicture_Click);
            // 
            // addPicture
            // 
            this.addPicture.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addPicture.ImageOptions.Image")));
            this.addPicture.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopLeft;
            this.addPicture.Location = new System.Drawing.Point(428, 410);
            this.addPicture.Name = "addPicture";
            this.addPicture.Size = new System.Drawing.Size(72, 32);
            this.addPicture.StyleController = this.layoutControl4;
            this.addPicture.TabIndex = 9;
            this.addPicture.Text = "Add";
            this.addPicture.Click += new System.EventHandler(this.addPicture_Click);
            // 
            // ItemPiture
            // 
            this.ItemPiture.Location = new System.Drawing.Point(428, 296);
            this.ItemPiture.Name = "ItemPiture";
            this.ItemPiture.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.ItemPiture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.ItemPiture.Size = new System.Drawing.Size(146, 108);
            this.ItemPiture.StyleController = this.layoutControl4;
            this.ItemPiture.TabIndex = 16;
            // 
            // textEditLL
            // 
            this.textEditLL.Location = new System.Drawing.Point(310, 296);
            this.textEditLL.Name = "textEditLL";
            this.textEditLL.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.textEditLL.Properties.Appearance.Options.UseFont = true;
            this.textEditLL.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditLL.Properties.MaskSettings.Set("mask", "n0");
            this.textEditLL.Properties.UseMaskAsDisplayFormat = true;
            this.textEditLL.Size = new System.Drawing.Size(112, 32);
            this.textEditLL.StyleController = this.layoutControl4;
            this.textEditLL.TabIndex = 15;
            // 
            // textEditUS
            // 
            this.textEditUS.Location = new System.Drawing.Point(89, 296);
            this.textEditUS.Name = "textEditUS";
            this.textEditUS.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.textEditUS.Properties.Appearance.Options.UseFont = true;
            this.textEditUS.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditUS.Properties.MaskSettings.Set("mask", "n2");
            this.textEditUS.Properties.UseMaskAsDisplayFormat = true;
            this.textEditUS.Size = new System.Drawing.Size(129, 32);
            this.textEditUS.StyleController = this.layoutControl4;
            this.textEditUS.TabIndex = 14;
            // 
            // checkEditActive
            // 
            this.checkEditActive.EditValue = true;
            this.checkEditActive.Location = new System.Drawing.Point(469, 3);
            this.checkEditActive.Name = "checkEditActive";
            this.checkEditActive.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.checkEditActive.Properties.Appearance.Options.UseFont = true;
            this.checkEditActive.Properties.Caption = "Is Active";
            this.checkEditActive.Size = new System.Drawing.Size(105, 22);
            this.checkEditActive.StyleController = this.layoutControl4;
            this.checkEditActive.TabIndex = 13;
            // 
            // lookUpEditMenu
            // 
            this.lookUpEditMenu.Location = new System.Drawing.Point(89, 79);
            this.lookUpEditMenu.Name = "lookUpEditMenu";
            this.lookUpEditMenu.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEditMenu.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditMenu.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditMenu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditMenu.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("menucode", "Menu", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("describe", "Describe", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEditMenu.Properties.DropDownRows = 10;
            this.lookUpEditMenu.Size = new System.Drawing.Size(184, 32);
            this.lookUpEditMenu.StyleController = this.layoutControl4;
            this.lookUpEditMenu.TabIndex = 12;
            this.lookUpEditMenu.EditValueChanged += new System.EventHandler(this.lookUpEditMenu_EditValueChanged);
            // 
            // spinEditOrder
            // 
            this.spinEditOrder.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditOrder.Location = new System.Drawing.Point(365, 3);
            this.spinEditOrder.Name = "spinEditOrder";
            this.spinEditOrder.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.spinEditOrder.Properties.Appearance.Options.UseFont = true;
            this.spinEditOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditOrder.Properties.EditFormat.FormatString = "n0";
            this.spinEditOrder.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditOrder.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditOrder.Properties.MaskSettings.Set("mask", "n0");
            this.spinEditOrder.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditOrder.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditOrder.Size = new System.Drawing.Size(98, 32);
            this.spinEditOrder.StyleController = this.layoutControl4;
            this.spinEditOrder.TabIndex = 11;
            // 
            // lookUpEditUnit
            // 
            this.lookUpEditUnit.Location = new System.Drawing.Point(89, 258);
            this.lookUpEditUnit.Name = "lookUpEditUnit";
            this.lookUpEditUnit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lookUpEditUnit.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditUnit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lookUpEditUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditUnit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("unitcode", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("describe", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("splitqty", "Split qty")});
            this.lookUpEditUnit.Size = new System.Drawing.Size(129, 32);
            this.lookUpEditUnit.StyleController = this.layoutControl4;
            this.lookUpEditUnit.TabIndex = 10;
            // 
            // textEditName
            // 
            this.textEditName.Location = new System.Drawing.Point(89, 41);
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.textEditName.Properties.Appearance.Options.UseFont = true;
            this.textEditName.Size = new System.Drawing.Size(485, 32);
            this.textEditName.StyleController = this.layoutControl4;
            this.textEditName.TabIndex = 6;
            // 
            // textEditCode
            // 
            this.textEditCode.Location = new System.Drawing.Point(89, 3);
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.textEditCode.Properties.Appearance.Options.UseFont = true;
            this.textEditCode.Size = new System.Drawing.Size(184, 32);
            this.textEditCode.StyleController = this.layoutControl4;
            this.textEditCode.TabIndex = 5;
            this.textEditCode.EditValueChanged += new System.EventHandler(this.textEditCode_EditValueChanged);
            // 
            // textEditInfo
            // 
            this.textEditInfo.Location = new System.Drawing.Point(89, 133);
            this.textEditInfo.Name = "textEditInfo";
            this.textEditInfo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.textEditInfo.Properties.Appearance.Options.UseFont = true;
            this.textEditInfo.Size = new System.Drawing.Size(485, 119);
            this.textEditInfo.StyleController = this.layoutControl4;
            this.textEditInfo.TabIndex = 8;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem20,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem7,
            this.layoutControlItem19,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem13,
            this.layoutControlItem18,
            this.layoutControlItem21,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.layoutControlItem10,
            this.layoutControlItem9,
            this.layoutControlItem22});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(577, 513);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.textEditCode;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(276, 38);
            this.layoutControlItem2.Text = "Code";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.textEditName;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(577, 38);
            this.layoutControlItem6.Text = "Name";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.Control = this.textEditInfo;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(577, 125);
            this.layoutControlItem8.Text = "Info";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textEditLL;
            this.layoutControlItem14.Location = new System.Drawing.Point(221, 293);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(204, 38);
            this.layoutControlItem14.Text = "Sale Price L.L";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.ItemPiture;
            this.layoutControlItem15.Location = new System.Drawing.Point(425, 293);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(152, 114);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.textEditPurLL;
            this.layoutControlItem20.Location = new System.Drawing.Point(221, 331);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(204, 38);
            this.layoutControlItem20.Text = "PUR price L.L";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.addPicture;
            this.layoutControlItem16.Location = new System.Drawing.Point(425, 407);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(55, 34);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(78, 38);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.removePicture;
            this.layoutControlItem17.Location = new System.Drawing.Point(503, 407);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(74, 34);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(74, 38);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.spinEditOrder;
            this.layoutControlItem11.Location = new System.Drawing.Point(276, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(190, 38);
            this.layoutControlItem11.Text = "Order";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.checkEditActive;
            this.layoutControlItem12.Location = new System.Drawing.Point(466, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(111, 38);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lookUpEditMenu;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(276, 38);
            this.layoutControlItem7.Text = "Menu";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.lookUpEditSubMenu;
            this.layoutControlItem19.Location = new System.Drawing.Point(276, 76);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(301, 38);
            this.layoutControlItem19.Text = "sub Menu";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 445);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(577, 68);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditRef;
            this.layoutControlItem4.Location = new System.Drawing.Point(221, 369);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(204, 38);
            this.layoutControlItem4.Text = "Reference";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEditUS;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 293);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(221, 38);
            this.layoutControlItem13.Text = "Sale Price Us$";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.textEditSize;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 407);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(221, 38);
            this.layoutControlItem18.Text = "Size";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.textEditPurUS;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 331);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(221, 38);
            this.layoutControlItem21.Text = "PUR Price Us$";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditModel;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 369);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(221, 38);
            this.layoutControlItem5.Text = "Model";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 114);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(577, 16);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.Control = this.lookUpEditUnit;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 255);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(221, 38);
            this.layoutControlItem10.Text = "Unit";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEditLocation;
            this.layoutControlItem9.Location = new System.Drawing.Point(221, 255);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(356, 38);
            this.layoutControlItem9.Text = "Location";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.spinEditLevel;
            this.layoutControlItem22.Location = new System.Drawing.Point(221, 407);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(204, 38);
            this.layoutControlItem22.Text = "Min Level";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridControlItems);
            this.layoutControl2.Location = new System.Drawing.Point(3, 3);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(565, 564);
            this.layoutControl2.TabIndex = 4;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridControlItems
            // 
            this.gridControlItems.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.gridControlItems.Location = new System.Drawing.Point(3, 3);
            this.gridControlItems.MainView = this.gridViewItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.Size = new System.Drawing.Size(559, 558);
            this.gridControlItems.TabIndex = 5;
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            // 
            // gridViewItems
            // 
            this.gridViewItems.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridViewItems.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewItems.Appearance.Preview.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.gridViewItems.Appearance.Preview.Options.UseFont = true;
            this.gridViewItems.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.gridViewItems.Appearance.Row.Options.UseFont = true;
            this.gridViewItems.Appearance.SelectedRow.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.gridViewItems.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewItems.ColumnPanelRowHeight = 30;
            this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_itemcode,
            this.gridColumn_itemname,
            this.gridColumn_itemsize,
            this.gridColumn_itemref,
            this.gridColumn_s_price_us,
            this.gridColumn_s_price_ll,
            this.gridColumn_unitcode,
            this.gridColumn_itemorder,
            this.gridColumn_submenucode,
            this.gridColumn_menucode});
            this.gridViewItems.GridControl = this.gridControlItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsBehavior.Editable = false;
            this.gridViewItems.OptionsBehavior.ReadOnly = true;
            this.gridViewItems.OptionsFind.AlwaysVisible = true;
            this.gridViewItems.OptionsView.ShowFooter = true;
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            this.gridViewItems.RowHeight = 30;
            this.gridViewItems.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewItems_RowClick);
            this.gridViewItems.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewItems_RowCellClick);
            this.gridViewItems.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewItems_PopupMenuShowing);
            this.gridViewItems.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridViewItems_KeyUp);
            // 
            // gridColumn_itemcode
            // 
            this.gridColumn_itemcode.Caption = "Code";
            this.gridColumn_itemcode.FieldName = "itemcode";
            this.gridColumn_itemcode.Name = "gridColumn_itemcode";
            this.gridColumn_itemcode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "itemcode", "{0}")});
            this.gridColumn_itemcode.Visible = true;
            this.gridColumn_itemcode.VisibleIndex = 0;
            this.gridColumn_itemcode.Width = 97;
            // 
            // gridColumn_itemname
            // 
            this.gridColumn_itemname.Caption = "Name";
            this.gridColumn_itemname.FieldName = "itemname";
            this.gridColumn_itemname.Name = "gridColumn_itemname";
            this.gridColumn_itemname.Visible = true;
            this.gridColumn_itemname.VisibleIndex = 1;
            this.gridColumn_itemname.Width = 237;
            // 
            // gridColumn_itemsize
            // 
            this.gridColumn_itemsize.Caption = "Size";
            this.gridColumn_itemsize.FieldName = "itemsize";
            this.gridColumn_itemsize.Name = "gridColumn_itemsize";
            this.gridColumn_itemsize.Visible = true;
            this.gridColumn_itemsize.VisibleIndex = 2;
            this.gridColumn_itemsize.Width = 58;
            // 
            // gridColumn_itemref
            // 
            this.gridColumn_itemref.Caption = "Ref";
            this.gridColumn_itemref.FieldName = "itemref";
            this.gridColumn_itemref.Name = "gridColumn_itemref";
            this.gridColumn_itemref.Visible = true;
            this.gridColumn_itemref.VisibleIndex = 3;
            this.gridColumn_itemref.Width = 58;
            // 
            // gridColumn_s_price_us
            // 
            this.gridColumn_s_price_us.Caption = "S. Price Us$";
            this.gridColumn_s_price_us.DisplayFormat.FormatString = "n2";
            this.gridColumn_s_price_us.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_s_price_us.FieldName = "s_price_us";
            this.gridColumn_s_price_us.Name = "gridColumn_s_price_us";
            this.gridColumn_s_price_us.Visible = true;
            this.gridColumn_s_price_us.VisibleIndex = 4;
            this.gridColumn_s_price_us.Width = 62;
            // 
            // gridColumn_s_price_ll
            // 
            this.gridColumn_s_price_ll.Caption = "Sale Price LL";
            this.gridColumn_s_price_ll.FieldName = "s_price_ll";
            this.gridColumn_s_price_ll.Name = "gridColumn_s_price_ll";
            // 
            // gridColumn_unitcode
            // 
            this.gridColumn_unitcode.Caption = "Unit";
            this.gridColumn_unitcode.FieldName = "itemunit";
            this.gridColumn_unitcode.Name = "gridColumn_unitcode";
            this.gridColumn_unitcode.Width = 69;
            // 
            // gridColumn_itemorder
            // 
            this.gridColumn_itemorder.Caption = "Order";
            this.gridColumn_itemorder.FieldName = "itemorder";
            this.gridColumn_itemorder.Name = "gridColumn_itemorder";
            this.gridColumn_itemorder.Width = 81;
            // 
            // gridColumn_submenucode
            // 
            this.gridColumn_submenucode.Caption = "Sub Menu";
            this.gridColumn_submenucode.FieldName = "submenucode";
            this.gridColumn_submenucode.Name = "gridColumn_submenucode";
            // 
            // gridColumn_menucode
            // 
            this.gridColumn_menucode.Caption = "Menu";
            this.gridColumn_menucode.FieldName = "menucode";
            this.gridColumn_menucode.Name = "gridColumn_menucode";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGrid});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(565, 564);
            this.Root.TextVisible = false;
            // 
            // layoutControlGrid
            // 
            this.layoutControlGrid.Control = this.gridControlItems;
            this.layoutControlGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGrid.Name = "layoutControlGrid";
            this.layoutControlGrid.Size = new System.Drawing.Size(565, 564);
            this.layoutControlGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGrid.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1178, 570);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.layoutControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(571, 570);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupControlTexts;
            this.layoutControlItem3.Location = new System.Drawing.Point(571, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(607, 570);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // ItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1178, 641);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.TouchScaleFactor = 1.5F;
            this.LookAndFeel.TouchUIMode = DevExpress.Utils.DefaultBoolean.True;
            this.Name = "ItemForm";
            this.Text = "Items Form";
            this.Load += new System.EventHandler(this.ItemForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTexts)).EndInit();
            this.groupControlTexts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPurUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPurLL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSubMenu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemPiture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMenu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.GroupControl groupControlTexts;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_itemcode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_itemname;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.TextEdit textEditCode;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SpinEdit spinEditOrder;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_unitcode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_itemorder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_menucode;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditMenu;
        private DevExpress.XtraEditors.MemoEdit textEditInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit textEditLL;
        private DevExpress.XtraEditors.TextEdit textEditUS;
        private DevExpress.XtraEditors.CheckEdit checkEditActive;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.PictureEdit ItemPiture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton removePicture;
        private DevExpress.XtraEditors.SimpleButton addPicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit textEditSize;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSubMenu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit textEditPurUS;
        private DevExpress.XtraEditors.TextEdit textEditPurLL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar TopToolBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem AddButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem EditButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem DelButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem UndoButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem SaveButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem ExitButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_submenucode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_itemsize;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_itemref;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_s_price_us;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_s_price_ll;
        private DevExpress.XtraEditors.TextEdit textEditRef;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit textEditModel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit textEditLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SpinEdit spinEditLevel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
    }
}
