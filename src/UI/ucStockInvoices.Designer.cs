namespace WinPosApp.UI
{
    partial class ucStockInvoices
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
            this.barButtonItemDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemReturn = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemDiscount = new DevExpress.XtraBars.BarLargeButtonItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnInvType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInvNbr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInvDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDiscAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVatAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNote = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.barButtonItemEdit,
            this.barButtonItemDelete,
            this.barButtonItemReturn,
            this.barButtonItemDiscount});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReturn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDiscount)});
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
            this.barButtonItemNew.Caption = "New Invoice";
            this.barButtonItemNew.Name = "barButtonItemNew";
            this.barButtonItemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNew_ItemClick);
            this.barButtonItemEdit.Caption = "Edit Invoice";
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
            this.barButtonItemDelete.Caption = "Delete Invoice";
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            this.barButtonItemReturn.Caption = "Return";
            this.barButtonItemReturn.Name = "barButtonItemReturn";
            this.barButtonItemReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReturn_ItemClick);
            this.barButtonItemDiscount.Caption = "Client Discount";
            this.barButtonItemDiscount.Name = "barButtonItemDiscount";
            this.barButtonItemDiscount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDiscount_ItemClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnInvType,
            this.gridColumnInvNbr,
            this.gridColumnInvDate,
            this.gridColumnAccount,
            this.gridColumnFullName,
            this.gridColumnCurSign,
            this.gridColumnAmount,
            this.gridColumnDiscAmt,
            this.gridColumnVatAmt,
            this.gridColumnTotAmt,
            this.gridColumnNote,
            this.gridColumnUserName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridColumnInvType.Caption = "Type";
            this.gridColumnInvType.FieldName = "InvType";
            this.gridColumnInvType.Visible = true;
            this.gridColumnInvType.VisibleIndex = 0;
            this.gridColumnInvNbr.Caption = "Number";
            this.gridColumnInvNbr.FieldName = "InvNbr";
            this.gridColumnInvNbr.Visible = true;
            this.gridColumnInvNbr.VisibleIndex = 1;
            this.gridColumnInvDate.Caption = "Date";
            this.gridColumnInvDate.FieldName = "InvDate";
            this.gridColumnInvDate.Visible = true;
            this.gridColumnInvDate.VisibleIndex = 2;
            this.gridColumnAccount.Caption = "Account";
            this.gridColumnAccount.FieldName = "Account";
            this.gridColumnAccount.Visible = true;
            this.gridColumnAccount.VisibleIndex = 3;
            this.gridColumnFullName.Caption = "Name";
            this.gridColumnFullName.FieldName = "FullName";
            this.gridColumnFullName.Visible = true;
            this.gridColumnFullName.VisibleIndex = 4;
            this.gridColumnCurSign.Caption = "Currency";
            this.gridColumnCurSign.FieldName = "CurSign";
            this.gridColumnCurSign.Visible = true;
            this.gridColumnCurSign.VisibleIndex = 5;
            this.gridColumnAmount.Caption = "Amount";
            this.gridColumnAmount.FieldName = "Amount";
            this.gridColumnAmount.Visible = true;
            this.gridColumnAmount.VisibleIndex = 6;
            this.gridColumnDiscAmt.Caption = "Discount";
            this.gridColumnDiscAmt.FieldName = "DiscAmt";
            this.gridColumnDiscAmt.Visible = true;
            this.gridColumnDiscAmt.VisibleIndex = 7;
            this.gridColumnVatAmt.Caption = "VAT";
            this.gridColumnVatAmt.FieldName = "VatAmt";
            this.gridColumnVatAmt.Visible = true;
            this.gridColumnVatAmt.VisibleIndex = 8;
            this.gridColumnTotAmt.Caption = "Total";
            this.gridColumnTotAmt.FieldName = "TotAmt";
            this.gridColumnTotAmt.Visible = true;
            this.gridColumnTotAmt.VisibleIndex = 9;
            this.gridColumnNote.Caption = "Note";
            this.gridColumnNote.FieldName = "Note";
            this.gridColumnNote.Visible = true;
            this.gridColumnNote.VisibleIndex = 10;
            this.gridColumnUserName.Caption = "User";
            this.gridColumnUserName.FieldName = "UserName";
            this.gridColumnUserName.Visible = true;
            this.gridColumnUserName.VisibleIndex = 11;
            // 
            // ucStockInvoices
            // 
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucStockInvoices";
            this.Size = new System.Drawing.Size(1100, 600);
            this.Load += new System.EventHandler(this.ucStockInvoices_Load);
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
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemReturn;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemDiscount;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInvType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInvNbr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInvDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAccount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurSign;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDiscAmt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVatAmt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotAmt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserName;
    }
}
