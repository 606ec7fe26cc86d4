namespace WinPosApp.Views
{
    partial class ItemMovement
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
            this.barEditItemItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEditItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnInvDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInvType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInvNbr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQtyIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQtyOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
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
            this.barEditItemItem});
            this.barManager1.MaxItemId = 3;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEditFrom,
            this.repositoryItemDateEditTo,
            this.repositoryItemLookUpEditItem});
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemFrDate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemToDate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemItem)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // barEditItemFrDate
            // 
            this.barEditItemFrDate.Caption = "From Date";
            this.barEditItemFrDate.Edit = this.repositoryItemDateEditFrom;
            this.barEditItemFrDate.EditWidth = 110;
            this.barEditItemFrDate.Id = 0;
            this.barEditItemFrDate.Name = "barEditItemFrDate";
            this.barEditItemFrDate.EditValueChanged += new System.EventHandler(this.barEditItem_EditValueChanged);
            // 
            // barEditItemToDate
            // 
            this.barEditItemToDate.Caption = "To Date";
            this.barEditItemToDate.Edit = this.repositoryItemDateEditTo;
            this.barEditItemToDate.EditWidth = 110;
            this.barEditItemToDate.Id = 1;
            this.barEditItemToDate.Name = "barEditItemToDate";
            this.barEditItemToDate.EditValueChanged += new System.EventHandler(this.barEditItem_EditValueChanged);
            // 
            // barEditItemItem
            // 
            this.barEditItemItem.Caption = "Item";
            this.barEditItemItem.Edit = this.repositoryItemLookUpEditItem;
            this.barEditItemItem.EditWidth = 250;
            this.barEditItemItem.Id = 2;
            this.barEditItemItem.Name = "barEditItemItem";
            this.barEditItemItem.EditValueChanged += new System.EventHandler(this.barEditItem_EditValueChanged);
            // 
            // repositoryItemLookUpEditItem
            // 
            this.repositoryItemLookUpEditItem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("itemcode", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("itemname", "Name")});
            this.repositoryItemLookUpEditItem.Name = "repositoryItemLookUpEditItem";
            this.repositoryItemLookUpEditItem.NullText = "";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnInvDate,
            this.gridColumnInvType,
            this.gridColumnInvNbr,
            this.gridColumnAccount,
            this.gridColumnFullName,
            this.gridColumnQtyIn,
            this.gridColumnQtyOut,
            this.gridColumnUnitPrice,
            this.gridColumnCurCode,
            this.gridColumnBalance});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            // 
            // gridColumnInvDate
            // 
            this.gridColumnInvDate.Caption = "Date";
            this.gridColumnInvDate.FieldName = "InvDate";
            this.gridColumnInvDate.Name = "gridColumnInvDate";
            this.gridColumnInvDate.Visible = true;
            this.gridColumnInvDate.VisibleIndex = 0;
            // 
            // gridColumnInvType
            // 
            this.gridColumnInvType.Caption = "Type";
            this.gridColumnInvType.FieldName = "InvType";
            this.gridColumnInvType.Name = "gridColumnInvType";
            this.gridColumnInvType.Visible = true;
            this.gridColumnInvType.VisibleIndex = 1;
            // 
            // gridColumnInvNbr
            // 
            this.gridColumnInvNbr.Caption = "Number";
            this.gridColumnInvNbr.FieldName = "InvNbr";
            this.gridColumnInvNbr.Name = "gridColumnInvNbr";
            this.gridColumnInvNbr.Visible = true;
            this.gridColumnInvNbr.VisibleIndex = 2;
            // 
            // gridColumnAccount
            // 
            this.gridColumnAccount.Caption = "Account";
            this.gridColumnAccount.FieldName = "Account";
            this.gridColumnAccount.Name = "gridColumnAccount";
            this.gridColumnAccount.Visible = true;
            this.gridColumnAccount.VisibleIndex = 3;
            // 
            // gridColumnFullName
            // 
            this.gridColumnFullName.Caption = "Name";
            this.gridColumnFullName.FieldName = "FullName";
            this.gridColumnFullName.Name = "gridColumnFullName";
            this.gridColumnFullName.Visible = true;
            this.gridColumnFullName.VisibleIndex = 4;
            // 
            // gridColumnQtyIn
            // 
            this.gridColumnQtyIn.Caption = "Qty In";
            this.gridColumnQtyIn.FieldName = "QtyIn";
            this.gridColumnQtyIn.DisplayFormat.FormatString = "n2";
            this.gridColumnQtyIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQtyIn.Name = "gridColumnQtyIn";
            this.gridColumnQtyIn.Visible = true;
            this.gridColumnQtyIn.VisibleIndex = 5;
            // 
            // gridColumnQtyOut
            // 
            this.gridColumnQtyOut.Caption = "Qty Out";
            this.gridColumnQtyOut.FieldName = "QtyOut";
            this.gridColumnQtyOut.DisplayFormat.FormatString = "n2";
            this.gridColumnQtyOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQtyOut.Name = "gridColumnQtyOut";
            this.gridColumnQtyOut.Visible = true;
            this.gridColumnQtyOut.VisibleIndex = 6;
            // 
            // gridColumnUnitPrice
            // 
            this.gridColumnUnitPrice.Caption = "Price";
            this.gridColumnUnitPrice.FieldName = "UnitPrice";
            this.gridColumnUnitPrice.DisplayFormat.FormatString = "n2";
            this.gridColumnUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnUnitPrice.Name = "gridColumnUnitPrice";
            this.gridColumnUnitPrice.Visible = true;
            this.gridColumnUnitPrice.VisibleIndex = 7;
            // 
            // gridColumnCurCode
            // 
            this.gridColumnCurCode.Caption = "Currency";
            this.gridColumnCurCode.FieldName = "CurCode";
            this.gridColumnCurCode.Name = "gridColumnCurCode";
            this.gridColumnCurCode.Visible = true;
            this.gridColumnCurCode.VisibleIndex = 8;
            // 
            // gridColumnBalance
            // 
            this.gridColumnBalance.Caption = "Balance";
            this.gridColumnBalance.FieldName = "Balance";
            this.gridColumnBalance.DisplayFormat.FormatString = "n2";
            this.gridColumnBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnBalance.Name = "gridColumnBalance";
            this.gridColumnBalance.Visible = true;
            this.gridColumnBalance.VisibleIndex = 9;
            // 
            // ItemMovement
            // 
            this.ClientSize = new System.Drawing.Size(1000, 550);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ItemMovement";
            this.Text = "Items Movement";
            this.Load += new System.EventHandler(this.ItemMovement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarEditItem barEditItemFrDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditFrom;
        private DevExpress.XtraBars.BarEditItem barEditItemToDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEditTo;
        private DevExpress.XtraBars.BarEditItem barEditItemItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditItem;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInvDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInvType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInvNbr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAccount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQtyIn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQtyOut;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBalance;
    }
}
