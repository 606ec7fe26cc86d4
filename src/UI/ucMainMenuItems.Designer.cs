namespace WinPosApp.UI
{
    partial class ucMainMenuItems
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
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.AddButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.EditButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.DelButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.SaveButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.UndoButtonItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_menucode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_describe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_catcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_menuorder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControlTexts = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode = new DevExpress.XtraEditors.TextEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditCat = new DevExpress.XtraEditors.LookUpEdit();
            this.spinEditOrder = new DevExpress.XtraEditors.SpinEdit();
            this.MenuPicture = new DevExpress.XtraEditors.PictureEdit();
            this.addPicture = new DevExpress.XtraEditors.SimpleButton();
            this.removePicture = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.groupControlTexts.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.AddButtonItem,
            this.EditButtonItem,
            this.DelButtonItem,
            this.SaveButtonItem,
            this.UndoButtonItem});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.AddButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.EditButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.DelButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.SaveButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.UndoButtonItem)});
            this.bar1.Text = "Tools";
            // 
            // AddButtonItem
            // 
            this.AddButtonItem.Caption = "Add New";
            this.AddButtonItem.Name = "AddButtonItem";
            this.AddButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddButtonItem_ItemClick);
            // 
            // EditButtonItem
            // 
            this.EditButtonItem.Caption = "Edit";
            this.EditButtonItem.Name = "EditButtonItem";
            this.EditButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditButtonItem_ItemClick);
            // 
            // DelButtonItem
            // 
            this.DelButtonItem.Caption = "Delete";
            this.DelButtonItem.Name = "DelButtonItem";
            this.DelButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DelButtonItem_ItemClick);
            // 
            // SaveButtonItem
            // 
            this.SaveButtonItem.Caption = "Save";
            this.SaveButtonItem.Name = "SaveButtonItem";
            this.SaveButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveButtonItem_ItemClick);
            // 
            // UndoButtonItem
            // 
            this.UndoButtonItem.Caption = "Undo";
            this.UndoButtonItem.Name = "UndoButtonItem";
            this.UndoButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UndoButtonItem_ItemClick);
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
            this.gridColumn_menucode,
            this.gridColumn_describe,
            this.gridColumn_catcode,
            this.gridColumn_menuorder});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // gridColumn_menucode
            // 
            this.gridColumn_menucode.Caption = "Code";
            this.gridColumn_menucode.FieldName = "menucode";
            this.gridColumn_menucode.Name = "gridColumn_menucode";
            this.gridColumn_menucode.Visible = true;
            this.gridColumn_menucode.VisibleIndex = 0;
            // 
            // gridColumn_describe
            // 
            this.gridColumn_describe.Caption = "Name";
            this.gridColumn_describe.FieldName = "describe";
            this.gridColumn_describe.Name = "gridColumn_describe";
            this.gridColumn_describe.Visible = true;
            this.gridColumn_describe.VisibleIndex = 1;
            // 
            // gridColumn_catcode
            // 
            this.gridColumn_catcode.Caption = "Category";
            this.gridColumn_catcode.FieldName = "catcode";
            this.gridColumn_catcode.Name = "gridColumn_catcode";
            this.gridColumn_catcode.Visible = true;
            this.gridColumn_catcode.VisibleIndex = 2;
            // 
            // gridColumn_menuorder
            // 
            this.gridColumn_menuorder.Caption = "Order";
            this.gridColumn_menuorder.FieldName = "menuorder";
            this.gridColumn_menuorder.Name = "gridColumn_menuorder";
            this.gridColumn_menuorder.Visible = true;
            this.gridColumn_menuorder.VisibleIndex = 3;
            // 
            // groupControlTexts
            // 
            this.groupControlTexts.Controls.Add(this.labelControl1);
            this.groupControlTexts.Controls.Add(this.textEditCode);
            this.groupControlTexts.Controls.Add(this.labelControl2);
            this.groupControlTexts.Controls.Add(this.textEditName);
            this.groupControlTexts.Controls.Add(this.labelControl3);
            this.groupControlTexts.Controls.Add(this.lookUpEditCat);
            this.groupControlTexts.Controls.Add(this.labelControl4);
            this.groupControlTexts.Controls.Add(this.spinEditOrder);
            this.groupControlTexts.Controls.Add(this.MenuPicture);
            this.groupControlTexts.Controls.Add(this.addPicture);
            this.groupControlTexts.Controls.Add(this.removePicture);
            this.groupControlTexts.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControlTexts.Name = "groupControlTexts";
            this.groupControlTexts.Size = new System.Drawing.Size(420, 560);
            this.groupControlTexts.Text = "Menu Info";
            // 
            // labels and editors
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 40);
            this.labelControl1.Text = "Code";
            this.textEditCode.Location = new System.Drawing.Point(100, 37);
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.Size = new System.Drawing.Size(150, 22);
            this.labelControl2.Location = new System.Drawing.Point(15, 75);
            this.labelControl2.Text = "Name";
            this.textEditName.Location = new System.Drawing.Point(100, 72);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(300, 22);
            this.labelControl3.Location = new System.Drawing.Point(15, 110);
            this.labelControl3.Text = "Category";
            this.lookUpEditCat.Location = new System.Drawing.Point(100, 107);
            this.lookUpEditCat.Name = "lookUpEditCat";
            this.lookUpEditCat.Size = new System.Drawing.Size(200, 22);
            this.labelControl4.Location = new System.Drawing.Point(15, 145);
            this.labelControl4.Text = "Order";
            this.spinEditOrder.Location = new System.Drawing.Point(100, 142);
            this.spinEditOrder.Name = "spinEditOrder";
            this.spinEditOrder.Size = new System.Drawing.Size(100, 22);
            // 
            // MenuPicture
            // 
            this.MenuPicture.Location = new System.Drawing.Point(100, 180);
            this.MenuPicture.Name = "MenuPicture";
            this.MenuPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.MenuPicture.Size = new System.Drawing.Size(200, 160);
            // 
            // addPicture
            // 
            this.addPicture.Location = new System.Drawing.Point(100, 350);
            this.addPicture.Name = "addPicture";
            this.addPicture.Size = new System.Drawing.Size(95, 28);
            this.addPicture.Text = "Add";
            this.addPicture.Click += new System.EventHandler(this.addPicture_Click);
            // 
            // removePicture
            // 
            this.removePicture.Location = new System.Drawing.Point(205, 350);
            this.removePicture.Name = "removePicture";
            this.removePicture.Size = new System.Drawing.Size(95, 28);
            this.removePicture.Text = "Del";
            this.removePicture.Click += new System.EventHandler(this.removePicture_Click);
            // 
            // ucMainMenuItems
            // 
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControlTexts);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucMainMenuItems";
            this.Size = new System.Drawing.Size(1100, 600);
            this.Load += new System.EventHandler(this.ucMainMenuItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.groupControlTexts.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem AddButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem EditButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem DelButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem SaveButtonItem;
        private DevExpress.XtraBars.BarLargeButtonItem UndoButtonItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_menucode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_describe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_catcode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_menuorder;
        private DevExpress.XtraEditors.GroupControl groupControlTexts;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEditCode;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCat;
        private DevExpress.XtraEditors.SpinEdit spinEditOrder;
        private DevExpress.XtraEditors.PictureEdit MenuPicture;
        private DevExpress.XtraEditors.SimpleButton addPicture;
        private DevExpress.XtraEditors.SimpleButton removePicture;
    }
}
