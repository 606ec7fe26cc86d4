namespace WinPosApp.UI
{
    partial class ucHome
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnInvType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInvNbr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInvDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnInvType,
            this.gridColumnInvNbr,
            this.gridColumnInvDate,
            this.gridColumnAccount,
            this.gridColumnFullName,
            this.gridColumnCurSign,
            this.gridColumnTotAmt,
            this.gridColumnUserName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            // 
            // gridColumnInvType
            // 
            this.gridColumnInvType.Caption = "Type";
            this.gridColumnInvType.FieldName = "InvType";
            this.gridColumnInvType.Name = "gridColumnInvType";
            this.gridColumnInvType.Visible = true;
            this.gridColumnInvType.VisibleIndex = 0;
            // 
            // gridColumnInvNbr
            // 
            this.gridColumnInvNbr.Caption = "Number";
            this.gridColumnInvNbr.FieldName = "InvNbr";
            this.gridColumnInvNbr.Name = "gridColumnInvNbr";
            this.gridColumnInvNbr.Visible = true;
            this.gridColumnInvNbr.VisibleIndex = 1;
            // 
            // gridColumnInvDate
            // 
            this.gridColumnInvDate.Caption = "Date";
            this.gridColumnInvDate.FieldName = "InvDate";
            this.gridColumnInvDate.Name = "gridColumnInvDate";
            this.gridColumnInvDate.Visible = true;
            this.gridColumnInvDate.VisibleIndex = 2;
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
            // gridColumnCurSign
            // 
            this.gridColumnCurSign.Caption = "Currency";
            this.gridColumnCurSign.FieldName = "CurSign";
            this.gridColumnCurSign.Name = "gridColumnCurSign";
            this.gridColumnCurSign.Visible = true;
            this.gridColumnCurSign.VisibleIndex = 5;
            // 
            // gridColumnTotAmt
            // 
            this.gridColumnTotAmt.Caption = "Total";
            this.gridColumnTotAmt.FieldName = "TotAmt";
            this.gridColumnTotAmt.Name = "gridColumnTotAmt";
            this.gridColumnTotAmt.Visible = true;
            this.gridColumnTotAmt.VisibleIndex = 6;
            // 
            // gridColumnUserName
            // 
            this.gridColumnUserName.Caption = "User";
            this.gridColumnUserName.FieldName = "UserName";
            this.gridColumnUserName.Name = "gridColumnUserName";
            this.gridColumnUserName.Visible = true;
            this.gridColumnUserName.VisibleIndex = 7;
            // 
            // ucHome
            // 
            this.Controls.Add(this.gridControl1);
            this.Name = "ucHome";
            this.Size = new System.Drawing.Size(1100, 600);
            this.Load += new System.EventHandler(this.ucHome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInvType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInvNbr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInvDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAccount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurSign;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotAmt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserName;
    }
}
