namespace WinPosApp.UI
{
    partial class ucLedgerAcc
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
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlType = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditType = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditFix = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlNote = new DevExpress.XtraEditors.LabelControl();
            this.memoEditNote = new DevExpress.XtraEditors.MemoEdit();
            this.gridControlLedgers = new DevExpress.XtraGrid.GridControl();
            this.gridViewLedgers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_LedgerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LedgerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_LedgerType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ChartCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FixType = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTexts)).BeginInit();
            this.groupControlTexts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLedgers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLedgers)).BeginInit();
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
            this.groupControlTexts.Controls.Add(this.labelControlName);
            this.groupControlTexts.Controls.Add(this.textEditName);
            this.groupControlTexts.Controls.Add(this.labelControlType);
            this.groupControlTexts.Controls.Add(this.lookUpEditType);
            this.groupControlTexts.Controls.Add(this.checkEditFix);
            this.groupControlTexts.Controls.Add(this.labelControlNote);
            this.groupControlTexts.Controls.Add(this.memoEditNote);
            this.groupControlTexts.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControlTexts.Name = "groupControlTexts";
            this.groupControlTexts.Size = new System.Drawing.Size(400, 560);
            this.groupControlTexts.Text = "Ledger Info";
            // 
            // labelControlCode
            // 
            this.labelControlCode.Location = new System.Drawing.Point(15, 38);
            this.labelControlCode.Text = "Ledger Code";
            // 
            // textEditCode
            // 
            this.textEditCode.Location = new System.Drawing.Point(130, 35);
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.Properties.MaxLength = 5;
            this.textEditCode.Size = new System.Drawing.Size(250, 24);
            // 
            // labelControlName
            // 
            this.labelControlName.Location = new System.Drawing.Point(15, 73);
            this.labelControlName.Text = "Ledger Name";
            // 
            // textEditName
            // 
            this.textEditName.Location = new System.Drawing.Point(130, 70);
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.MaxLength = 100;
            this.textEditName.Size = new System.Drawing.Size(250, 24);
            // 
            // labelControlType
            // 
            this.labelControlType.Location = new System.Drawing.Point(15, 108);
            this.labelControlType.Text = "Ledger Type";
            // 
            // lookUpEditType
            // 
            this.lookUpEditType.Location = new System.Drawing.Point(130, 105);
            this.lookUpEditType.Name = "lookUpEditType";
            this.lookUpEditType.Size = new System.Drawing.Size(250, 24);
            // 
            // checkEditFix
            // 
            this.checkEditFix.Location = new System.Drawing.Point(130, 140);
            this.checkEditFix.Name = "checkEditFix";
            this.checkEditFix.Properties.Caption = "Fixed (cannot be deleted)";
            this.checkEditFix.Size = new System.Drawing.Size(250, 24);
            // 
            // labelControlNote
            // 
            this.labelControlNote.Location = new System.Drawing.Point(15, 178);
            this.labelControlNote.Text = "Note";
            // 
            // memoEditNote
            // 
            this.memoEditNote.Location = new System.Drawing.Point(130, 175);
            this.memoEditNote.Name = "memoEditNote";
            this.memoEditNote.Properties.MaxLength = 150;
            this.memoEditNote.Size = new System.Drawing.Size(250, 90);
            // 
            // gridControlLedgers
            // 
            this.gridControlLedgers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLedgers.MainView = this.gridViewLedgers;
            this.gridControlLedgers.Name = "gridControlLedgers";
            this.gridControlLedgers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLedgers});
            // 
            // gridViewLedgers
            // 
            this.gridViewLedgers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_LedgerCode,
            this.gridColumn_LedgerName,
            this.gridColumn_LedgerType,
            this.gridColumn_ChartCode,
            this.gridColumn_FixType});
            this.gridViewLedgers.GridControl = this.gridControlLedgers;
            this.gridViewLedgers.Name = "gridViewLedgers";
            this.gridViewLedgers.OptionsBehavior.Editable = false;
            this.gridViewLedgers.OptionsBehavior.ReadOnly = true;
            this.gridViewLedgers.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewLedgers_FocusedRowChanged);
            // 
            // gridColumn_LedgerCode
            // 
            this.gridColumn_LedgerCode.Caption = "Ledger";
            this.gridColumn_LedgerCode.FieldName = "LedgerCode";
            this.gridColumn_LedgerCode.Name = "gridColumn_LedgerCode";
            this.gridColumn_LedgerCode.Visible = true;
            this.gridColumn_LedgerCode.VisibleIndex = 0;
            // 
            // gridColumn_LedgerName
            // 
            this.gridColumn_LedgerName.Caption = "Name";
            this.gridColumn_LedgerName.FieldName = "LedgerName";
            this.gridColumn_LedgerName.Name = "gridColumn_LedgerName";
            this.gridColumn_LedgerName.Visible = true;
            this.gridColumn_LedgerName.VisibleIndex = 1;
            // 
            // gridColumn_LedgerType
            // 
            this.gridColumn_LedgerType.Caption = "Type";
            this.gridColumn_LedgerType.FieldName = "LedgerType";
            this.gridColumn_LedgerType.Name = "gridColumn_LedgerType";
            this.gridColumn_LedgerType.Visible = true;
            this.gridColumn_LedgerType.VisibleIndex = 2;
            // 
            // gridColumn_ChartCode
            // 
            this.gridColumn_ChartCode.Caption = "Chart";
            this.gridColumn_ChartCode.FieldName = "ChartCode";
            this.gridColumn_ChartCode.Name = "gridColumn_ChartCode";
            this.gridColumn_ChartCode.Visible = true;
            this.gridColumn_ChartCode.VisibleIndex = 3;
            // 
            // gridColumn_FixType
            // 
            this.gridColumn_FixType.Caption = "Fixed";
            this.gridColumn_FixType.FieldName = "FixType";
            this.gridColumn_FixType.Name = "gridColumn_FixType";
            this.gridColumn_FixType.Visible = true;
            this.gridColumn_FixType.VisibleIndex = 4;
            // 
            // ucLedgerAcc
            // 
            this.Controls.Add(this.gridControlLedgers);
            this.Controls.Add(this.groupControlTexts);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucLedgerAcc";
            this.Size = new System.Drawing.Size(1100, 600);
            this.Load += new System.EventHandler(this.ucLedgerAcc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTexts)).EndInit();
            this.groupControlTexts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLedgers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLedgers)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditType;
        private DevExpress.XtraEditors.CheckEdit checkEditFix;
        private DevExpress.XtraEditors.LabelControl labelControlNote;
        private DevExpress.XtraEditors.MemoEdit memoEditNote;
        private DevExpress.XtraGrid.GridControl gridControlLedgers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLedgers;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LedgerCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LedgerName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_LedgerType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ChartCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FixType;
    }
}
