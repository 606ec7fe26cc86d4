namespace WinPosApp.UI
{
    partial class ucChargesPay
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
            this.AddButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.EditButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.SaveButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.UndoButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.DelButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.groupControlTexts = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAcc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode = new DevExpress.XtraEditors.TextEdit();
            this.textEditJvType = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditAcc = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.checkEditFix = new DevExpress.XtraEditors.CheckEdit();
            this.textEditNote = new DevExpress.XtraEditors.TextEdit();
            this.groupControlPay = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditCash = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditAmount = new DevExpress.XtraEditors.TextEdit();
            this.textEditDesc = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonPay = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnJvType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAcc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAccName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFixType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControlTexts.SuspendLayout();
            this.groupControlPay.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.AddButtonItem,
            this.EditButtonItem,
            this.SaveButtonItem,
            this.UndoButtonItem,
            this.DelButtonItem});
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.AddButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.EditButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.SaveButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.UndoButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.DelButtonItem)});
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // bar items
            // 
            this.AddButtonItem.Caption = "Add";
            this.AddButtonItem.Name = "AddButtonItem";
            this.AddButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddButtonItem_ItemClick);
            this.EditButtonItem.Caption = "Edit";
            this.EditButtonItem.Name = "EditButtonItem";
            this.EditButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditButtonItem_ItemClick);
            this.SaveButtonItem.Caption = "Save";
            this.SaveButtonItem.Name = "SaveButtonItem";
            this.SaveButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveButtonItem_ItemClick);
            this.UndoButtonItem.Caption = "Undo";
            this.UndoButtonItem.Name = "UndoButtonItem";
            this.UndoButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UndoButtonItem_ItemClick);
            this.DelButtonItem.Caption = "Delete";
            this.DelButtonItem.Name = "DelButtonItem";
            this.DelButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DelButtonItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // groupControlTexts
            // 
            this.groupControlTexts.Controls.Add(this.labelControl1);
            this.groupControlTexts.Controls.Add(this.textEditCode);
            this.groupControlTexts.Controls.Add(this.labelControl2);
            this.groupControlTexts.Controls.Add(this.textEditJvType);
            this.groupControlTexts.Controls.Add(this.labelControlAcc);
            this.groupControlTexts.Controls.Add(this.lookUpEditAcc);
            this.groupControlTexts.Controls.Add(this.labelControl4);
            this.groupControlTexts.Controls.Add(this.textEditName);
            this.groupControlTexts.Controls.Add(this.checkEditFix);
            this.groupControlTexts.Controls.Add(this.labelControl5);
            this.groupControlTexts.Controls.Add(this.textEditNote);
            this.groupControlTexts.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlTexts.Name = "groupControlTexts";
            this.groupControlTexts.Size = new System.Drawing.Size(1100, 135);
            this.groupControlTexts.Text = "Charge Type";
            this.labelControl1.Location = new System.Drawing.Point(12, 33);
            this.labelControl1.Text = "Code";
            this.textEditCode.Location = new System.Drawing.Point(110, 30);
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.Size = new System.Drawing.Size(150, 24);
            this.labelControl2.Location = new System.Drawing.Point(282, 33);
            this.labelControl2.Text = "Journal Type";
            this.textEditJvType.Location = new System.Drawing.Point(380, 30);
            this.textEditJvType.Name = "textEditJvType";
            this.textEditJvType.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEditJvType.Properties.MaxLength = 3;
            this.textEditJvType.Size = new System.Drawing.Size(80, 24);
            this.labelControlAcc.Location = new System.Drawing.Point(482, 33);
            this.labelControlAcc.Text = "Charge Account";
            this.lookUpEditAcc.Location = new System.Drawing.Point(600, 30);
            this.lookUpEditAcc.Name = "lookUpEditAcc";
            this.lookUpEditAcc.Size = new System.Drawing.Size(290, 24);
            this.labelControl4.Location = new System.Drawing.Point(12, 66);
            this.labelControl4.Text = "Name";
            this.textEditName.Location = new System.Drawing.Point(110, 63);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(350, 24);
            this.checkEditFix.Location = new System.Drawing.Point(600, 63);
            this.checkEditFix.Name = "checkEditFix";
            this.checkEditFix.Properties.Caption = "Fixed";
            this.checkEditFix.Size = new System.Drawing.Size(120, 24);
            this.labelControl5.Location = new System.Drawing.Point(12, 99);
            this.labelControl5.Text = "Note";
            this.textEditNote.Location = new System.Drawing.Point(110, 96);
            this.textEditNote.Name = "textEditNote";
            this.textEditNote.Size = new System.Drawing.Size(780, 24);
            // 
            // groupControlPay
            // 
            this.groupControlPay.Controls.Add(this.labelControl6);
            this.groupControlPay.Controls.Add(this.lookUpEditCash);
            this.groupControlPay.Controls.Add(this.labelControl7);
            this.groupControlPay.Controls.Add(this.textEditAmount);
            this.groupControlPay.Controls.Add(this.labelControl8);
            this.groupControlPay.Controls.Add(this.textEditDesc);
            this.groupControlPay.Controls.Add(this.simpleButtonPay);
            this.groupControlPay.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlPay.Name = "groupControlPay";
            this.groupControlPay.Size = new System.Drawing.Size(1100, 70);
            this.groupControlPay.Text = "Pay Charge";
            this.labelControl6.Location = new System.Drawing.Point(12, 33);
            this.labelControl6.Text = "Cash";
            this.lookUpEditCash.Location = new System.Drawing.Point(110, 30);
            this.lookUpEditCash.Name = "lookUpEditCash";
            this.lookUpEditCash.Size = new System.Drawing.Size(150, 24);
            this.labelControl7.Location = new System.Drawing.Point(282, 33);
            this.labelControl7.Text = "Amount";
            this.textEditAmount.Location = new System.Drawing.Point(380, 30);
            this.textEditAmount.Name = "textEditAmount";
            this.textEditAmount.Size = new System.Drawing.Size(80, 24);
            this.labelControl8.Location = new System.Drawing.Point(482, 33);
            this.labelControl8.Text = "Note";
            this.textEditDesc.Location = new System.Drawing.Point(600, 30);
            this.textEditDesc.Name = "textEditDesc";
            this.textEditDesc.Size = new System.Drawing.Size(290, 24);
            this.simpleButtonPay.Location = new System.Drawing.Point(910, 28);
            this.simpleButtonPay.Name = "simpleButtonPay";
            this.simpleButtonPay.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonPay.Text = "Pay";
            this.simpleButtonPay.Click += new System.EventHandler(this.simpleButtonPay_Click);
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
            this.gridColumnCode,
            this.gridColumnJvType,
            this.gridColumnAcc,
            this.gridColumnAccName,
            this.gridColumnName,
            this.gridColumnFixType,
            this.gridColumnNote});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridColumnCode.Caption = "Code";
            this.gridColumnCode.FieldName = "ChargeCode";
            this.gridColumnCode.VisibleIndex = 0;
            this.gridColumnJvType.Caption = "Journal Type";
            this.gridColumnJvType.FieldName = "JvType";
            this.gridColumnJvType.VisibleIndex = 1;
            this.gridColumnAcc.Caption = "Account";
            this.gridColumnAcc.FieldName = "ChargeAcc";
            this.gridColumnAcc.VisibleIndex = 2;
            this.gridColumnAccName.Caption = "Account Name";
            this.gridColumnAccName.FieldName = "AccName";
            this.gridColumnAccName.VisibleIndex = 3;
            this.gridColumnAccName.Width = 200;
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "ChargeName";
            this.gridColumnName.VisibleIndex = 4;
            this.gridColumnName.Width = 200;
            this.gridColumnFixType.Caption = "Fixed";
            this.gridColumnFixType.FieldName = "FixType";
            this.gridColumnFixType.VisibleIndex = 5;
            this.gridColumnNote.Caption = "Note";
            this.gridColumnNote.FieldName = "ChargeNote";
            this.gridColumnNote.VisibleIndex = 6;
            this.gridColumnNote.Width = 250;
            // 
            // ucChargesPay
            // 
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControlPay);
            this.Controls.Add(this.groupControlTexts);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucChargesPay";
            this.Size = new System.Drawing.Size(1100, 600);
            this.Load += new System.EventHandler(this.ucChargesPay_Load);
            this.groupControlTexts.ResumeLayout(false);
            this.groupControlPay.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem AddButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem EditButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem SaveButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem UndoButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem DelButtonItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        protected DevExpress.XtraEditors.GroupControl groupControlTexts;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.LabelControl labelControlAcc;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEditCode;
        private DevExpress.XtraEditors.TextEdit textEditJvType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAcc;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.CheckEdit checkEditFix;
        private DevExpress.XtraEditors.TextEdit textEditNote;
        protected DevExpress.XtraEditors.GroupControl groupControlPay;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCash;
        private DevExpress.XtraEditors.TextEdit textEditAmount;
        private DevExpress.XtraEditors.TextEdit textEditDesc;
        protected DevExpress.XtraEditors.SimpleButton simpleButtonPay;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        protected DevExpress.XtraGrid.Columns.GridColumn gridColumnCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnJvType;
        protected DevExpress.XtraGrid.Columns.GridColumn gridColumnAcc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAccName;
        protected DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFixType;
        protected DevExpress.XtraGrid.Columns.GridColumn gridColumnNote;
    }
}
