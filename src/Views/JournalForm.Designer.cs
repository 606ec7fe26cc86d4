namespace WinPosApp.Views
{
    partial class JournalForm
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
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditItemFrDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEditFrom = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItemToDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEditTo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrev = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemPage = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemNext = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemAddLine = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemDelLine = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.gridControlList = new DevExpress.XtraGrid.GridControl();
            this.gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnJvDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnJvType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnJvNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnJvDescList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControlDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditJv = new DevExpress.XtraEditors.DateEdit();
            this.labelControlJv = new DevExpress.XtraEditors.LabelControl();
            this.gridControlLines = new DevExpress.XtraGrid.GridControl();
            this.gridViewLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAccCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditAcc = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnJvDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditCur = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLines)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItemFrDate,
            this.barEditItemToDate,
            this.barButtonItemRefresh,
            this.barButtonItemPrev,
            this.barStaticItemPage,
            this.barButtonItemNext,
            this.barButtonItemNew,
            this.barButtonItemAddLine,
            this.barButtonItemDelLine,
            this.barButtonItemSave,
            this.barButtonItemDelete});
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEditFrom,
            this.repositoryItemDateEditTo});
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemFrDate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemToDate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNew, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // barEditItemFrDate
            // 
            this.barEditItemFrDate.Caption = "From Date";
            this.barEditItemFrDate.Edit = this.repositoryItemDateEditFrom;
            this.barEditItemFrDate.Name = "barEditItemFrDate";
            this.repositoryItemDateEditFrom.Name = "repositoryItemDateEditFrom";
            // 
            // barEditItemToDate
            // 
            this.barEditItemToDate.Caption = "To Date";
            this.barEditItemToDate.Edit = this.repositoryItemDateEditTo;
            this.barEditItemToDate.Name = "barEditItemToDate";
            this.repositoryItemDateEditTo.Name = "repositoryItemDateEditTo";
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.Caption = "Refresh";
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            // 
            // barButtonItemPrev
            // 
            this.barButtonItemPrev.Caption = "<";
            this.barButtonItemPrev.Name = "barButtonItemPrev";
            this.barButtonItemPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrev_ItemClick);
            // 
            // barStaticItemPage
            // 
            this.barStaticItemPage.Caption = "Page 1 / 1";
            this.barStaticItemPage.Name = "barStaticItemPage";
            // 
            // barButtonItemNext
            // 
            this.barButtonItemNext.Caption = ">";
            this.barButtonItemNext.Name = "barButtonItemNext";
            this.barButtonItemNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNext_ItemClick);
            // 
            // barButtonItemNew
            // 
            this.barButtonItemNew.Caption = "New";
            this.barButtonItemNew.Name = "barButtonItemNew";
            this.barButtonItemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNew_ItemClick);
            // 
            // barButtonItemAddLine
            // 
            this.barButtonItemAddLine.Caption = "Add Line";
            this.barButtonItemAddLine.Name = "barButtonItemAddLine";
            this.barButtonItemAddLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddLine_ItemClick);
            // 
            // barButtonItemDelLine
            // 
            this.barButtonItemDelLine.Caption = "Remove Line";
            this.barButtonItemDelLine.Name = "barButtonItemDelLine";
            this.barButtonItemDelLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelLine_ItemClick);
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "Save";
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = "Delete";
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // gridControlList
            // 
            this.gridControlList.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControlList.MainView = this.gridViewList;
            this.gridControlList.Name = "gridControlList";
            this.gridControlList.Size = new System.Drawing.Size(460, 560);
            this.gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewList});
            // 
            // gridViewList
            // 
            this.gridViewList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnJvDate,
            this.gridColumnJvType,
            this.gridColumnJvNumber,
            this.gridColumnJvDescList,
            this.gridColumnTotDebit});
            this.gridViewList.GridControl = this.gridControlList;
            this.gridViewList.Name = "gridViewList";
            this.gridViewList.OptionsBehavior.ReadOnly = true;
            this.gridViewList.DoubleClick += new System.EventHandler(this.gridViewList_DoubleClick);
            // 
            // gridColumnJvDate
            // 
            this.gridColumnJvDate.Caption = "Date";
            this.gridColumnJvDate.DisplayFormat.FormatString = "d";
            this.gridColumnJvDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnJvDate.FieldName = "JvDate";
            this.gridColumnJvDate.Name = "gridColumnJvDate";
            this.gridColumnJvDate.Visible = true;
            this.gridColumnJvDate.VisibleIndex = 0;
            this.gridColumnJvDate.Width = 80;
            // 
            // gridColumnJvType
            // 
            this.gridColumnJvType.Caption = "Type";
            this.gridColumnJvType.FieldName = "JvType";
            this.gridColumnJvType.Name = "gridColumnJvType";
            this.gridColumnJvType.Visible = true;
            this.gridColumnJvType.VisibleIndex = 1;
            this.gridColumnJvType.Width = 45;
            // 
            // gridColumnJvNumber
            // 
            this.gridColumnJvNumber.Caption = "No";
            this.gridColumnJvNumber.FieldName = "JvNumber";
            this.gridColumnJvNumber.Name = "gridColumnJvNumber";
            this.gridColumnJvNumber.Visible = true;
            this.gridColumnJvNumber.VisibleIndex = 2;
            this.gridColumnJvNumber.Width = 40;
            // 
            // gridColumnJvDescList
            // 
            this.gridColumnJvDescList.Caption = "Narration";
            this.gridColumnJvDescList.FieldName = "JvDesc";
            this.gridColumnJvDescList.Name = "gridColumnJvDescList";
            this.gridColumnJvDescList.Visible = true;
            this.gridColumnJvDescList.VisibleIndex = 3;
            this.gridColumnJvDescList.Width = 150;
            // 
            // gridColumnTotDebit
            // 
            this.gridColumnTotDebit.Caption = "Amount";
            this.gridColumnTotDebit.DisplayFormat.FormatString = "n2";
            this.gridColumnTotDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTotDebit.FieldName = "TotDebit";
            this.gridColumnTotDebit.Name = "gridColumnTotDebit";
            this.gridColumnTotDebit.Visible = true;
            this.gridColumnTotDebit.VisibleIndex = 4;
            this.gridColumnTotDebit.Width = 90;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControlDate);
            this.panelControl1.Controls.Add(this.dateEditJv);
            this.panelControl1.Controls.Add(this.labelControlJv);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(640, 44);
            // 
            // labelControlDate
            // 
            this.labelControlDate.Location = new System.Drawing.Point(12, 14);
            this.labelControlDate.Name = "labelControlDate";
            this.labelControlDate.Text = "Date";
            // 
            // dateEditJv
            // 
            this.dateEditJv.Location = new System.Drawing.Point(60, 10);
            this.dateEditJv.Name = "dateEditJv";
            this.dateEditJv.Size = new System.Drawing.Size(140, 24);
            // 
            // labelControlJv
            // 
            this.labelControlJv.Location = new System.Drawing.Point(230, 14);
            this.labelControlJv.Name = "labelControlJv";
            this.labelControlJv.Text = "New voucher";
            // 
            // gridControlLines
            // 
            this.gridControlLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLines.MainView = this.gridViewLines;
            this.gridControlLines.Name = "gridControlLines";
            this.gridControlLines.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditAcc,
            this.repositoryItemLookUpEditCur});
            this.gridControlLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLines});
            // 
            // gridViewLines
            // 
            this.gridViewLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAccCode,
            this.gridColumnDebit,
            this.gridColumnCredit,
            this.gridColumnJvDesc,
            this.gridColumnCurCode});
            this.gridViewLines.GridControl = this.gridControlLines;
            this.gridViewLines.Name = "gridViewLines";
            this.gridViewLines.OptionsView.ShowFooter = true;
            // 
            // gridColumnAccCode
            // 
            this.gridColumnAccCode.Caption = "Account";
            this.gridColumnAccCode.ColumnEdit = this.repositoryItemLookUpEditAcc;
            this.gridColumnAccCode.FieldName = "AccCode";
            this.gridColumnAccCode.Name = "gridColumnAccCode";
            this.gridColumnAccCode.Visible = true;
            this.gridColumnAccCode.VisibleIndex = 0;
            this.gridColumnAccCode.Width = 180;
            // 
            // repositoryItemLookUpEditAcc
            // 
            this.repositoryItemLookUpEditAcc.DisplayMember = "FullName";
            this.repositoryItemLookUpEditAcc.Name = "repositoryItemLookUpEditAcc";
            this.repositoryItemLookUpEditAcc.ValueMember = "AccNumber";
            // 
            // gridColumnDebit
            // 
            this.gridColumnDebit.Caption = "Debit";
            this.gridColumnDebit.DisplayFormat.FormatString = "n2";
            this.gridColumnDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDebit.FieldName = "Debit";
            this.gridColumnDebit.Name = "gridColumnDebit";
            this.gridColumnDebit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debit", "{0:n2}")});
            this.gridColumnDebit.Visible = true;
            this.gridColumnDebit.VisibleIndex = 1;
            // 
            // gridColumnCredit
            // 
            this.gridColumnCredit.Caption = "Credit";
            this.gridColumnCredit.DisplayFormat.FormatString = "n2";
            this.gridColumnCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnCredit.FieldName = "Credit";
            this.gridColumnCredit.Name = "gridColumnCredit";
            this.gridColumnCredit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "{0:n2}")});
            this.gridColumnCredit.Visible = true;
            this.gridColumnCredit.VisibleIndex = 2;
            // 
            // gridColumnJvDesc
            // 
            this.gridColumnJvDesc.Caption = "Narration";
            this.gridColumnJvDesc.FieldName = "JvDesc";
            this.gridColumnJvDesc.Name = "gridColumnJvDesc";
            this.gridColumnJvDesc.Visible = true;
            this.gridColumnJvDesc.VisibleIndex = 3;
            this.gridColumnJvDesc.Width = 180;
            // 
            // gridColumnCurCode
            // 
            this.gridColumnCurCode.Caption = "Currency";
            this.gridColumnCurCode.ColumnEdit = this.repositoryItemLookUpEditCur;
            this.gridColumnCurCode.FieldName = "CurCode";
            this.gridColumnCurCode.Name = "gridColumnCurCode";
            this.gridColumnCurCode.Visible = true;
            this.gridColumnCurCode.VisibleIndex = 4;
            // 
            // repositoryItemLookUpEditCur
            // 
            this.repositoryItemLookUpEditCur.DisplayMember = "CurSign";
            this.repositoryItemLookUpEditCur.Name = "repositoryItemLookUpEditCur";
            this.repositoryItemLookUpEditCur.ValueMember = "CurCode";
            // 
            // JournalForm
            // 
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.gridControlLines);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.gridControlList);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "JournalForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Journal";
            this.Load += new System.EventHandler(this.JournalForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLines)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem barEditItemFrDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditFrom;
        private DevExpress.XtraBars.BarEditItem barEditItemToDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditTo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrev;
        private DevExpress.XtraBars.BarStaticItem barStaticItemPage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNext;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemNew;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemAddLine;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemDelLine;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnJvDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnJvType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnJvNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnJvDescList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotDebit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlDate;
        private DevExpress.XtraEditors.DateEdit dateEditJv;
        private DevExpress.XtraEditors.LabelControl labelControlJv;
        private DevExpress.XtraGrid.GridControl gridControlLines;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLines;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAccCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditAcc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDebit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCredit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnJvDesc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditCur;
    }
}
