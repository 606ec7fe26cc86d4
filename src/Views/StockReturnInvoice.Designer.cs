using DevExpress.Data.Mask;
using DevExpress.LookAndFeel;
using DevExpress.Mvvm;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.WinExplorer;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WinPosApp.Views
{
    /// <summary>
    /// Represents a form that displays stock return invoice details and handles user interactions.
    /// </summary>
    public partial class StockReturnInvoice : DevExpress.XtraEditors.DirectXForm
    {
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockReturnInvoice));
            this.tileViewColumn1_menuimage = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn2_menucode = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn3_describe = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn4_catcode = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.lookUpEditType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.directXFormContainerControl1 = new DevExpress.XtraEditors.DirectXFormContainerControl();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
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
            this.layoutControlGroupCenter = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditVat = new DevExpress.XtraEditors.TextEdit();
            this.textEditCost = new DevExpress.XtraEditors.TextEdit();
            this.searchLookUpEditPrices = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1_UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_CurSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_ItemQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4_InvDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5_InvNbr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EditItemQty = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.textEditNetTotal = new DevExpress.XtraEditors.TextEdit();
            this.textEditDiscount = new DevExpress.XtraEditors.TextEdit();
            this.textEditSumTot = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupRight = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditAccName = new DevExpress.XtraEditors.TextEdit();
            this.searchLookUpEditAcc = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEditAccView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1_AccNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_SmsMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditInvNbr = new DevExpress.XtraEditors.TextEdit();
            this.dateEditInv = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroupTop = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInvNbr = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAcc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.layoutControlGroupLeft = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.winExplorerView1 = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.gridColumn1_submenucode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2_subimage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3_describe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroupBottom = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barButtonItemInsert = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemDelRow = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemClear = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEditItemType = new DevExpress.XtraBars.BarEditItem();
            this.barToggleSwitchItemCur = new DevExpress.XtraBars.BarToggleSwitchItem();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditType)).BeginInit();
            this.directXFormContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEditItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWhs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOtherPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditPrices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditItemQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNetTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSumTot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAccName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditAccView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvNbr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInv.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvNbr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winExplorerView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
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
            this.tileViewColumn2_menucode.Caption = "Menu Code";
            this.tileViewColumn2_menucode.FieldName = "menucode";
            this.tileViewColumn2_menucode.Name = "tileViewColumn2_menucode";
            // 
            // tileViewColumn3_describe
            // 
            this.tileViewColumn3_describe.Caption = "Describe";
            this.tileViewColumn3_describe.FieldName = "describe";
            this.tileViewColumn3_describe.Name = "tileViewColumn3_describe";
            this.tileViewColumn3_describe.Visible = true;
            this.tileViewColumn3_describe.VisibleIndex = 1;
            // 
            // tileViewColumn4_catcode
            // 
            this.tileViewColumn4_catcode.Caption = "Category";
            this.tileViewColumn4_catcode.FieldName = "catcode";
            this.tileViewColumn4_catcode.Name = "tileViewColumn4_catcode";
            // 
            // lookUpEditType
            // 
            this.lookUpEditType.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lookUpEditType.Appearance.Options.UseFont = true;
            this.lookUpEditType.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lookUpEditType.AppearanceDisabled.ForeColor = System.Drawing.Color.Maroon;
            this.lookUpEditType.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEditType.AppearanceDisabled.Options.UseForeColor = true;
            this.lookUpEditType.AutoHeight = false;
            this.lookUpEditType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("InvType", "Type", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("InvDescribe", "Name", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEditType.Name = "lookUpEditType";
            // 
            // directXFormContainerControl1
            // 
            this.directXFormContainerControl1.Controls.Add(this.layoutControl5);
            this.directXFormContainerControl1.Controls.Add(this.layoutControl4);
            this.directXFormContainerControl1.Controls.Add(this.layoutControl3);
            this.directXFormContainerControl1.Controls.Add(this.layoutControl2);
            this.directXFormContainerControl1.Controls.Add(this.layoutControl1);
            this.directXFormContainerControl1.Location = new System.Drawing.Point(1, 49);
            this.directXFormContainerControl1.Name = "directXFormContainerControl1";
            this.directXFormContainerControl1.Size = new System.Drawing.Size(1242, 726);
            this.directXFormContainerControl1.TabIndex = 0;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.gridControl1);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(231, 46);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroupCenter;
            this.layoutControl5.Size = new System.Drawing.Size(747, 466);
            this.layoutControl5.TabIndex = 4;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(4, 4);
            this.gridControl1.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.gridControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSearchLookUpEditItems,
            this.repositoryItemTextEditDisc,
            this.repositoryItemSpinEditQty,
            this.repositoryItemTextEditPrice,
            this.repositoryItemLookUpEditWhs,
            this.repositoryItemLookUpEditUnit,
            this.repositoryItemTextEditOtherPrice});
            this.gridControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gridControl1.Size = new System.Drawing.Size(739, 458);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightBlue;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Arial", 10F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.SteelBlue;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.gridView1.ColumnPanelRowHeight = 46;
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
            this.gridView1.DetailHeight = 458;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 46;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyUp);
            // 
            // clmnitemcode
            // 
            this.clmnitemcode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clmnitemcode.AppearanceHeader.Options.UseFont = true;
            this.clmnitemcode.Caption = "Item";
            this.clmnitemcode.ColumnEdit = this.repositoryItemSearchLookUpEditItems;
            this.clmnitemcode.FieldName = "ItemCode";
            this.clmnitemcode.MinWidth = 23;
            this.clmnitemcode.Name = "clmnitemcode";
            this.clmnitemcode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ItemCode", "{0}")});
            this.clmnitemcode.Visible = true;
            this.clmnitemcode.VisibleIndex = 0;
            this.clmnitemcode.Width = 105;
            // 
            // repositoryItemSearchLookUpEditItems
            // 
            this.repositoryItemSearchLookUpEditItems.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEditItems.Name = "repositoryItemSearchLookUpEditItems";
            this.repositoryItemSearchLookUpEditItems.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.repositoryItemSearchLookUpEditItems.PopupView = this.gridView2;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1_itemcode,
            this.gridColumn2_itemname,
            this.gridColumn3_Uprice,
            this.gridColumn4_CostPrice,
            this.gridColumn5_menucode,
            this.gridColumn6_submenucode});
            this.gridView2.DetailHeight = 458;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 30;
            // 
            // gridColumn1_itemcode
            // 
            this.gridColumn1_itemcode.Caption = "Code";
            this.gridColumn1_itemcode.FieldName = "itemcode";
            this.gridColumn1_itemcode.MinWidth = 23;
            this.gridColumn1_itemcode.Name = "gridColumn1_itemcode";
            this.gridColumn1_itemcode.Visible = true;
            this.gridColumn1_itemcode.VisibleIndex = 0;
            this.gridColumn1_itemcode.Width = 145;
            // 
            // gridColumn2_itemname
            // 
            this.gridColumn2_itemname.Caption = "Description";
            this.gridColumn2_itemname.FieldName = "itemname";
            this.gridColumn2_itemname.MinWidth = 23;
            this.gridColumn2_itemname.Name = "gridColumn2_itemname";
            this.gridColumn2_itemname.Visible = true;
            this.gridColumn2_itemname.VisibleIndex = 1;
            this.gridColumn2_itemname.Width = 429;
            // 
            // gridColumn3_Uprice
            // 
            this.gridColumn3_Uprice.Caption = "U.price";
            this.gridColumn3_Uprice.FieldName = "Uprice";
            this.gridColumn3_Uprice.MinWidth = 23;
            this.gridColumn3_Uprice.Name = "gridColumn3_Uprice";
            this.gridColumn3_Uprice.Visible = true;
            this.gridColumn3_Uprice.VisibleIndex = 2;
            this.gridColumn3_Uprice.Width = 122;
            // 
            // gridColumn4_CostPrice
            // 
            this.gridColumn4_CostPrice.Caption = "Cost Price";
            this.gridColumn4_CostPrice.FieldName = "CostPrice";
            this.gridColumn4_CostPrice.Name = "gridColumn4_CostPrice";
            this.gridColumn4_CostPrice.Visible = true;
            this.gridColumn4_CostPrice.VisibleIndex = 3;
            // 
            // gridColumn5_menucode
            // 
            this.gridColumn5_menucode.Caption = "Menu";
            this.gridColumn5_menucode.FieldName = "menucode";
            this.gridColumn5_menucode.Name = "gridColumn5_menucode";
            this.gridColumn5_menucode.Visible = true;
            this.gridColumn5_menucode.VisibleIndex = 4;
            this.gridColumn5_menucode.Width = 101;
            // 
            // gridColumn6_submenucode
            // 
            this.gridColumn6_submenucode.Caption = "Sub";
            this.gridColumn6_submenucode.FieldName = "submenucode";
            this.gridColumn6_submenucode.Name = "gridColumn6_submenucode";
            this.gridColumn6_submenucode.Visible = true;
            this.gridColumn6_submenucode.VisibleIndex = 5;
            this.gridColumn6_submenucode.Width = 113;
            // 
            // clmndescription
            // 
            this.clmndescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clmndescription.AppearanceHeader.Options.UseFont = true;
            this.clmndescription.Caption = "Description";
            this.clmndescription.FieldName = "ItemName";
            this.clmndescription.MinWidth = 23;
            this.clmndescription.Name = "clmndescription";
            this.clmndescription.Visible = true;
            this.clmndescription.VisibleIndex = 1;
            this.clmndescription.Width = 206;
            // 
            // clmnunit
            // 
            this.clmnunit.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.clmnunit.AppearanceHeader.Options.UseFont = true;
            this.clmnunit.Caption = "Unit";
            this.clmnunit.ColumnEdit = this.repositoryItemLookUpEditUnit;
            this.clmnunit.FieldName = "ItemUnit";
            this.clmnunit.MinWidth = 23;
            this.clmnunit.Name = "clmnunit";
            this.clmnunit.Visible = true;
            this.clmnunit.VisibleIndex = 2;
            this.clmnunit.Width = 58;
            // 
            // repositoryItemLookUpEditUnit
            // 
            this.repositoryItemLookUpEditUnit.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.repositoryItemLookUpEditUnit.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEditUnit.AppearanceDropDown.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.repositoryItemLookUpEditUnit.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEditUnit.AutoHeight = false;
            this.repositoryItemLookUpEditUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditUnit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("unitcode", "Code", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("describe", "Name", 140, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEditUnit.Name = "repositoryItemLookUpEditUnit";
            // 
            // clmnwhs
            // 
            this.clmnwhs.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.clmnwhs.AppearanceHeader.Options.UseFont = true;
            this.clmnwhs.AppearanceHeader.Options.UseTextOptions = true;
            this.clmnwhs.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmnwhs.Caption = "Whs";
            this.clmnwhs.ColumnEdit = this.repositoryItemLookUpEditWhs;
            this.clmnwhs.FieldName = "WhsCode";
            this.clmnwhs.MinWidth = 23;
            this.clmnwhs.Name = "clmnwhs";
            this.clmnwhs.ToolTip = "Where is the Qty stored";
            this.clmnwhs.Visible = true;
            this.clmnwhs.VisibleIndex = 3;
            this.clmnwhs.Width = 67;
            // 
            // repositoryItemLookUpEditWhs
            // 
            this.repositoryItemLookUpEditWhs.AutoHeight = false;
            this.repositoryItemLookUpEditWhs.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditWhs.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WhsCode", "Code", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseName", "Name", 117, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEditWhs.Name = "repositoryItemLookUpEditWhs";
            // 
            // clmnqty
            // 
            this.clmnqty.AppearanceCell.Options.UseTextOptions = true;
            this.clmnqty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmnqty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.clmnqty.AppearanceHeader.Options.UseFont = true;
            this.clmnqty.AppearanceHeader.Options.UseTextOptions = true;
            this.clmnqty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmnqty.Caption = "Qty";
            this.clmnqty.ColumnEdit = this.repositoryItemSpinEditQty;
            this.clmnqty.FieldName = "ItemQty";
            this.clmnqty.MinWidth = 23;
            this.clmnqty.Name = "clmnqty";
            this.clmnqty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmnqty.OptionsColumn.AllowMove = false;
            this.clmnqty.OptionsColumn.AllowShowHide = false;
            this.clmnqty.OptionsColumn.AllowSize = false;
            this.clmnqty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.clmnqty.ShowUnboundExpressionMenu = true;
            this.clmnqty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ItemQty", "{0:n2}")});
            this.clmnqty.Visible = true;
            this.clmnqty.VisibleIndex = 4;
            this.clmnqty.Width = 62;
            // 
            // repositoryItemSpinEditQty
            // 
            this.repositoryItemSpinEditQty.AutoHeight = false;
            this.repositoryItemSpinEditQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEditQty.EditFormat.FormatString = "n2";
            this.repositoryItemSpinEditQty.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditQty.MaskSettings.Set("mask", "n2");
            this.repositoryItemSpinEditQty.Name = "repositoryItemSpinEditQty";
            this.repositoryItemSpinEditQty.UseMaskAsDisplayFormat = true;
            // 
            // gridColumn_OtherPrice
            // 
            this.gridColumn_OtherPrice.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_OtherPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_OtherPrice.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.gridColumn_OtherPrice.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_OtherPrice.Caption = "Other";
            this.gridColumn_OtherPrice.ColumnEdit = this.repositoryItemTextEditOtherPrice;
            this.gridColumn_OtherPrice.FieldName = "OtherPrice";
            this.gridColumn_OtherPrice.Name = "gridColumn_OtherPrice";
            this.gridColumn_OtherPrice.Width = 85;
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
            // clmnunitprice
            // 
            this.clmnunitprice.AppearanceCell.Options.UseTextOptions = true;
            this.clmnunitprice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmnunitprice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.clmnunitprice.AppearanceHeader.Options.UseFont = true;
            this.clmnunitprice.AppearanceHeader.Options.UseTextOptions = true;
            this.clmnunitprice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmnunitprice.Caption = "UPrice";
            this.clmnunitprice.ColumnEdit = this.repositoryItemTextEditPrice;
            this.clmnunitprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmnunitprice.FieldName = "UnitPrice";
            this.clmnunitprice.MinWidth = 23;
            this.clmnunitprice.Name = "clmnunitprice";
            this.clmnunitprice.Visible = true;
            this.clmnunitprice.VisibleIndex = 5;
            this.clmnunitprice.Width = 90;
            // 
            // repositoryItemTextEditPrice
            // 
            this.repositoryItemTextEditPrice.AutoHeight = false;
            this.repositoryItemTextEditPrice.EditFormat.FormatString = "n2";
            this.repositoryItemTextEditPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditPrice.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTextEditPrice.MaskSettings.Set("mask", "n2");
            this.repositoryItemTextEditPrice.Name = "repositoryItemTextEditPrice";
            this.repositoryItemTextEditPrice.UseMaskAsDisplayFormat = true;
            // 
            // clmndisc
            // 
            this.clmndisc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.clmndisc.AppearanceHeader.Options.UseFont = true;
            this.clmndisc.Caption = "Disc%";
            this.clmndisc.ColumnEdit = this.repositoryItemTextEditDisc;
            this.clmndisc.FieldName = "ItemDisc";
            this.clmndisc.MinWidth = 23;
            this.clmndisc.Name = "clmndisc";
            this.clmndisc.Width = 66;
            // 
            // repositoryItemTextEditDisc
            // 
            this.repositoryItemTextEditDisc.AutoHeight = false;
            this.repositoryItemTextEditDisc.EditFormat.FormatString = "n2";
            this.repositoryItemTextEditDisc.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditDisc.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditDisc.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTextEditDisc.MaskSettings.Set("mask", "n2");
            this.repositoryItemTextEditDisc.Name = "repositoryItemTextEditDisc";
            // 
            // clmnvat
            // 
            this.clmnvat.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.clmnvat.AppearanceHeader.Options.UseFont = true;
            this.clmnvat.Caption = "VAT";
            this.clmnvat.DisplayFormat.FormatString = "n2";
            this.clmnvat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmnvat.FieldName = "VatAmount";
            this.clmnvat.MinWidth = 23;
            this.clmnvat.Name = "clmnvat";
            this.clmnvat.OptionsColumn.AllowEdit = false;
            this.clmnvat.Width = 64;
            // 
            // clmntotal
            // 
            this.clmntotal.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.clmntotal.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.clmntotal.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.clmntotal.AppearanceCell.Options.UseBackColor = true;
            this.clmntotal.AppearanceCell.Options.UseForeColor = true;
            this.clmntotal.AppearanceCell.Options.UseTextOptions = true;
            this.clmntotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmntotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.clmntotal.AppearanceHeader.Options.UseFont = true;
            this.clmntotal.AppearanceHeader.Options.UseTextOptions = true;
            this.clmntotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.clmntotal.Caption = "Total";
            this.clmntotal.FieldName = "Sumtot";
            this.clmntotal.MinWidth = 23;
            this.clmntotal.Name = "clmntotal";
            this.clmntotal.OptionsColumn.AllowEdit = false;
            this.clmntotal.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.clmntotal.OptionsColumn.AllowMove = false;
            this.clmntotal.OptionsColumn.ReadOnly = true;
            this.clmntotal.OptionsEditForm.StartNewRow = true;
            this.clmntotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sumtot", "{0:n2}")});
            this.clmntotal.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.clmntotal.Visible = true;
            this.clmntotal.VisibleIndex = 6;
            this.clmntotal.Width = 117;
            // 
            // layoutControlGroupCenter
            // 
            this.layoutControlGroupCenter.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupCenter.GroupBordersVisible = false;
            this.layoutControlGroupCenter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroupCenter.Name = "layoutControlGroupCenter";
            this.layoutControlGroupCenter.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroupCenter.Size = new System.Drawing.Size(747, 466);
            this.layoutControlGroupCenter.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(745, 464);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.textEditVat);
            this.layoutControl4.Controls.Add(this.textEditCost);
            this.layoutControl4.Controls.Add(this.searchLookUpEditPrices);
            this.layoutControl4.Controls.Add(this.EditItemQty);
            this.layoutControl4.Controls.Add(this.memoEdit1);
            this.layoutControl4.Controls.Add(this.textEditNetTotal);
            this.layoutControl4.Controls.Add(this.textEditDiscount);
            this.layoutControl4.Controls.Add(this.textEditSumTot);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.layoutControl4.Location = new System.Drawing.Point(978, 46);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroupRight;
            this.layoutControl4.Size = new System.Drawing.Size(264, 466);
            this.layoutControl4.TabIndex = 3;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // textEditVat
            // 
            this.textEditVat.EditValue = "0";
            this.textEditVat.Enabled = false;
            this.textEditVat.Location = new System.Drawing.Point(67, 84);
            this.textEditVat.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textEditVat.Name = "textEditVat";
            this.textEditVat.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.textEditVat.Properties.Appearance.Options.UseFont = true;
            this.textEditVat.Properties.EditFormat.FormatString = "n2";
            this.textEditVat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditVat.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditVat.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditVat.Properties.MaskSettings.Set("mask", "n2");
            this.textEditVat.Properties.ReadOnly = true;
            this.textEditVat.Properties.UseMaskAsDisplayFormat = true;
            this.textEditVat.Properties.UseReadOnlyAppearance = false;
            this.textEditVat.Size = new System.Drawing.Size(193, 34);
            this.textEditVat.StyleController = this.layoutControl4;
            this.textEditVat.TabIndex = 22;
            // 
            // textEditCost
            // 
            this.textEditCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditCost.Location = new System.Drawing.Point(139, 301);
            this.textEditCost.Name = "textEditCost";
            this.textEditCost.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditCost.Properties.MaskSettings.Set("mask", "n2");
            this.textEditCost.Properties.ReadOnly = true;
            this.textEditCost.Properties.UseMaskAsDisplayFormat = true;
            this.textEditCost.Size = new System.Drawing.Size(121, 28);
            this.textEditCost.StyleController = this.layoutControl4;
            this.textEditCost.TabIndex = 21;
            // 
            // searchLookUpEditPrices
            // 
            this.searchLookUpEditPrices.Location = new System.Drawing.Point(4, 354);
            this.searchLookUpEditPrices.Name = "searchLookUpEditPrices";
            this.searchLookUpEditPrices.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.searchLookUpEditPrices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpEditPrices.Properties.PopupView = this.gridView3;
            this.searchLookUpEditPrices.Properties.ShowClearButton = false;
            this.searchLookUpEditPrices.Size = new System.Drawing.Size(256, 32);
            this.searchLookUpEditPrices.StyleController = this.layoutControl4;
            this.searchLookUpEditPrices.TabIndex = 20;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1_UnitPrice,
            this.gridColumn2_CurSign,
            this.gridColumn3_ItemQty,
            this.gridColumn4_InvDate,
            this.gridColumn5_InvNbr});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsFind.ShowClearButton = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1_UnitPrice
            // 
            this.gridColumn1_UnitPrice.Caption = "Price";
            this.gridColumn1_UnitPrice.FieldName = "UnitPrice";
            this.gridColumn1_UnitPrice.Name = "gridColumn1_UnitPrice";
            this.gridColumn1_UnitPrice.Visible = true;
            this.gridColumn1_UnitPrice.VisibleIndex = 0;
            this.gridColumn1_UnitPrice.Width = 169;
            // 
            // gridColumn2_CurSign
            // 
            this.gridColumn2_CurSign.Caption = "Cur";
            this.gridColumn2_CurSign.FieldName = "CurSign";
            this.gridColumn2_CurSign.Name = "gridColumn2_CurSign";
            this.gridColumn2_CurSign.Visible = true;
            this.gridColumn2_CurSign.VisibleIndex = 1;
            this.gridColumn2_CurSign.Width = 82;
            // 
            // gridColumn3_ItemQty
            // 
            this.gridColumn3_ItemQty.Caption = "Qty";
            this.gridColumn3_ItemQty.FieldName = "ItemQty";
            this.gridColumn3_ItemQty.Name = "gridColumn3_ItemQty";
            this.gridColumn3_ItemQty.Visible = true;
            this.gridColumn3_ItemQty.VisibleIndex = 2;
            this.gridColumn3_ItemQty.Width = 164;
            // 
            // gridColumn4_InvDate
            // 
            this.gridColumn4_InvDate.Caption = "Date";
            this.gridColumn4_InvDate.FieldName = "InvDate";
            this.gridColumn4_InvDate.Name = "gridColumn4_InvDate";
            this.gridColumn4_InvDate.Visible = true;
            this.gridColumn4_InvDate.VisibleIndex = 3;
            this.gridColumn4_InvDate.Width = 254;
            // 
            // gridColumn5_InvNbr
            // 
            this.gridColumn5_InvNbr.Caption = "Inv#";
            this.gridColumn5_InvNbr.FieldName = "InvNbr";
            this.gridColumn5_InvNbr.Name = "gridColumn5_InvNbr";
            this.gridColumn5_InvNbr.Visible = true;
            this.gridColumn5_InvNbr.VisibleIndex = 4;
            this.gridColumn5_InvNbr.Width = 320;
            // 
            // EditItemQty
            // 
            this.EditItemQty.EditValue = 0;
            this.EditItemQty.Location = new System.Drawing.Point(26, 301);
            this.EditItemQty.Name = "EditItemQty";
            this.EditItemQty.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.EditItemQty.Properties.ReadOnly = true;
            this.EditItemQty.Size = new System.Drawing.Size(79, 28);
            this.EditItemQty.StyleController = this.layoutControl4;
            this.EditItemQty.TabIndex = 19;
            // 
            // memoEdit1
            // 
            this.memoEdit1.EditValue = "";
            this.memoEdit1.Location = new System.Drawing.Point(4, 198);
            this.memoEdit1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.LinesCount = 3;
            this.memoEdit1.Properties.MaxLength = 75;
            this.memoEdit1.Properties.NullText = "Write Note";
            this.memoEdit1.Properties.NullValuePrompt = "Write Note";
            this.memoEdit1.Size = new System.Drawing.Size(256, 97);
            this.memoEdit1.StyleController = this.layoutControl4;
            this.memoEdit1.TabIndex = 18;
            // 
            // textEditNetTotal
            // 
            this.textEditNetTotal.EditValue = "0";
            this.textEditNetTotal.Location = new System.Drawing.Point(67, 139);
            this.textEditNetTotal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textEditNetTotal.Name = "textEditNetTotal";
            this.textEditNetTotal.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.textEditNetTotal.Properties.Appearance.Options.UseFont = true;
            this.textEditNetTotal.Properties.EditFormat.FormatString = "n2";
            this.textEditNetTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditNetTotal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditNetTotal.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditNetTotal.Properties.MaskSettings.Set("mask", "n2");
            this.textEditNetTotal.Properties.ReadOnly = true;
            this.textEditNetTotal.Properties.UseMaskAsDisplayFormat = true;
            this.textEditNetTotal.Properties.UseReadOnlyAppearance = false;
            this.textEditNetTotal.Size = new System.Drawing.Size(193, 34);
            this.textEditNetTotal.StyleController = this.layoutControl4;
            this.textEditNetTotal.TabIndex = 17;
            // 
            // textEditDiscount
            // 
            this.textEditDiscount.EditValue = "0";
            this.textEditDiscount.Enabled = false;
            this.textEditDiscount.Location = new System.Drawing.Point(67, 44);
            this.textEditDiscount.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textEditDiscount.Name = "textEditDiscount";
            this.textEditDiscount.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.textEditDiscount.Properties.Appearance.Options.UseFont = true;
            this.textEditDiscount.Properties.DisplayFormat.FormatString = "n2";
            this.textEditDiscount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditDiscount.Properties.EditFormat.FormatString = "n2";
            this.textEditDiscount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditDiscount.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditDiscount.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditDiscount.Properties.MaskSettings.Set("mask", "n2");
            this.textEditDiscount.Properties.UseMaskAsDisplayFormat = true;
            this.textEditDiscount.Size = new System.Drawing.Size(193, 34);
            this.textEditDiscount.StyleController = this.layoutControl4;
            this.textEditDiscount.TabIndex = 15;
            this.textEditDiscount.EditValueChanged += new System.EventHandler(this.textEditDiscount_EditValueChanged);
            // 
            // textEditSumTot
            // 
            this.textEditSumTot.EditValue = "0";
            this.textEditSumTot.Location = new System.Drawing.Point(67, 4);
            this.textEditSumTot.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textEditSumTot.Name = "textEditSumTot";
            this.textEditSumTot.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.textEditSumTot.Properties.Appearance.Options.UseFont = true;
            this.textEditSumTot.Properties.EditFormat.FormatString = "n2";
            this.textEditSumTot.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditSumTot.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditSumTot.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditSumTot.Properties.MaskSettings.Set("mask", "n2");
            this.textEditSumTot.Properties.ReadOnly = true;
            this.textEditSumTot.Properties.UseMaskAsDisplayFormat = true;
            this.textEditSumTot.Properties.UseReadOnlyAppearance = false;
            this.textEditSumTot.Size = new System.Drawing.Size(193, 34);
            this.textEditSumTot.StyleController = this.layoutControl4;
            this.textEditSumTot.TabIndex = 14;
            // 
            // layoutControlGroupRight
            // 
            this.layoutControlGroupRight.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRight.GroupBordersVisible = false;
            this.layoutControlGroupRight.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.emptySpaceItem1,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.emptySpaceItem2,
            this.layoutControlItem9});
            this.layoutControlGroupRight.Name = "layoutControlGroupRight";
            this.layoutControlGroupRight.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroupRight.Size = new System.Drawing.Size(264, 466);
            this.layoutControlGroupRight.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditCost;
            this.layoutControlItem4.Location = new System.Drawing.Point(107, 297);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(155, 34);
            this.layoutControlItem4.Text = "Cost";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.searchLookUpEditPrices;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 331);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(262, 57);
            this.layoutControlItem5.Text = "Last Price";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEditSumTot;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(262, 40);
            this.layoutControlItem11.Text = "Sumtot";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEditDiscount;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(262, 40);
            this.layoutControlItem10.Text = "Disc";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(262, 15);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEditNetTotal;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(262, 40);
            this.layoutControlItem8.Text = "Net Total";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.memoEdit1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(262, 122);
            this.layoutControlItem7.Text = "Note";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.EditItemQty;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 297);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(107, 34);
            this.layoutControlItem6.Text = "Qty";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 388);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(262, 76);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEditVat;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(262, 40);
            this.layoutControlItem9.Text = "Vat";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.textEditAccName);
            this.layoutControl3.Controls.Add(this.searchLookUpEditAcc);
            this.layoutControl3.Controls.Add(this.textEditInvNbr);
            this.layoutControl3.Controls.Add(this.dateEditInv);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl3.Location = new System.Drawing.Point(231, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroupTop;
            this.layoutControl3.Size = new System.Drawing.Size(1011, 46);
            this.layoutControl3.TabIndex = 2;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // textEditAccName
            // 
            this.textEditAccName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditAccName.EnterMoveNextControl = true;
            this.textEditAccName.Location = new System.Drawing.Point(602, 5);
            this.textEditAccName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textEditAccName.Name = "textEditAccName";
            this.textEditAccName.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.textEditAccName.Properties.Appearance.Options.UseFont = true;
            this.textEditAccName.Size = new System.Drawing.Size(404, 32);
            this.textEditAccName.StyleController = this.layoutControl3;
            this.textEditAccName.TabIndex = 10;
            // 
            // searchLookUpEditAcc
            // 
            this.searchLookUpEditAcc.EnterMoveNextControl = true;
            this.searchLookUpEditAcc.Location = new System.Drawing.Point(311, 5);
            this.searchLookUpEditAcc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.searchLookUpEditAcc.Name = "searchLookUpEditAcc";
            this.searchLookUpEditAcc.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.searchLookUpEditAcc.Properties.Appearance.Options.UseFont = true;
            this.searchLookUpEditAcc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpEditAcc.Properties.PopupView = this.searchLookUpEditAccView;
            this.searchLookUpEditAcc.Size = new System.Drawing.Size(220, 32);
            this.searchLookUpEditAcc.StyleController = this.layoutControl3;
            this.searchLookUpEditAcc.TabIndex = 9;
            this.searchLookUpEditAcc.EditValueChanged += new System.EventHandler(this.searchLookUpEditAcc_EditValueChanged_1);
            // 
            // searchLookUpEditAccView
            // 
            this.searchLookUpEditAccView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1_AccNumber,
            this.gridColumn2_FullName,
            this.gridColumn3_SmsMobile});
            this.searchLookUpEditAccView.DetailHeight = 458;
            this.searchLookUpEditAccView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEditAccView.Name = "searchLookUpEditAccView";
            this.searchLookUpEditAccView.OptionsEditForm.PopupEditFormWidth = 933;
            this.searchLookUpEditAccView.OptionsFind.ShowClearButton = false;
            this.searchLookUpEditAccView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEditAccView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1_AccNumber
            // 
            this.gridColumn1_AccNumber.Caption = "Acc#";
            this.gridColumn1_AccNumber.FieldName = "AccNumber";
            this.gridColumn1_AccNumber.MinWidth = 23;
            this.gridColumn1_AccNumber.Name = "gridColumn1_AccNumber";
            this.gridColumn1_AccNumber.Visible = true;
            this.gridColumn1_AccNumber.VisibleIndex = 0;
            this.gridColumn1_AccNumber.Width = 87;
            // 
            // gridColumn2_FullName
            // 
            this.gridColumn2_FullName.Caption = "Name";
            this.gridColumn2_FullName.FieldName = "FullName";
            this.gridColumn2_FullName.MinWidth = 23;
            this.gridColumn2_FullName.Name = "gridColumn2_FullName";
            this.gridColumn2_FullName.Visible = true;
            this.gridColumn2_FullName.VisibleIndex = 1;
            this.gridColumn2_FullName.Width = 87;
            // 
            // gridColumn3_SmsMobile
            // 
            this.gridColumn3_SmsMobile.Caption = "Mobile";
            this.gridColumn3_SmsMobile.FieldName = "SmsMobile";
            this.gridColumn3_SmsMobile.MinWidth = 23;
            this.gridColumn3_SmsMobile.Name = "gridColumn3_SmsMobile";
            this.gridColumn3_SmsMobile.Visible = true;
            this.gridColumn3_SmsMobile.VisibleIndex = 2;
            this.gridColumn3_SmsMobile.Width = 87;
            // 
            // textEditInvNbr
            // 
            this.textEditInvNbr.EditValue = "0";
            this.textEditInvNbr.Enabled = false;
            this.textEditInvNbr.EnterMoveNextControl = true;
            this.textEditInvNbr.Location = new System.Drawing.Point(215, 5);
            this.textEditInvNbr.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textEditInvNbr.Name = "textEditInvNbr";
            this.textEditInvNbr.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.textEditInvNbr.Properties.Appearance.Options.UseFont = true;
            this.textEditInvNbr.Properties.DisplayFormat.FormatString = "n0";
            this.textEditInvNbr.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditInvNbr.Properties.EditFormat.FormatString = "0";
            this.textEditInvNbr.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditInvNbr.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditInvNbr.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.textEditInvNbr.Properties.MaskSettings.Set("mask", "n0");
            this.textEditInvNbr.Properties.ReadOnly = true;
            this.textEditInvNbr.Properties.UseMaskAsDisplayFormat = true;
            this.textEditInvNbr.Size = new System.Drawing.Size(61, 32);
            this.textEditInvNbr.StyleController = this.layoutControl3;
            this.textEditInvNbr.TabIndex = 8;
            // 
            // dateEditInv
            // 
            this.dateEditInv.EditValue = new System.DateTime(2025, 9, 10, 0, 0, 0, 0);
            this.dateEditInv.EnterMoveNextControl = true;
            this.dateEditInv.Location = new System.Drawing.Point(34, 5);
            this.dateEditInv.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dateEditInv.Name = "dateEditInv";
            this.dateEditInv.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dateEditInv.Properties.Appearance.Options.UseFont = true;
            this.dateEditInv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInv.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInv.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateOnlyMaskManager));
            this.dateEditInv.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.dateEditInv.Properties.MaskSettings.Set("mask", "d");
            this.dateEditInv.Properties.UseMaskAsDisplayFormat = true;
            this.dateEditInv.Size = new System.Drawing.Size(148, 32);
            this.dateEditInv.StyleController = this.layoutControl3;
            this.dateEditInv.TabIndex = 4;
            this.dateEditInv.EditValueChanged += new System.EventHandler(this.searchLookUpEditAcc_EditValueChanged);
            // 
            // layoutControlGroupTop
            // 
            this.layoutControlGroupTop.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupTop.GroupBordersVisible = false;
            this.layoutControlGroupTop.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDate,
            this.layoutControlItemInvNbr,
            this.layoutControlItemAcc,
            this.layoutControlItemName});
            this.layoutControlGroupTop.Name = "layoutControlGroupTop";
            this.layoutControlGroupTop.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupTop.Size = new System.Drawing.Size(1011, 46);
            this.layoutControlGroupTop.TextVisible = false;
            // 
            // layoutControlItemDate
            // 
            this.layoutControlItemDate.Control = this.dateEditInv;
            this.layoutControlItemDate.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDate.Name = "layoutControlItemDate";
            this.layoutControlItemDate.Size = new System.Drawing.Size(183, 42);
            this.layoutControlItemDate.Text = "Date";
            this.layoutControlItemDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemDate.TextToControlDistance = 5;
            // 
            // layoutControlItemInvNbr
            // 
            this.layoutControlItemInvNbr.Control = this.textEditInvNbr;
            this.layoutControlItemInvNbr.Location = new System.Drawing.Point(183, 0);
            this.layoutControlItemInvNbr.Name = "layoutControlItemInvNbr";
            this.layoutControlItemInvNbr.Size = new System.Drawing.Size(94, 42);
            this.layoutControlItemInvNbr.Text = "Inv#";
            this.layoutControlItemInvNbr.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemInvNbr.TextToControlDistance = 5;
            // 
            // layoutControlItemAcc
            // 
            this.layoutControlItemAcc.Control = this.searchLookUpEditAcc;
            this.layoutControlItemAcc.Location = new System.Drawing.Point(277, 0);
            this.layoutControlItemAcc.Name = "layoutControlItemAcc";
            this.layoutControlItemAcc.Size = new System.Drawing.Size(255, 42);
            this.layoutControlItemAcc.Text = "Acc#";
            this.layoutControlItemAcc.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemAcc.TextToControlDistance = 5;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.textEditAccName;
            this.layoutControlItemName.Location = new System.Drawing.Point(532, 0);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(475, 42);
            this.layoutControlItemName.Text = "Acc Name";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridControl2);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroupLeft;
            this.layoutControl2.Size = new System.Drawing.Size(231, 512);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridControl2
            // 
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl2.Location = new System.Drawing.Point(4, 4);
            this.gridControl2.MainView = this.tileView1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(223, 504);
            this.gridControl2.TabIndex = 5;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView1});
            // 
            // tileView1
            // 
            this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumn1_menuimage,
            this.tileViewColumn2_menucode,
            this.tileViewColumn3_describe,
            this.tileViewColumn4_catcode});
            this.tileView1.GridControl = this.gridControl2;
            this.tileView1.Name = "tileView1";
            this.tileView1.OptionsFind.AlwaysVisible = true;
            this.tileView1.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(200, 60);
            this.tileView1.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.List;
            this.tileView1.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tileView1.OptionsTiles.RowCount = 0;
            tableColumnDefinition1.Length.Value = 108D;
            tableColumnDefinition2.Length.Value = 132D;
            this.tileView1.TileColumns.Add(tableColumnDefinition1);
            this.tileView1.TileColumns.Add(tableColumnDefinition2);
            tableRowDefinition1.Length.Value = 0D;
            tableRowDefinition2.Length.Value = 22D;
            tableRowDefinition3.Length.Value = 19D;
            tableRowDefinition4.Length.Value = 23D;
            this.tileView1.TileRows.Add(tableRowDefinition1);
            this.tileView1.TileRows.Add(tableRowDefinition2);
            this.tileView1.TileRows.Add(tableRowDefinition3);
            this.tileView1.TileRows.Add(tableRowDefinition4);
            tableSpan1.RowSpan = 3;
            tableSpan2.ColumnSpan = 2;
            tableSpan2.RowIndex = 3;
            this.tileView1.TileSpans.Add(tableSpan1);
            this.tileView1.TileSpans.Add(tableSpan2);
            tileViewItemElement1.Column = this.tileViewColumn1_menuimage;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement1.Name = "menuimage_element";
            tileViewItemElement1.Text = "tileViewColumn1_menuimage";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.TextVisible = false;
            tileViewItemElement2.Column = this.tileViewColumn2_menucode;
            tileViewItemElement2.ColumnIndex = 1;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement2.Name = "menucode_element";
            tileViewItemElement2.RowIndex = 2;
            tileViewItemElement2.Text = "tileViewColumn2_menucode";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            tileViewItemElement3.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement3.Column = this.tileViewColumn3_describe;
            tileViewItemElement3.ColumnIndex = 1;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement3.Name = "describe_element";
            tileViewItemElement3.RowIndex = 3;
            tileViewItemElement3.Text = "tileViewColumn3_describe";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.Column = this.tileViewColumn4_catcode;
            tileViewItemElement4.ColumnIndex = 1;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement4.Name = "catcode_element";
            tileViewItemElement4.RowIndex = 1;
            tileViewItemElement4.Text = "tileViewColumn4_catcode";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileView1.TileTemplate.Add(tileViewItemElement1);
            this.tileView1.TileTemplate.Add(tileViewItemElement2);
            this.tileView1.TileTemplate.Add(tileViewItemElement3);
            this.tileView1.TileTemplate.Add(tileViewItemElement4);
            this.tileView1.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView1_ItemClick);
            // 
            // layoutControlGroupLeft
            // 
            this.layoutControlGroupLeft.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupLeft.GroupBordersVisible = false;
            this.layoutControlGroupLeft.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupLeft.Name = "layoutControlGroupLeft";
            this.layoutControlGroupLeft.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroupLeft.Size = new System.Drawing.Size(231, 512);
            this.layoutControlGroupLeft.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(229, 510);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layoutControl1.Location = new System.Drawing.Point(0, 512);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroupBottom;
            this.layoutControl1.Size = new System.Drawing.Size(1242, 214);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl3
            // 
            this.gridControl3.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl3.Location = new System.Drawing.Point(4, 4);
            this.gridControl3.MainView = this.winExplorerView1;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(1234, 206);
            this.gridControl3.TabIndex = 5;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.winExplorerView1});
            // 
            // winExplorerView1
            // 
            this.winExplorerView1.Appearance.ItemPressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.winExplorerView1.Appearance.ItemPressed.Options.UseBackColor = true;
            this.winExplorerView1.Appearance.ItemPressed.Options.UseBorderColor = true;
            this.winExplorerView1.Appearance.ItemPressed.Options.UseFont = true;
            this.winExplorerView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1_submenucode,
            this.gridColumn2_subimage,
            this.gridColumn3_describe});
            this.winExplorerView1.ColumnSet.DescriptionColumn = this.gridColumn3_describe;
            this.winExplorerView1.ColumnSet.SmallImageColumn = this.gridColumn2_subimage;
            this.winExplorerView1.ColumnSet.TextColumn = this.gridColumn1_submenucode;
            this.winExplorerView1.GridControl = this.gridControl3;
            this.winExplorerView1.Name = "winExplorerView1";
            this.winExplorerView1.OptionsFind.AlwaysVisible = true;
            this.winExplorerView1.OptionsStubGlyphs.Type = DevExpress.Utils.Drawing.GlyphBackgroundType.Square;
            this.winExplorerView1.OptionsView.ScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Vertical;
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
            this.winExplorerView1.OptionsViewStyles.Tiles.SelectionDrawMode = DevExpress.XtraGrid.Views.WinExplorer.SelectionDrawMode.Default;
            this.winExplorerView1.OptionsViewStyles.Tiles.VerticalIndent = 5;
            // 
            // gridColumn1_submenucode
            // 
            this.gridColumn1_submenucode.Caption = "Sub-Brand";
            this.gridColumn1_submenucode.FieldName = "submenucode";
            this.gridColumn1_submenucode.Name = "gridColumn1_submenucode";
            this.gridColumn1_submenucode.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn1_submenucode.Visible = true;
            this.gridColumn1_submenucode.VisibleIndex = 0;
            // 
            // gridColumn2_subimage
            // 
            this.gridColumn2_subimage.Caption = "Sub-image";
            this.gridColumn2_subimage.FieldName = "subimage";
            this.gridColumn2_subimage.Name = "gridColumn2_subimage";
            this.gridColumn2_subimage.Visible = true;
            this.gridColumn2_subimage.VisibleIndex = 1;
            // 
            // gridColumn3_describe
            // 
            this.gridColumn3_describe.Caption = "describe";
            this.gridColumn3_describe.FieldName = "describe";
            this.gridColumn3_describe.Name = "gridColumn3_describe";
            this.gridColumn3_describe.Visible = true;
            this.gridColumn3_describe.VisibleIndex = 2;
            // 
            // layoutControlGroupBottom
            // 
            this.layoutControlGroupBottom.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupBottom.GroupBordersVisible = false;
            this.layoutControlGroupBottom.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroupBottom.Name = "layoutControlGroupBottom";
            this.layoutControlGroupBottom.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroupBottom.Size = new System.Drawing.Size(1242, 214);
            this.layoutControlGroupBottom.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl3;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1240, 212);
            this.layoutControlItem2.TextVisible = false;
            // 
            // barButtonItemInsert
            // 
            this.barButtonItemInsert.Caption = "Insert Row";
            this.barButtonItemInsert.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.barButtonItemInsert.Id = 3;
            this.barButtonItemInsert.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemInsert.ImageOptions.SvgImage")));
            this.barButtonItemInsert.Name = "barButtonItemInsert";
            this.barButtonItemInsert.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barButtonItemInsert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInsert_ItemClick);
            // 
            // barButtonItemDelRow
            // 
            this.barButtonItemDelRow.Caption = "Del Row";
            this.barButtonItemDelRow.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.barButtonItemDelRow.Id = 4;
            this.barButtonItemDelRow.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelRow.ImageOptions.SvgImage")));
            this.barButtonItemDelRow.Name = "barButtonItemDelRow";
            this.barButtonItemDelRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelRow_ItemClick);
            // 
            // barButtonItemClear
            // 
            this.barButtonItemClear.Caption = "Clear All";
            this.barButtonItemClear.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.barButtonItemClear.Id = 5;
            this.barButtonItemClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemClear.ImageOptions.SvgImage")));
            this.barButtonItemClear.Name = "barButtonItemClear";
            this.barButtonItemClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClear_ItemClick);
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "Save Return";
            this.barButtonItemSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.barButtonItemSave.Id = 6;
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemExit
            // 
            this.barButtonItemExit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemExit.Caption = "Close";
            this.barButtonItemExit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.barButtonItemExit.Id = 7;
            this.barButtonItemExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExit.ImageOptions.SvgImage")));
            this.barButtonItemExit.Name = "barButtonItemExit";
            this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
            // 
            // barEditItemType
            // 
            this.barEditItemType.AutoFillWidth = true;
            this.barEditItemType.AutoFillWidthInMenu = DevExpress.Utils.DefaultBoolean.False;
            this.barEditItemType.Caption = "Type";
            this.barEditItemType.Edit = this.lookUpEditType;
            this.barEditItemType.EditValue = "SRT";
            this.barEditItemType.EditWidth = 100;
            this.barEditItemType.Enabled = false;
            this.barEditItemType.Id = 8;
            this.barEditItemType.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.barEditItemType.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.barEditItemType.ItemAppearance.Disabled.Options.UseFont = true;
            this.barEditItemType.ItemAppearance.Disabled.Options.UseForeColor = true;
            this.barEditItemType.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.barEditItemType.ItemAppearance.Normal.Options.UseFont = true;
            this.barEditItemType.MinWidth = 100;
            this.barEditItemType.Name = "barEditItemType";
            this.barEditItemType.EditValueChanged += new System.EventHandler(this.barEditItemType_EditValueChanged);
            // 
            // barToggleSwitchItemCur
            // 
            this.barToggleSwitchItemCur.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barToggleSwitchItemCur.BindableChecked = true;
            this.barToggleSwitchItemCur.Caption = "Cur";
            this.barToggleSwitchItemCur.Checked = true;
            this.barToggleSwitchItemCur.Id = 0;
            this.barToggleSwitchItemCur.Name = "barToggleSwitchItemCur";
            this.barToggleSwitchItemCur.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barToggleSwitchItemCur_CheckedChanged);
            // 
            // StockReturnInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ChildControls.Add(this.directXFormContainerControl1);
            this.ClientSize = new System.Drawing.Size(1244, 776);
            this.Links.Add(this.barEditItemType);
            this.Links.Add(this.barButtonItemInsert);
            this.Links.Add(this.barButtonItemDelRow);
            this.Links.Add(this.barButtonItemClear);
            this.Links.Add(this.barButtonItemSave);
            this.Links.Add(this.barButtonItemExit);
            this.Links.Add(this.barToggleSwitchItemCur);
            this.LookAndFeel.TouchUIMode = DevExpress.Utils.DefaultBoolean.True;
            this.Name = "StockReturnInvoice";
            this.Text = "Return Type";
            this.Load += new System.EventHandler(this.StockReturnInvoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditType)).EndInit();
            this.directXFormContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEditItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWhs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOtherPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditPrices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditItemQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNetTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSumTot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditAccName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditAccView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvNbr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInv.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvNbr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winExplorerView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
