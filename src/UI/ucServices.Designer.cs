namespace WinPosApp.UI
{
    partial class ucServices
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
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barEditItemFrDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEditFrom = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItemToDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEditToDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnServiceNbr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnServiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnServiceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatusName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnServiceSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnServiceTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnContactPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDeliveredDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItemFrDate,
            this.barEditItemToDate,
            this.barButtonItemRefresh,
            this.barButtonItemNew,
            this.barButtonItemEdit});
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEditFrom,
            this.repositoryItemDateEditToDate});
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemFrDate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemToDate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEdit)});
            this.bar2.Text = "Main menu";
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barEditItemFrDate.Caption = "From Date";
            this.barEditItemFrDate.Edit = this.repositoryItemDateEditFrom;
            this.barEditItemFrDate.EditWidth = 110;
            this.barEditItemFrDate.Name = "barEditItemFrDate";
            this.barEditItemToDate.Caption = "To Date";
            this.barEditItemToDate.Edit = this.repositoryItemDateEditToDate;
            this.barEditItemToDate.EditWidth = 110;
            this.barEditItemToDate.Name = "barEditItemToDate";
            this.barButtonItemRefresh.Caption = "Refresh";
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            this.barButtonItemNew.Caption = "New Service";
            this.barButtonItemNew.Name = "barButtonItemNew";
            this.barButtonItemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNew_ItemClick);
            this.barButtonItemEdit.Caption = "Edit Service";
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnServiceNbr,
            this.gridColumnServiceDate,
            this.gridColumnServiceName,
            this.gridColumnStatusName,
            this.gridColumnServiceSubject,
            this.gridColumnServiceTo,
            this.gridColumnContactPhone,
            this.gridColumnDeliveredDate,
            this.gridColumnUserName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridColumnServiceNbr.Caption = "Number";
            this.gridColumnServiceNbr.FieldName = "ServiceNbr";
            this.gridColumnServiceNbr.Visible = true;
            this.gridColumnServiceNbr.VisibleIndex = 0;
            this.gridColumnServiceDate.Caption = "Date";
            this.gridColumnServiceDate.FieldName = "ServiceDate";
            this.gridColumnServiceDate.Visible = true;
            this.gridColumnServiceDate.VisibleIndex = 1;
            this.gridColumnServiceName.Caption = "Type";
            this.gridColumnServiceName.FieldName = "ServiceName";
            this.gridColumnServiceName.Visible = true;
            this.gridColumnServiceName.VisibleIndex = 2;
            this.gridColumnStatusName.Caption = "Status";
            this.gridColumnStatusName.FieldName = "StatusName";
            this.gridColumnStatusName.Visible = true;
            this.gridColumnStatusName.VisibleIndex = 3;
            this.gridColumnServiceSubject.Caption = "Subject";
            this.gridColumnServiceSubject.FieldName = "ServiceSubject";
            this.gridColumnServiceSubject.Visible = true;
            this.gridColumnServiceSubject.VisibleIndex = 4;
            this.gridColumnServiceTo.Caption = "Service To";
            this.gridColumnServiceTo.FieldName = "ServiceTo";
            this.gridColumnServiceTo.Visible = true;
            this.gridColumnServiceTo.VisibleIndex = 5;
            this.gridColumnContactPhone.Caption = "Phone";
            this.gridColumnContactPhone.FieldName = "ContactPhone";
            this.gridColumnContactPhone.Visible = true;
            this.gridColumnContactPhone.VisibleIndex = 6;
            this.gridColumnDeliveredDate.Caption = "Delivered";
            this.gridColumnDeliveredDate.FieldName = "DeliveredDate";
            this.gridColumnDeliveredDate.Visible = true;
            this.gridColumnDeliveredDate.VisibleIndex = 7;
            this.gridColumnUserName.Caption = "User";
            this.gridColumnUserName.FieldName = "UserName";
            this.gridColumnUserName.Visible = true;
            this.gridColumnUserName.VisibleIndex = 8;
            // 
            // ucServices
            // 
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucServices";
            this.Size = new System.Drawing.Size(1100, 600);
            this.Load += new System.EventHandler(this.ucServices_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarEditItem barEditItemFrDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditFrom;
        private DevExpress.XtraBars.BarEditItem barEditItemToDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditToDate;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemRefresh;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemNew;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemEdit;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnServiceNbr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnServiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnServiceName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatusName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnServiceSubject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnServiceTo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnContactPhone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDeliveredDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserName;
    }
}
