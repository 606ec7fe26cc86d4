namespace WinPosApp.UI
{
    partial class ucSubMenuItems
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
            this.gridColumn_submenucode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_describe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_suborder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelMenu = new DevExpress.XtraEditors.PanelControl();
            this.labelControlMenu = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditMenu = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControlTexts = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode = new DevExpress.XtraEditors.TextEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.spinEditOrder = new DevExpress.XtraEditors.SpinEdit();
            this.SubPicture = new DevExpress.XtraEditors.PictureEdit();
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
            this.gridColumn_submenucode,
            this.gridColumn_describe,
            this.gridColumn_suborder});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // gridColumn_submenucode
            // 
            this.gridColumn_submenucode.Caption = "Code";
            this.gridColumn_submenucode.FieldName = "submenucode";
            this.gridColumn_submenucode.Name = "gridColumn_submenucode";
            this.gridColumn_submenucode.Visible = true;
            this.gridColumn_submenucode.VisibleIndex = 0;
            // 
            // gridColumn_describe
            // 
            this.gridColumn_describe.Caption = "Name";
            this.gridColumn_describe.FieldName = "describe";
            this.gridColumn_describe.Name = "gridColumn_describe";
            this.gridColumn_describe.Visible = true;
            this.gridColumn_describe.VisibleIndex = 1;
            // 
            // 
            // 
            // gridColumn_suborder
            // 
            this.gridColumn_suborder.Caption = "Order";
            this.gridColumn_suborder.FieldName = "suborder";
            this.gridColumn_suborder.Name = "gridColumn_suborder";
            this.gridColumn_suborder.Visible = true;
            this.gridColumn_suborder.VisibleIndex = 2;
            // 
            // panelMenu
            // 
            this.panelMenu.Controls.Add(this.labelControlMenu);
            this.panelMenu.Controls.Add(this.lookUpEditMenu);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(680, 40);
            this.labelControlMenu.Location = new System.Drawing.Point(10, 12);
            this.labelControlMenu.Text = "Menu";
            this.lookUpEditMenu.Location = new System.Drawing.Point(80, 9);
            this.lookUpEditMenu.Name = "lookUpEditMenu";
            this.lookUpEditMenu.Size = new System.Drawing.Size(250, 22);
            this.lookUpEditMenu.EditValueChanged += new System.EventHandler(this.lookUpEditMenu_EditValueChanged);
            // 
            // groupControlTexts
            // 
            this.groupControlTexts.Controls.Add(this.labelControl1);
            this.groupControlTexts.Controls.Add(this.textEditCode);
            this.groupControlTexts.Controls.Add(this.labelControl2);
            this.groupControlTexts.Controls.Add(this.textEditName);
            this.groupControlTexts.Controls.Add(this.labelControl3);
            this.groupControlTexts.Controls.Add(this.spinEditOrder);
            this.groupControlTexts.Controls.Add(this.SubPicture);
            this.groupControlTexts.Controls.Add(this.addPicture);
            this.groupControlTexts.Controls.Add(this.removePicture);
            this.groupControlTexts.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControlTexts.Name = "groupControlTexts";
            this.groupControlTexts.Size = new System.Drawing.Size(420, 560);
            this.groupControlTexts.Text = "Sub Menu Info";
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
            this.labelControl3.Text = "Order";
            this.spinEditOrder.Location = new System.Drawing.Point(100, 107);
            this.spinEditOrder.Name = "spinEditOrder";
            this.spinEditOrder.Size = new System.Drawing.Size(100, 22);
            // 
            // SubPicture
            // 
            this.SubPicture.Location = new System.Drawing.Point(100, 145);
            this.SubPicture.Name = "SubPicture";
            this.SubPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.SubPicture.Size = new System.Drawing.Size(200, 160);
            // 
            // addPicture
            // 
            this.addPicture.Location = new System.Drawing.Point(100, 315);
            this.addPicture.Name = "addPicture";
            this.addPicture.Size = new System.Drawing.Size(95, 28);
            this.addPicture.Text = "Add";
            this.addPicture.Click += new System.EventHandler(this.addPicture_Click);
            // 
            // removePicture
            // 
            this.removePicture.Location = new System.Drawing.Point(205, 315);
            this.removePicture.Name = "removePicture";
            this.removePicture.Size = new System.Drawing.Size(95, 28);
            this.removePicture.Text = "Del";
            this.removePicture.Click += new System.EventHandler(this.removePicture_Click);
            // 
            // ucSubMenuItems
            // 
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelMenu);
            this.Controls.Add(this.groupControlTexts);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucSubMenuItems";
            this.Size = new System.Drawing.Size(1100, 600);
            this.Load += new System.EventHandler(this.ucSubMenuItems_Load);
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_submenucode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_describe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_suborder;
        private DevExpress.XtraEditors.PanelControl panelMenu;
        private DevExpress.XtraEditors.LabelControl labelControlMenu;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditMenu;
        private DevExpress.XtraEditors.GroupControl groupControlTexts;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditCode;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.SpinEdit spinEditOrder;
        private DevExpress.XtraEditors.PictureEdit SubPicture;
        private DevExpress.XtraEditors.SimpleButton addPicture;
        private DevExpress.XtraEditors.SimpleButton removePicture;
    }
}
