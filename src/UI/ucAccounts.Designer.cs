namespace WinPosApp.UI
{
    partial class ucAccounts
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
            this.TopToolBar = new DevExpress.XtraBars.Bar();
            this.AddButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.EditButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.DelButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.SaveButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.UndoButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.groupControlTexts = new DevExpress.XtraEditors.GroupControl();
            this.labelControlCode = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLedger = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditLedger = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlNick = new DevExpress.XtraEditors.LabelControl();
            this.textEditNick = new DevExpress.XtraEditors.TextEdit();
            this.labelControlGroup = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEditAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEmail = new DevExpress.XtraEditors.LabelControl();
            this.textEditEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMobile = new DevExpress.XtraEditors.LabelControl();
            this.textEditMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControlChart = new DevExpress.XtraEditors.LabelControl();
            this.textEditChart = new DevExpress.XtraEditors.TextEdit();
            this.labelControlNotes = new DevExpress.XtraEditors.LabelControl();
            this.memoEditNotes = new DevExpress.XtraEditors.MemoEdit();
            this.checkEditActive = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlAccounts = new DevExpress.XtraGrid.GridControl();
            this.gridViewAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_AccNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_NickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LedgerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_GrpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SmsMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTexts)).BeginInit();
            this.groupControlTexts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.TopToolBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.AddButtonItem,
            this.EditButtonItem,
            this.DelButtonItem,
            this.SaveButtonItem,
            this.UndoButtonItem});
            this.barManager1.MaxItemId = 5;
            // 
            // TopToolBar
            // 
            this.TopToolBar.BarName = "TopToolBar";
            this.TopToolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.TopToolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.AddButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.EditButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.DelButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.SaveButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.UndoButtonItem)});
            this.TopToolBar.Text = "Top Toolbar";
            // 
            // AddButtonItem
            // 
            this.AddButtonItem.Caption = "Add New";
            this.AddButtonItem.Id = 0;
            this.AddButtonItem.Name = "AddButtonItem";
            this.AddButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddButtonItem_ItemClick);
            // 
            // EditButtonItem
            // 
            this.EditButtonItem.Caption = "Edit";
            this.EditButtonItem.Id = 1;
            this.EditButtonItem.Name = "EditButtonItem";
            this.EditButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditButtonItem_ItemClick);
            // 
            // DelButtonItem
            // 
            this.DelButtonItem.Caption = "Delete";
            this.DelButtonItem.Id = 2;
            this.DelButtonItem.Name = "DelButtonItem";
            this.DelButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DelButtonItem_ItemClick);
            // 
            // SaveButtonItem
            // 
            this.SaveButtonItem.Caption = "Save";
            this.SaveButtonItem.Id = 3;
            this.SaveButtonItem.Name = "SaveButtonItem";
            this.SaveButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveButtonItem_ItemClick);
            // 
            // UndoButtonItem
            // 
            this.UndoButtonItem.Caption = "Undo";
            this.UndoButtonItem.Id = 4;
            this.UndoButtonItem.Name = "UndoButtonItem";
            this.UndoButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UndoButtonItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // groupControlTexts
            // 
            this.groupControlTexts.Controls.Add(this.labelControlCode);
            this.groupControlTexts.Controls.Add(this.textEditCode);
            this.groupControlTexts.Controls.Add(this.labelControlLedger);
            this.groupControlTexts.Controls.Add(this.lookUpEditLedger);
            this.groupControlTexts.Controls.Add(this.labelControlName);
            this.groupControlTexts.Controls.Add(this.textEditName);
            this.groupControlTexts.Controls.Add(this.labelControlNick);
            this.groupControlTexts.Controls.Add(this.textEditNick);
            this.groupControlTexts.Controls.Add(this.labelControlGroup);
            this.groupControlTexts.Controls.Add(this.lookUpEditGroup);
            this.groupControlTexts.Controls.Add(this.labelControlAddress);
            this.groupControlTexts.Controls.Add(this.textEditAddress);
            this.groupControlTexts.Controls.Add(this.labelControlEmail);
            this.groupControlTexts.Controls.Add(this.textEditEmail);
            this.groupControlTexts.Controls.Add(this.labelControlMobile);
            this.groupControlTexts.Controls.Add(this.textEditMobile);
            this.groupControlTexts.Controls.Add(this.labelControlChart);
            this.groupControlTexts.Controls.Add(this.textEditChart);
            this.groupControlTexts.Controls.Add(this.labelControlNotes);
            this.groupControlTexts.Controls.Add(this.memoEditNotes);
            this.groupControlTexts.Controls.Add(this.checkEditActive);
            this.groupControlTexts.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControlTexts.Name = "groupControlTexts";
            this.groupControlTexts.Size = new System.Drawing.Size(400, 560);
            this.groupControlTexts.Text = "Account Info";
            // 
            // labelControlCode
            // 
            this.labelControlCode.Location = new System.Drawing.Point(15, 38);
            this.labelControlCode.Text = "Account Code";
            // 
            // textEditCode
            // 
            this.textEditCode.Location = new System.Drawing.Point(130, 35);
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.Properties.MaxLength = 9;
            this.textEditCode.Size = new System.Drawing.Size(250, 24);
            // 
            // labelControlLedger
            // 
            this.labelControlLedger.Location = new System.Drawing.Point(15, 73);
            this.labelControlLedger.Text = "Ledger";
            // 
            // lookUpEditLedger
            // 
            this.lookUpEditLedger.Location = new System.Drawing.Point(130, 70);
            this.lookUpEditLedger.Name = "lookUpEditLedger";
            this.lookUpEditLedger.Size = new System.Drawing.Size(250, 24);
            // 
            // labelControlName
            // 
            this.labelControlName.Location = new System.Drawing.Point(15, 108);
            this.labelControlName.Text = "Full Name";
            // 
            // textEditName
            // 
            this.textEditName.Location = new System.Drawing.Point(130, 105);
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.MaxLength = 100;
            this.textEditName.Size = new System.Drawing.Size(250, 24);
            // 
            // labelControlNick
            // 
            this.labelControlNick.Location = new System.Drawing.Point(15, 143);
            this.labelControlNick.Text = "Nick Name";
            // 
            // textEditNick
            // 
            this.textEditNick.Location = new System.Drawing.Point(130, 140);
            this.textEditNick.Name = "textEditNick";
            this.textEditNick.Properties.MaxLength = 50;
            this.textEditNick.Size = new System.Drawing.Size(250, 24);
            // 
            // labelControlGroup
            // 
            this.labelControlGroup.Location = new System.Drawing.Point(15, 178);
            this.labelControlGroup.Text = "Group";
            // 
            // lookUpEditGroup
            // 
            this.lookUpEditGroup.Location = new System.Drawing.Point(130, 175);
            this.lookUpEditGroup.Name = "lookUpEditGroup";
            this.lookUpEditGroup.Size = new System.Drawing.Size(250, 24);
            // 
            // labelControlAddress
            // 
            this.labelControlAddress.Location = new System.Drawing.Point(15, 213);
            this.labelControlAddress.Text = "Address";
            // 
            // textEditAddress
            // 
            this.textEditAddress.Location = new System.Drawing.Point(130, 210);
            this.textEditAddress.Name = "textEditAddress";
            this.textEditAddress.Properties.MaxLength = 60;
            this.textEditAddress.Size = new System.Drawing.Size(250, 24);
            // 
            // labelControlEmail
            // 
            this.labelControlEmail.Location = new System.Drawing.Point(15, 248);
            this.labelControlEmail.Text = "E-mail";
            // 
            // textEditEmail
            // 
            this.textEditEmail.Location = new System.Drawing.Point(130, 245);
            this.textEditEmail.Name = "textEditEmail";
            this.textEditEmail.Properties.MaxLength = 50;
            this.textEditEmail.Size = new System.Drawing.Size(250, 24);
            // 
            // labelControlMobile
            // 
            this.labelControlMobile.Location = new System.Drawing.Point(15, 283);
            this.labelControlMobile.Text = "Mobile";
            // 
            // textEditMobile
            // 
            this.textEditMobile.Location = new System.Drawing.Point(130, 280);
            this.textEditMobile.Name = "textEditMobile";
            this.textEditMobile.Properties.MaxLength = 14;
            this.textEditMobile.Size = new System.Drawing.Size(250, 24);
            // 
            // labelControlChart
            // 
            this.labelControlChart.Location = new System.Drawing.Point(15, 318);
            this.labelControlChart.Text = "Chart Code";
            // 
            // textEditChart
            // 
            this.textEditChart.Location = new System.Drawing.Point(130, 315);
            this.textEditChart.Name = "textEditChart";
            this.textEditChart.Properties.MaxLength = 2;
            this.textEditChart.Size = new System.Drawing.Size(60, 24);
            // 
            // checkEditActive
            // 
            this.checkEditActive.Location = new System.Drawing.Point(230, 315);
            this.checkEditActive.Name = "checkEditActive";
            this.checkEditActive.Properties.Caption = "Active";
            this.checkEditActive.Size = new System.Drawing.Size(150, 24);
            // 
            // labelControlNotes
            // 
            this.labelControlNotes.Location = new System.Drawing.Point(15, 353);
            this.labelControlNotes.Text = "Notes";
            // 
            // memoEditNotes
            // 
            this.memoEditNotes.Location = new System.Drawing.Point(130, 350);
            this.memoEditNotes.Name = "memoEditNotes";
            this.memoEditNotes.Properties.MaxLength = 250;
            this.memoEditNotes.Size = new System.Drawing.Size(250, 90);
            // 
            // gridControlAccounts
            // 
            this.gridControlAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAccounts.MainView = this.gridViewAccounts;
            this.gridControlAccounts.Name = "gridControlAccounts";
            this.gridControlAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAccounts});
            // 
            // gridViewAccounts
            // 
            this.gridViewAccounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_AccNumber,
            this.gridColumn_FullName,
            this.gridColumn_NickName,
            this.gridColumn_LedgerName,
            this.gridColumn_GrpCode,
            this.gridColumn_SmsMobile});
            this.gridViewAccounts.GridControl = this.gridControlAccounts;
            this.gridViewAccounts.Name = "gridViewAccounts";
            this.gridViewAccounts.OptionsBehavior.Editable = false;
            this.gridViewAccounts.OptionsBehavior.ReadOnly = true;
            this.gridViewAccounts.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewAccounts_FocusedRowChanged);
            // 
            // gridColumn_AccNumber
            // 
            this.gridColumn_AccNumber.Caption = "Account";
            this.gridColumn_AccNumber.FieldName = "AccNumber";
            this.gridColumn_AccNumber.Name = "gridColumn_AccNumber";
            this.gridColumn_AccNumber.Visible = true;
            this.gridColumn_AccNumber.VisibleIndex = 0;
            // 
            // gridColumn_FullName
            // 
            this.gridColumn_FullName.Caption = "Full Name";
            this.gridColumn_FullName.FieldName = "FullName";
            this.gridColumn_FullName.Name = "gridColumn_FullName";
            this.gridColumn_FullName.Visible = true;
            this.gridColumn_FullName.VisibleIndex = 1;
            // 
            // gridColumn_NickName
            // 
            this.gridColumn_NickName.Caption = "Nick Name";
            this.gridColumn_NickName.FieldName = "NickName";
            this.gridColumn_NickName.Name = "gridColumn_NickName";
            this.gridColumn_NickName.Visible = true;
            this.gridColumn_NickName.VisibleIndex = 2;
            // 
            // gridColumn_LedgerName
            // 
            this.gridColumn_LedgerName.Caption = "Ledger";
            this.gridColumn_LedgerName.FieldName = "LedgerName";
            this.gridColumn_LedgerName.Name = "gridColumn_LedgerName";
            this.gridColumn_LedgerName.Visible = true;
            this.gridColumn_LedgerName.VisibleIndex = 3;
            // 
            // gridColumn_GrpCode
            // 
            this.gridColumn_GrpCode.Caption = "Group";
            this.gridColumn_GrpCode.FieldName = "GrpCode";
            this.gridColumn_GrpCode.Name = "gridColumn_GrpCode";
            this.gridColumn_GrpCode.Visible = true;
            this.gridColumn_GrpCode.VisibleIndex = 4;
            // 
            // gridColumn_SmsMobile
            // 
            this.gridColumn_SmsMobile.Caption = "Mobile";
            this.gridColumn_SmsMobile.FieldName = "SmsMobile";
            this.gridColumn_SmsMobile.Name = "gridColumn_SmsMobile";
            this.gridColumn_SmsMobile.Visible = true;
            this.gridColumn_SmsMobile.VisibleIndex = 5;
            // 
            // ucAccounts
            // 
            this.Controls.Add(this.gridControlAccounts);
            this.Controls.Add(this.groupControlTexts);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucAccounts";
            this.Size = new System.Drawing.Size(1100, 600);
            this.Load += new System.EventHandler(this.ucAccounts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTexts)).EndInit();
            this.groupControlTexts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAccounts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar TopToolBar;
        private DevExpress.XtraBars.BarLargeButtonItem AddButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem EditButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem DelButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem SaveButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem UndoButtonItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraEditors.GroupControl groupControlTexts;
        private DevExpress.XtraEditors.LabelControl labelControlCode;
        private DevExpress.XtraEditors.TextEdit textEditCode;
        private DevExpress.XtraEditors.LabelControl labelControlLedger;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditLedger;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlNick;
        private DevExpress.XtraEditors.TextEdit textEditNick;
        private DevExpress.XtraEditors.LabelControl labelControlGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditGroup;
        private DevExpress.XtraEditors.LabelControl labelControlAddress;
        private DevExpress.XtraEditors.TextEdit textEditAddress;
        private DevExpress.XtraEditors.LabelControl labelControlEmail;
        private DevExpress.XtraEditors.TextEdit textEditEmail;
        private DevExpress.XtraEditors.LabelControl labelControlMobile;
        private DevExpress.XtraEditors.TextEdit textEditMobile;
        private DevExpress.XtraEditors.LabelControl labelControlChart;
        private DevExpress.XtraEditors.TextEdit textEditChart;
        private DevExpress.XtraEditors.LabelControl labelControlNotes;
        private DevExpress.XtraEditors.MemoEdit memoEditNotes;
        private DevExpress.XtraEditors.CheckEdit checkEditActive;
        private DevExpress.XtraGrid.GridControl gridControlAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AccNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FullName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_NickName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LedgerName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_GrpCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SmsMobile;
    }
}
