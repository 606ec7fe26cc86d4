namespace WinPosApp.UI
{
    partial class PosSetting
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
            this.barTools = new DevExpress.XtraBars.Bar();
            this.barButtonItemSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.groupControlSetting = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEditCur = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlCur = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditOtherCur = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlOtherCur = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditWhs = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlWhs = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditUnit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlUnit = new DevExpress.XtraEditors.LabelControl();
            this.checkEditVat = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSalDisc = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPurDisc = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEditCash = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlCash = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditVisa = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlVisa = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditSales = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlSales = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditSalesDisc = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlSalesDisc = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditSalesVat = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlSalesVat = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditPur = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlPur = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditPurDisc = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlPurDisc = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditPurVat = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlPurVat = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditTrs = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlTrs = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditPurDefault = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlPurDefault = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditOpnDefault = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlOpnDefault = new DevExpress.XtraEditors.LabelControl();
            this.groupControlSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTools});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemSave});
            this.barTools.BarName = "Tools";
            this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave)});
            this.barTools.Text = "Tools";
            this.barButtonItemSave.Caption = "Save";
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // groupControlSetting
            // 
            this.groupControlSetting.Controls.Add(this.lookUpEditCur);
            this.groupControlSetting.Controls.Add(this.labelControlCur);
            this.groupControlSetting.Controls.Add(this.lookUpEditOtherCur);
            this.groupControlSetting.Controls.Add(this.labelControlOtherCur);
            this.groupControlSetting.Controls.Add(this.lookUpEditWhs);
            this.groupControlSetting.Controls.Add(this.labelControlWhs);
            this.groupControlSetting.Controls.Add(this.lookUpEditUnit);
            this.groupControlSetting.Controls.Add(this.labelControlUnit);
            this.groupControlSetting.Controls.Add(this.checkEditVat);
            this.groupControlSetting.Controls.Add(this.checkEditSalDisc);
            this.groupControlSetting.Controls.Add(this.checkEditPurDisc);
            this.groupControlSetting.Controls.Add(this.lookUpEditCash);
            this.groupControlSetting.Controls.Add(this.labelControlCash);
            this.groupControlSetting.Controls.Add(this.lookUpEditVisa);
            this.groupControlSetting.Controls.Add(this.labelControlVisa);
            this.groupControlSetting.Controls.Add(this.lookUpEditSales);
            this.groupControlSetting.Controls.Add(this.labelControlSales);
            this.groupControlSetting.Controls.Add(this.lookUpEditSalesDisc);
            this.groupControlSetting.Controls.Add(this.labelControlSalesDisc);
            this.groupControlSetting.Controls.Add(this.lookUpEditSalesVat);
            this.groupControlSetting.Controls.Add(this.labelControlSalesVat);
            this.groupControlSetting.Controls.Add(this.lookUpEditPur);
            this.groupControlSetting.Controls.Add(this.labelControlPur);
            this.groupControlSetting.Controls.Add(this.lookUpEditPurDisc);
            this.groupControlSetting.Controls.Add(this.labelControlPurDisc);
            this.groupControlSetting.Controls.Add(this.lookUpEditPurVat);
            this.groupControlSetting.Controls.Add(this.labelControlPurVat);
            this.groupControlSetting.Controls.Add(this.lookUpEditTrs);
            this.groupControlSetting.Controls.Add(this.labelControlTrs);
            this.groupControlSetting.Controls.Add(this.lookUpEditPurDefault);
            this.groupControlSetting.Controls.Add(this.labelControlPurDefault);
            this.groupControlSetting.Controls.Add(this.lookUpEditOpnDefault);
            this.groupControlSetting.Controls.Add(this.labelControlOpnDefault);
            this.groupControlSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlSetting.Name = "groupControlSetting";
            this.groupControlSetting.Text = "POS Setting";
            this.labelControlCur.Location = new System.Drawing.Point(20, 43);
            this.labelControlCur.Name = "labelControlCur";
            this.labelControlCur.Text = "Default Currency";
            this.lookUpEditCur.Location = new System.Drawing.Point(170, 40);
            this.lookUpEditCur.Name = "lookUpEditCur";
            this.lookUpEditCur.Size = new System.Drawing.Size(250, 24);
            this.labelControlOtherCur.Location = new System.Drawing.Point(20, 79);
            this.labelControlOtherCur.Name = "labelControlOtherCur";
            this.labelControlOtherCur.Text = "Other Currency";
            this.lookUpEditOtherCur.Location = new System.Drawing.Point(170, 76);
            this.lookUpEditOtherCur.Name = "lookUpEditOtherCur";
            this.lookUpEditOtherCur.Size = new System.Drawing.Size(250, 24);
            this.labelControlWhs.Location = new System.Drawing.Point(20, 115);
            this.labelControlWhs.Name = "labelControlWhs";
            this.labelControlWhs.Text = "Default Warehouse";
            this.lookUpEditWhs.Location = new System.Drawing.Point(170, 112);
            this.lookUpEditWhs.Name = "lookUpEditWhs";
            this.lookUpEditWhs.Size = new System.Drawing.Size(250, 24);
            this.labelControlUnit.Location = new System.Drawing.Point(20, 151);
            this.labelControlUnit.Name = "labelControlUnit";
            this.labelControlUnit.Text = "Default Unit";
            this.lookUpEditUnit.Location = new System.Drawing.Point(170, 148);
            this.lookUpEditUnit.Name = "lookUpEditUnit";
            this.lookUpEditUnit.Size = new System.Drawing.Size(250, 24);
            this.checkEditVat.Location = new System.Drawing.Point(170, 184);
            this.checkEditVat.Name = "checkEditVat";
            this.checkEditVat.Properties.Caption = "With VAT";
            this.checkEditVat.Size = new System.Drawing.Size(250, 24);
            this.checkEditSalDisc.Location = new System.Drawing.Point(170, 220);
            this.checkEditSalDisc.Name = "checkEditSalDisc";
            this.checkEditSalDisc.Properties.Caption = "Sales Discount";
            this.checkEditSalDisc.Size = new System.Drawing.Size(250, 24);
            this.checkEditPurDisc.Location = new System.Drawing.Point(170, 256);
            this.checkEditPurDisc.Name = "checkEditPurDisc";
            this.checkEditPurDisc.Properties.Caption = "Purchase Discount";
            this.checkEditPurDisc.Size = new System.Drawing.Size(250, 24);
            this.labelControlCash.Location = new System.Drawing.Point(470, 43);
            this.labelControlCash.Name = "labelControlCash";
            this.labelControlCash.Text = "Cash Account";
            this.lookUpEditCash.Location = new System.Drawing.Point(620, 40);
            this.lookUpEditCash.Name = "lookUpEditCash";
            this.lookUpEditCash.Size = new System.Drawing.Size(300, 24);
            this.labelControlVisa.Location = new System.Drawing.Point(470, 79);
            this.labelControlVisa.Name = "labelControlVisa";
            this.labelControlVisa.Text = "Visa Account";
            this.lookUpEditVisa.Location = new System.Drawing.Point(620, 76);
            this.lookUpEditVisa.Name = "lookUpEditVisa";
            this.lookUpEditVisa.Size = new System.Drawing.Size(300, 24);
            this.labelControlSales.Location = new System.Drawing.Point(470, 115);
            this.labelControlSales.Name = "labelControlSales";
            this.labelControlSales.Text = "Sales Account";
            this.lookUpEditSales.Location = new System.Drawing.Point(620, 112);
            this.lookUpEditSales.Name = "lookUpEditSales";
            this.lookUpEditSales.Size = new System.Drawing.Size(300, 24);
            this.labelControlSalesDisc.Location = new System.Drawing.Point(470, 151);
            this.labelControlSalesDisc.Name = "labelControlSalesDisc";
            this.labelControlSalesDisc.Text = "Sales Discount Acc.";
            this.lookUpEditSalesDisc.Location = new System.Drawing.Point(620, 148);
            this.lookUpEditSalesDisc.Name = "lookUpEditSalesDisc";
            this.lookUpEditSalesDisc.Size = new System.Drawing.Size(300, 24);
            this.labelControlSalesVat.Location = new System.Drawing.Point(470, 187);
            this.labelControlSalesVat.Name = "labelControlSalesVat";
            this.labelControlSalesVat.Text = "Sales VAT Account";
            this.lookUpEditSalesVat.Location = new System.Drawing.Point(620, 184);
            this.lookUpEditSalesVat.Name = "lookUpEditSalesVat";
            this.lookUpEditSalesVat.Size = new System.Drawing.Size(300, 24);
            this.labelControlPur.Location = new System.Drawing.Point(470, 223);
            this.labelControlPur.Name = "labelControlPur";
            this.labelControlPur.Text = "Purchase Account";
            this.lookUpEditPur.Location = new System.Drawing.Point(620, 220);
            this.lookUpEditPur.Name = "lookUpEditPur";
            this.lookUpEditPur.Size = new System.Drawing.Size(300, 24);
            this.labelControlPurDisc.Location = new System.Drawing.Point(470, 259);
            this.labelControlPurDisc.Name = "labelControlPurDisc";
            this.labelControlPurDisc.Text = "Purchase Discount Acc.";
            this.lookUpEditPurDisc.Location = new System.Drawing.Point(620, 256);
            this.lookUpEditPurDisc.Name = "lookUpEditPurDisc";
            this.lookUpEditPurDisc.Size = new System.Drawing.Size(300, 24);
            this.labelControlPurVat.Location = new System.Drawing.Point(470, 295);
            this.labelControlPurVat.Name = "labelControlPurVat";
            this.labelControlPurVat.Text = "Purchase VAT Account";
            this.lookUpEditPurVat.Location = new System.Drawing.Point(620, 292);
            this.lookUpEditPurVat.Name = "lookUpEditPurVat";
            this.lookUpEditPurVat.Size = new System.Drawing.Size(300, 24);
            this.labelControlTrs.Location = new System.Drawing.Point(470, 331);
            this.labelControlTrs.Name = "labelControlTrs";
            this.labelControlTrs.Text = "Transfer Account";
            this.lookUpEditTrs.Location = new System.Drawing.Point(620, 328);
            this.lookUpEditTrs.Name = "lookUpEditTrs";
            this.lookUpEditTrs.Size = new System.Drawing.Size(300, 24);
            this.labelControlPurDefault.Location = new System.Drawing.Point(470, 367);
            this.labelControlPurDefault.Name = "labelControlPurDefault";
            this.labelControlPurDefault.Text = "Default Supplier";
            this.lookUpEditPurDefault.Location = new System.Drawing.Point(620, 364);
            this.lookUpEditPurDefault.Name = "lookUpEditPurDefault";
            this.lookUpEditPurDefault.Size = new System.Drawing.Size(300, 24);
            this.labelControlOpnDefault.Location = new System.Drawing.Point(470, 403);
            this.labelControlOpnDefault.Name = "labelControlOpnDefault";
            this.labelControlOpnDefault.Text = "Opening Account";
            this.lookUpEditOpnDefault.Location = new System.Drawing.Point(620, 400);
            this.lookUpEditOpnDefault.Name = "lookUpEditOpnDefault";
            this.lookUpEditOpnDefault.Size = new System.Drawing.Size(300, 24);
            // 
            // PosSetting
            // 
            this.Controls.Add(this.groupControlSetting);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PosSetting";
            this.Size = new System.Drawing.Size(1100, 600);
            this.Load += new System.EventHandler(this.PosSetting_Load);
            this.groupControlSetting.ResumeLayout(false);
            this.groupControlSetting.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barTools;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraEditors.GroupControl groupControlSetting;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCur;
        private DevExpress.XtraEditors.LabelControl labelControlCur;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOtherCur;
        private DevExpress.XtraEditors.LabelControl labelControlOtherCur;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWhs;
        private DevExpress.XtraEditors.LabelControl labelControlWhs;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditUnit;
        private DevExpress.XtraEditors.LabelControl labelControlUnit;
        private DevExpress.XtraEditors.CheckEdit checkEditVat;
        private DevExpress.XtraEditors.CheckEdit checkEditSalDisc;
        private DevExpress.XtraEditors.CheckEdit checkEditPurDisc;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCash;
        private DevExpress.XtraEditors.LabelControl labelControlCash;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditVisa;
        private DevExpress.XtraEditors.LabelControl labelControlVisa;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSales;
        private DevExpress.XtraEditors.LabelControl labelControlSales;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSalesDisc;
        private DevExpress.XtraEditors.LabelControl labelControlSalesDisc;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSalesVat;
        private DevExpress.XtraEditors.LabelControl labelControlSalesVat;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPur;
        private DevExpress.XtraEditors.LabelControl labelControlPur;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPurDisc;
        private DevExpress.XtraEditors.LabelControl labelControlPurDisc;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPurVat;
        private DevExpress.XtraEditors.LabelControl labelControlPurVat;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditTrs;
        private DevExpress.XtraEditors.LabelControl labelControlTrs;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPurDefault;
        private DevExpress.XtraEditors.LabelControl labelControlPurDefault;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOpnDefault;
        private DevExpress.XtraEditors.LabelControl labelControlOpnDefault;
    }
}
