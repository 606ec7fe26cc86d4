namespace WinPosApp.UI
{
    partial class ucReceiptJournal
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
            this.barEditItemFrDate = new DevExpress.XtraBars.BarEditItem();
            this.barEditItemToDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemDel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.groupControlVoucher = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAcc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDate = new DevExpress.XtraEditors.DateEdit();
            this.lookUpEditAcc = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditBalance = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditCash = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditCur = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditAmount = new DevExpress.XtraEditors.TextEdit();
            this.textEditRef = new DevExpress.XtraEditors.TextEdit();
            this.textEditNote = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnJvDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnJvNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFromName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnToName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCurSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnJvDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControlVoucher.SuspendLayout();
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
            this.barButtonItemSave,
            this.barButtonItemDel});
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemFrDate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemToDate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDel)});
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barEditItemFrDate
            // 
            this.barEditItemFrDate.Caption = "From Date";
            this.barEditItemFrDate.Edit = this.repositoryItemDateEdit1;
            this.barEditItemFrDate.Name = "barEditItemFrDate";
            // 
            // barEditItemToDate
            // 
            this.barEditItemToDate.Caption = "To Date";
            this.barEditItemToDate.Edit = this.repositoryItemDateEdit1;
            this.barEditItemToDate.Name = "barEditItemToDate";
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.Caption = "Refresh";
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "Save";
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemDel
            // 
            this.barButtonItemDel.Caption = "Delete";
            this.barButtonItemDel.Name = "barButtonItemDel";
            this.barButtonItemDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDel_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // groupControlVoucher
            // 
            this.groupControlVoucher.Controls.Add(this.labelControl1);
            this.groupControlVoucher.Controls.Add(this.dateEditDate);
            this.groupControlVoucher.Controls.Add(this.labelControlAcc);
            this.groupControlVoucher.Controls.Add(this.lookUpEditAcc);
            this.groupControlVoucher.Controls.Add(this.labelControl3);
            this.groupControlVoucher.Controls.Add(this.textEditBalance);
            this.groupControlVoucher.Controls.Add(this.labelControl4);
            this.groupControlVoucher.Controls.Add(this.lookUpEditCash);
            this.groupControlVoucher.Controls.Add(this.labelControl5);
            this.groupControlVoucher.Controls.Add(this.lookUpEditCur);
            this.groupControlVoucher.Controls.Add(this.labelControl6);
            this.groupControlVoucher.Controls.Add(this.textEditAmount);
            this.groupControlVoucher.Controls.Add(this.labelControl7);
            this.groupControlVoucher.Controls.Add(this.textEditRef);
            this.groupControlVoucher.Controls.Add(this.labelControl8);
            this.groupControlVoucher.Controls.Add(this.textEditNote);
            this.groupControlVoucher.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlVoucher.Name = "groupControlVoucher";
            this.groupControlVoucher.Size = new System.Drawing.Size(1100, 135);
            this.groupControlVoucher.Text = "Client Receipt";
            // 
            // labels and editors
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 33);
            this.labelControl1.Text = "Date";
            this.dateEditDate.Location = new System.Drawing.Point(90, 30);
            this.dateEditDate.Name = "dateEditDate";
            this.dateEditDate.Size = new System.Drawing.Size(160, 24);
            this.labelControlAcc.Location = new System.Drawing.Point(272, 33);
            this.labelControlAcc.Text = "Client";
            this.lookUpEditAcc.Location = new System.Drawing.Point(350, 30);
            this.lookUpEditAcc.Name = "lookUpEditAcc";
            this.lookUpEditAcc.Size = new System.Drawing.Size(280, 24);
            this.lookUpEditAcc.EditValueChanged += new System.EventHandler(this.GetBalance);
            this.labelControl3.Location = new System.Drawing.Point(652, 33);
            this.labelControl3.Text = "Balance";
            this.textEditBalance.Location = new System.Drawing.Point(730, 30);
            this.textEditBalance.Name = "textEditBalance";
            this.textEditBalance.Properties.ReadOnly = true;
            this.textEditBalance.Size = new System.Drawing.Size(160, 24);
            this.labelControl4.Location = new System.Drawing.Point(12, 66);
            this.labelControl4.Text = "Cash";
            this.lookUpEditCash.Location = new System.Drawing.Point(90, 63);
            this.lookUpEditCash.Name = "lookUpEditCash";
            this.lookUpEditCash.Size = new System.Drawing.Size(160, 24);
            this.labelControl5.Location = new System.Drawing.Point(272, 66);
            this.labelControl5.Text = "Currency";
            this.lookUpEditCur.Location = new System.Drawing.Point(350, 63);
            this.lookUpEditCur.Name = "lookUpEditCur";
            this.lookUpEditCur.Size = new System.Drawing.Size(280, 24);
            this.lookUpEditCur.EditValueChanged += new System.EventHandler(this.GetBalance);
            this.labelControl6.Location = new System.Drawing.Point(652, 66);
            this.labelControl6.Text = "Amount";
            this.textEditAmount.Location = new System.Drawing.Point(730, 63);
            this.textEditAmount.Name = "textEditAmount";
            this.textEditAmount.Size = new System.Drawing.Size(160, 24);
            this.labelControl7.Location = new System.Drawing.Point(12, 99);
            this.labelControl7.Text = "Reference";
            this.textEditRef.Location = new System.Drawing.Point(90, 96);
            this.textEditRef.Name = "textEditRef";
            this.textEditRef.Size = new System.Drawing.Size(160, 24);
            this.labelControl8.Location = new System.Drawing.Point(272, 99);
            this.labelControl8.Text = "Note";
            this.textEditNote.Location = new System.Drawing.Point(350, 96);
            this.textEditNote.Name = "textEditNote";
            this.textEditNote.Size = new System.Drawing.Size(540, 24);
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
            this.gridColumnJvDate,
            this.gridColumnJvNumber,
            this.gridColumnFromName,
            this.gridColumnToName,
            this.gridColumnCurSign,
            this.gridColumnAmount,
            this.gridColumnJvDesc,
            this.gridColumnUserName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridColumnJvDate.Caption = "Date";
            this.gridColumnJvDate.FieldName = "JvDate";
            this.gridColumnJvDate.VisibleIndex = 0;
            this.gridColumnJvNumber.Caption = "Number";
            this.gridColumnJvNumber.FieldName = "JvNumber";
            this.gridColumnJvNumber.VisibleIndex = 1;
            this.gridColumnFromName.Caption = "From";
            this.gridColumnFromName.FieldName = "FromName";
            this.gridColumnFromName.VisibleIndex = 2;
            this.gridColumnFromName.Width = 200;
            this.gridColumnToName.Caption = "To";
            this.gridColumnToName.FieldName = "ToName";
            this.gridColumnToName.VisibleIndex = 3;
            this.gridColumnToName.Width = 200;
            this.gridColumnCurSign.Caption = "Currency";
            this.gridColumnCurSign.FieldName = "CurSign";
            this.gridColumnCurSign.VisibleIndex = 4;
            this.gridColumnAmount.Caption = "Amount";
            this.gridColumnAmount.DisplayFormat.FormatString = "n2";
            this.gridColumnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAmount.FieldName = "Amount";
            this.gridColumnAmount.VisibleIndex = 5;
            this.gridColumnJvDesc.Caption = "Note";
            this.gridColumnJvDesc.FieldName = "JvDesc";
            this.gridColumnJvDesc.VisibleIndex = 6;
            this.gridColumnJvDesc.Width = 250;
            this.gridColumnUserName.Caption = "User";
            this.gridColumnUserName.FieldName = "UserName";
            this.gridColumnUserName.VisibleIndex = 7;
            // 
            // ucReceiptJournal
            // 
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControlVoucher);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucReceiptJournal";
            this.Size = new System.Drawing.Size(1100, 600);
            this.Load += new System.EventHandler(this.ucReceiptJournal_Load);
            this.groupControlVoucher.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarEditItem barEditItemFrDate;
        private DevExpress.XtraBars.BarEditItem barEditItemToDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemRefresh;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemDel;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        protected DevExpress.XtraEditors.GroupControl groupControlVoucher;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.LabelControl labelControlAcc;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dateEditDate;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAcc;
        private DevExpress.XtraEditors.TextEdit textEditBalance;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCash;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCur;
        private DevExpress.XtraEditors.TextEdit textEditAmount;
        private DevExpress.XtraEditors.TextEdit textEditRef;
        private DevExpress.XtraEditors.TextEdit textEditNote;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnJvDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnJvNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFromName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnToName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCurSign;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnJvDesc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserName;
    }
}
