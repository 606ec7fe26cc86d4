namespace WinPosApp.Views
{
    partial class TrialBalanceForm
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
            this.barEditItemFrYear = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEditYear = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barEditItemToYear = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.gridControlTrial = new DevExpress.XtraGrid.GridControl();
            this.gridViewTrial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAccNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBalDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBalCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlJv = new DevExpress.XtraGrid.GridControl();
            this.gridViewJv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLedger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLedgerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnJvCurCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnJvDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnJvCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTrial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlJv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJv)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItemFrYear,
            this.barEditItemToYear,
            this.barButtonItemRefresh});
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditYear});
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemFrYear),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemToYear),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefresh)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // barEditItemFrYear
            // 
            this.barEditItemFrYear.Caption = "From Year";
            this.barEditItemFrYear.Edit = this.repositoryItemSpinEditYear;
            this.barEditItemFrYear.Name = "barEditItemFrYear";
            // 
            // repositoryItemSpinEditYear
            // 
            this.repositoryItemSpinEditYear.MaxValue = new decimal(new int[] { 2100, 0, 0, 0 });
            this.repositoryItemSpinEditYear.MinValue = new decimal(new int[] { 2000, 0, 0, 0 });
            this.repositoryItemSpinEditYear.Name = "repositoryItemSpinEditYear";
            // 
            // barEditItemToYear
            // 
            this.barEditItemToYear.Caption = "To Year";
            this.barEditItemToYear.Edit = this.repositoryItemSpinEditYear;
            this.barEditItemToYear.Name = "barEditItemToYear";
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.Caption = "Refresh";
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // gridControlTrial
            // 
            this.gridControlTrial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTrial.MainView = this.gridViewTrial;
            this.gridControlTrial.Name = "gridControlTrial";
            this.gridControlTrial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTrial});
            // 
            // gridViewTrial
            // 
            this.gridViewTrial.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAccNumber,
            this.gridColumnFullName,
            this.gridColumnCurCode,
            this.gridColumnDebit,
            this.gridColumnCredit,
            this.gridColumnBalDebit,
            this.gridColumnBalCredit});
            this.gridViewTrial.GridControl = this.gridControlTrial;
            this.gridViewTrial.Name = "gridViewTrial";
            this.gridViewTrial.OptionsBehavior.ReadOnly = true;
            this.gridViewTrial.OptionsView.ShowFooter = true;
            // 
            // gridColumnAccNumber
            // 
            this.gridColumnAccNumber.Caption = "Account";
            this.gridColumnAccNumber.FieldName = "AccNumber";
            this.gridColumnAccNumber.Name = "gridColumnAccNumber";
            this.gridColumnAccNumber.Visible = true;
            this.gridColumnAccNumber.VisibleIndex = 0;
            this.gridColumnAccNumber.Width = 90;
            // 
            // gridColumnFullName
            // 
            this.gridColumnFullName.Caption = "Name";
            this.gridColumnFullName.FieldName = "FullName";
            this.gridColumnFullName.Name = "gridColumnFullName";
            this.gridColumnFullName.Visible = true;
            this.gridColumnFullName.VisibleIndex = 1;
            this.gridColumnFullName.Width = 200;
            // 
            // gridColumnCurCode
            // 
            this.gridColumnCurCode.Caption = "Currency";
            this.gridColumnCurCode.FieldName = "CurCode";
            this.gridColumnCurCode.Name = "gridColumnCurCode";
            this.gridColumnCurCode.Visible = true;
            this.gridColumnCurCode.VisibleIndex = 2;
            this.gridColumnCurCode.Width = 60;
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
            this.gridColumnDebit.VisibleIndex = 3;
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
            this.gridColumnCredit.VisibleIndex = 4;
            // 
            // gridColumnBalDebit
            // 
            this.gridColumnBalDebit.Caption = "Balance Dr";
            this.gridColumnBalDebit.DisplayFormat.FormatString = "n2";
            this.gridColumnBalDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnBalDebit.FieldName = "BalDebit";
            this.gridColumnBalDebit.Name = "gridColumnBalDebit";
            this.gridColumnBalDebit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BalDebit", "{0:n2}")});
            this.gridColumnBalDebit.Visible = true;
            this.gridColumnBalDebit.VisibleIndex = 5;
            // 
            // gridColumnBalCredit
            // 
            this.gridColumnBalCredit.Caption = "Balance Cr";
            this.gridColumnBalCredit.DisplayFormat.FormatString = "n2";
            this.gridColumnBalCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnBalCredit.FieldName = "BalCredit";
            this.gridColumnBalCredit.Name = "gridColumnBalCredit";
            this.gridColumnBalCredit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BalCredit", "{0:n2}")});
            this.gridColumnBalCredit.Visible = true;
            this.gridColumnBalCredit.VisibleIndex = 6;
            // 
            // gridControlJv
            // 
            this.gridControlJv.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlJv.MainView = this.gridViewJv;
            this.gridControlJv.Name = "gridControlJv";
            this.gridControlJv.Size = new System.Drawing.Size(1000, 220);
            this.gridControlJv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewJv});
            // 
            // gridViewJv
            // 
            this.gridViewJv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLedger,
            this.gridColumnLedgerName,
            this.gridColumnJvCurCode,
            this.gridColumnJvDebit,
            this.gridColumnJvCredit});
            this.gridViewJv.GridControl = this.gridControlJv;
            this.gridViewJv.Name = "gridViewJv";
            this.gridViewJv.OptionsBehavior.ReadOnly = true;
            this.gridViewJv.OptionsView.ShowFooter = true;
            // 
            // gridColumnLedger
            // 
            this.gridColumnLedger.Caption = "Ledger";
            this.gridColumnLedger.FieldName = "AccCode";
            this.gridColumnLedger.Name = "gridColumnLedger";
            this.gridColumnLedger.Visible = true;
            this.gridColumnLedger.VisibleIndex = 0;
            this.gridColumnLedger.Width = 90;
            // 
            // gridColumnLedgerName
            // 
            this.gridColumnLedgerName.Caption = "Name";
            this.gridColumnLedgerName.FieldName = "AccName";
            this.gridColumnLedgerName.Name = "gridColumnLedgerName";
            this.gridColumnLedgerName.Visible = true;
            this.gridColumnLedgerName.VisibleIndex = 1;
            this.gridColumnLedgerName.Width = 200;
            // 
            // gridColumnJvCurCode
            // 
            this.gridColumnJvCurCode.Caption = "Currency";
            this.gridColumnJvCurCode.FieldName = "CurCode";
            this.gridColumnJvCurCode.Name = "gridColumnJvCurCode";
            this.gridColumnJvCurCode.Visible = true;
            this.gridColumnJvCurCode.VisibleIndex = 2;
            this.gridColumnJvCurCode.Width = 60;
            // 
            // gridColumnJvDebit
            // 
            this.gridColumnJvDebit.Caption = "Debit";
            this.gridColumnJvDebit.DisplayFormat.FormatString = "n2";
            this.gridColumnJvDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnJvDebit.FieldName = "JvDebit";
            this.gridColumnJvDebit.Name = "gridColumnJvDebit";
            this.gridColumnJvDebit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JvDebit", "{0:n2}")});
            this.gridColumnJvDebit.Visible = true;
            this.gridColumnJvDebit.VisibleIndex = 3;
            // 
            // gridColumnJvCredit
            // 
            this.gridColumnJvCredit.Caption = "Credit";
            this.gridColumnJvCredit.DisplayFormat.FormatString = "n2";
            this.gridColumnJvCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnJvCredit.FieldName = "JvCredit";
            this.gridColumnJvCredit.Name = "gridColumnJvCredit";
            this.gridColumnJvCredit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JvCredit", "{0:n2}")});
            this.gridColumnJvCredit.Visible = true;
            this.gridColumnJvCredit.VisibleIndex = 4;
            // 
            // TrialBalanceForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.gridControlTrial);
            this.Controls.Add(this.gridControlJv);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TrialBalanceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trial Balance";
            this.Load += new System.EventHandler(this.TrialBalanceForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTrial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlJv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem barEditItemFrYear;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditYear;
        private DevExpress.XtraBars.BarEditItem barEditItemToYear;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemRefresh;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraGrid.GridControl gridControlTrial;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTrial;
        private DevExpress.XtraGrid.GridControl gridControlJv;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewJv;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAccNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDebit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCredit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBalDebit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBalCredit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLedger;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLedgerName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnJvCurCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnJvDebit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnJvCredit;
    }
}
