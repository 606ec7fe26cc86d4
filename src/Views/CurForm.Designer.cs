namespace Alpha_pos.Views
{
    partial class CurForm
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
            this.TopToolBar = new DevExpress.XtraBars.Bar();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemRate = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.gridControlCur = new DevExpress.XtraGrid.GridControl();
            this.gridViewCur = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_CurCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CurName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CurSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_CurDigits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_B_Oper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_B_Rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_S_Oper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_S_Rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Black_Rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Min_Rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_BaseSec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DefaultCur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControlCur = new DevExpress.XtraEditors.GroupControl();
            this.textEditCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCode = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditSign = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSign = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDigits = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlDigits = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupBOper = new DevExpress.XtraEditors.RadioGroup();
            this.labelControlBOper = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlBRate = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupSOper = new DevExpress.XtraEditors.RadioGroup();
            this.labelControlSOper = new DevExpress.XtraEditors.LabelControl();
            this.spinEditSRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlSRate = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBlackRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlBlackRate = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMinRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlMinRate = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupBaseSec = new DevExpress.XtraEditors.RadioGroup();
            this.labelControlBaseSec = new DevExpress.XtraEditors.LabelControl();
            this.checkEditDefault = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCur)).BeginInit();
            this.groupControlCur.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.TopToolBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAdd, this.barButtonItemEdit, this.barButtonItemSave, this.barButtonItemRate, this.barButtonItemExit});
            this.TopToolBar.BarName = "TopToolBar";
            this.TopToolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.TopToolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExit)});
            this.TopToolBar.Text = "Top Toolbar";
            this.barButtonItemAdd.Caption = "Add New";
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdd_ItemClick);
            this.barButtonItemEdit.Caption = "Edit";
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
            this.barButtonItemSave.Caption = "Save";
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            this.barButtonItemRate.Caption = "Change Rate";
            this.barButtonItemRate.Name = "barButtonItemRate";
            this.barButtonItemRate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRate_ItemClick);
            this.barButtonItemExit.Caption = "Exit";
            this.barButtonItemExit.Name = "barButtonItemExit";
            this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
            this.barButtonItemSave.Enabled = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // gridControlCur
            // 
            this.gridControlCur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCur.MainView = this.gridViewCur;
            this.gridControlCur.Name = "gridControlCur";
            this.gridControlCur.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCur});
            this.gridViewCur.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_CurCode, this.gridColumn_CurName, this.gridColumn_CurSign, this.gridColumn_CurDigits, this.gridColumn_B_Oper, this.gridColumn_B_Rate, this.gridColumn_S_Oper, this.gridColumn_S_Rate, this.gridColumn_Black_Rate, this.gridColumn_Min_Rate, this.gridColumn_BaseSec, this.gridColumn_DefaultCur});
            this.gridViewCur.GridControl = this.gridControlCur;
            this.gridViewCur.Name = "gridViewCur";
            this.gridViewCur.OptionsBehavior.ReadOnly = true;
            this.gridViewCur.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewCur_FocusedRowChanged);
            this.gridColumn_CurCode.Caption = "Code";
            this.gridColumn_CurCode.FieldName = "CurCode";
            this.gridColumn_CurCode.Name = "gridColumn_CurCode";
            this.gridColumn_CurCode.Visible = true;
            this.gridColumn_CurCode.VisibleIndex = 0;
            this.gridColumn_CurName.Caption = "Name";
            this.gridColumn_CurName.FieldName = "CurName";
            this.gridColumn_CurName.Name = "gridColumn_CurName";
            this.gridColumn_CurName.Visible = true;
            this.gridColumn_CurName.VisibleIndex = 1;
            this.gridColumn_CurSign.Caption = "Sign";
            this.gridColumn_CurSign.FieldName = "CurSign";
            this.gridColumn_CurSign.Name = "gridColumn_CurSign";
            this.gridColumn_CurSign.Visible = true;
            this.gridColumn_CurSign.VisibleIndex = 2;
            this.gridColumn_CurDigits.Caption = "Digits";
            this.gridColumn_CurDigits.FieldName = "CurDigits";
            this.gridColumn_CurDigits.Name = "gridColumn_CurDigits";
            this.gridColumn_CurDigits.Visible = true;
            this.gridColumn_CurDigits.VisibleIndex = 3;
            this.gridColumn_B_Oper.Caption = "Buy Oper";
            this.gridColumn_B_Oper.FieldName = "B_Oper";
            this.gridColumn_B_Oper.Name = "gridColumn_B_Oper";
            this.gridColumn_B_Oper.Visible = true;
            this.gridColumn_B_Oper.VisibleIndex = 4;
            this.gridColumn_B_Rate.Caption = "Buy Rate";
            this.gridColumn_B_Rate.FieldName = "B_Rate";
            this.gridColumn_B_Rate.Name = "gridColumn_B_Rate";
            this.gridColumn_B_Rate.Visible = true;
            this.gridColumn_B_Rate.VisibleIndex = 5;
            this.gridColumn_S_Oper.Caption = "Sell Oper";
            this.gridColumn_S_Oper.FieldName = "S_Oper";
            this.gridColumn_S_Oper.Name = "gridColumn_S_Oper";
            this.gridColumn_S_Oper.Visible = true;
            this.gridColumn_S_Oper.VisibleIndex = 6;
            this.gridColumn_S_Rate.Caption = "Sell Rate";
            this.gridColumn_S_Rate.FieldName = "S_Rate";
            this.gridColumn_S_Rate.Name = "gridColumn_S_Rate";
            this.gridColumn_S_Rate.Visible = true;
            this.gridColumn_S_Rate.VisibleIndex = 7;
            this.gridColumn_Black_Rate.Caption = "Black Rate";
            this.gridColumn_Black_Rate.FieldName = "Black_Rate";
            this.gridColumn_Black_Rate.Name = "gridColumn_Black_Rate";
            this.gridColumn_Black_Rate.Visible = true;
            this.gridColumn_Black_Rate.VisibleIndex = 8;
            this.gridColumn_Min_Rate.Caption = "Min Rate";
            this.gridColumn_Min_Rate.FieldName = "Min_Rate";
            this.gridColumn_Min_Rate.Name = "gridColumn_Min_Rate";
            this.gridColumn_Min_Rate.Visible = true;
            this.gridColumn_Min_Rate.VisibleIndex = 9;
            this.gridColumn_BaseSec.Caption = "Base/Sec";
            this.gridColumn_BaseSec.FieldName = "BaseSec";
            this.gridColumn_BaseSec.Name = "gridColumn_BaseSec";
            this.gridColumn_BaseSec.Visible = true;
            this.gridColumn_BaseSec.VisibleIndex = 10;
            this.gridColumn_DefaultCur.Caption = "Default";
            this.gridColumn_DefaultCur.FieldName = "DefaultCur";
            this.gridColumn_DefaultCur.Name = "gridColumn_DefaultCur";
            this.gridColumn_DefaultCur.Visible = true;
            this.gridColumn_DefaultCur.VisibleIndex = 11;
            // 
            // groupControlCur
            // 
            this.groupControlCur.Controls.Add(this.textEditCode);
            this.groupControlCur.Controls.Add(this.labelControlCode);
            this.groupControlCur.Controls.Add(this.textEditName);
            this.groupControlCur.Controls.Add(this.labelControlName);
            this.groupControlCur.Controls.Add(this.textEditSign);
            this.groupControlCur.Controls.Add(this.labelControlSign);
            this.groupControlCur.Controls.Add(this.spinEditDigits);
            this.groupControlCur.Controls.Add(this.labelControlDigits);
            this.groupControlCur.Controls.Add(this.radioGroupBOper);
            this.groupControlCur.Controls.Add(this.labelControlBOper);
            this.groupControlCur.Controls.Add(this.spinEditBRate);
            this.groupControlCur.Controls.Add(this.labelControlBRate);
            this.groupControlCur.Controls.Add(this.radioGroupSOper);
            this.groupControlCur.Controls.Add(this.labelControlSOper);
            this.groupControlCur.Controls.Add(this.spinEditSRate);
            this.groupControlCur.Controls.Add(this.labelControlSRate);
            this.groupControlCur.Controls.Add(this.spinEditBlackRate);
            this.groupControlCur.Controls.Add(this.labelControlBlackRate);
            this.groupControlCur.Controls.Add(this.spinEditMinRate);
            this.groupControlCur.Controls.Add(this.labelControlMinRate);
            this.groupControlCur.Controls.Add(this.radioGroupBaseSec);
            this.groupControlCur.Controls.Add(this.labelControlBaseSec);
            this.groupControlCur.Controls.Add(this.checkEditDefault);
            this.groupControlCur.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControlCur.Enabled = false;
            this.groupControlCur.Name = "groupControlCur";
            this.groupControlCur.Size = new System.Drawing.Size(360, 480);
            this.groupControlCur.Text = "Currency Info";
            this.labelControlCode.Location = new System.Drawing.Point(15, 38);
            this.labelControlCode.Name = "labelControlCode";
            this.labelControlCode.Text = "Code";
            this.textEditCode.Location = new System.Drawing.Point(130, 35);
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.Size = new System.Drawing.Size(210, 24);
            this.labelControlName.Location = new System.Drawing.Point(15, 72);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Text = "Name";
            this.textEditName.Location = new System.Drawing.Point(130, 69);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(210, 24);
            this.labelControlSign.Location = new System.Drawing.Point(15, 106);
            this.labelControlSign.Name = "labelControlSign";
            this.labelControlSign.Text = "Sign";
            this.textEditSign.Location = new System.Drawing.Point(130, 103);
            this.textEditSign.Name = "textEditSign";
            this.textEditSign.Size = new System.Drawing.Size(210, 24);
            this.labelControlDigits.Location = new System.Drawing.Point(15, 140);
            this.labelControlDigits.Name = "labelControlDigits";
            this.labelControlDigits.Text = "Digits";
            this.spinEditDigits.Location = new System.Drawing.Point(130, 137);
            this.spinEditDigits.Name = "spinEditDigits";
            this.spinEditDigits.Size = new System.Drawing.Size(210, 24);
            this.labelControlBOper.Location = new System.Drawing.Point(15, 174);
            this.labelControlBOper.Name = "labelControlBOper";
            this.labelControlBOper.Text = "Buy Operator";
            this.radioGroupBOper.Location = new System.Drawing.Point(130, 171);
            this.radioGroupBOper.Name = "radioGroupBOper";
            this.radioGroupBOper.Size = new System.Drawing.Size(210, 28);
            this.radioGroupBOper.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("*", "*"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("/", "/")});
            this.labelControlBRate.Location = new System.Drawing.Point(15, 208);
            this.labelControlBRate.Name = "labelControlBRate";
            this.labelControlBRate.Text = "Buy Rate";
            this.spinEditBRate.Location = new System.Drawing.Point(130, 205);
            this.spinEditBRate.Name = "spinEditBRate";
            this.spinEditBRate.Size = new System.Drawing.Size(210, 24);
            this.labelControlSOper.Location = new System.Drawing.Point(15, 242);
            this.labelControlSOper.Name = "labelControlSOper";
            this.labelControlSOper.Text = "Sell Operator";
            this.radioGroupSOper.Location = new System.Drawing.Point(130, 239);
            this.radioGroupSOper.Name = "radioGroupSOper";
            this.radioGroupSOper.Size = new System.Drawing.Size(210, 28);
            this.radioGroupSOper.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("*", "*"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("/", "/")});
            this.labelControlSRate.Location = new System.Drawing.Point(15, 276);
            this.labelControlSRate.Name = "labelControlSRate";
            this.labelControlSRate.Text = "Sell Rate";
            this.spinEditSRate.Location = new System.Drawing.Point(130, 273);
            this.spinEditSRate.Name = "spinEditSRate";
            this.spinEditSRate.Size = new System.Drawing.Size(210, 24);
            this.labelControlBlackRate.Location = new System.Drawing.Point(15, 310);
            this.labelControlBlackRate.Name = "labelControlBlackRate";
            this.labelControlBlackRate.Text = "Black Rate";
            this.spinEditBlackRate.Location = new System.Drawing.Point(130, 307);
            this.spinEditBlackRate.Name = "spinEditBlackRate";
            this.spinEditBlackRate.Size = new System.Drawing.Size(210, 24);
            this.labelControlMinRate.Location = new System.Drawing.Point(15, 344);
            this.labelControlMinRate.Name = "labelControlMinRate";
            this.labelControlMinRate.Text = "Minimum Rate";
            this.spinEditMinRate.Location = new System.Drawing.Point(130, 341);
            this.spinEditMinRate.Name = "spinEditMinRate";
            this.spinEditMinRate.Size = new System.Drawing.Size(210, 24);
            this.labelControlBaseSec.Location = new System.Drawing.Point(15, 378);
            this.labelControlBaseSec.Name = "labelControlBaseSec";
            this.labelControlBaseSec.Text = "Base / Second";
            this.radioGroupBaseSec.Location = new System.Drawing.Point(130, 375);
            this.radioGroupBaseSec.Name = "radioGroupBaseSec";
            this.radioGroupBaseSec.Size = new System.Drawing.Size(210, 28);
            this.radioGroupBaseSec.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Other"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Base"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Second")});
            this.checkEditDefault.Location = new System.Drawing.Point(130, 409);
            this.checkEditDefault.Name = "checkEditDefault";
            this.checkEditDefault.Properties.Caption = "Default currency";
            this.checkEditDefault.Size = new System.Drawing.Size(210, 24);
            // 
            // CurForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 520);
            this.Controls.Add(this.gridControlCur);
            this.Controls.Add(this.groupControlCur);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CurForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Currency";
            this.Load += new System.EventHandler(this.CurForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCur)).EndInit();
            this.groupControlCur.ResumeLayout(false);
            this.groupControlCur.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar TopToolBar;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemRate;
        private DevExpress.XtraBars.BarLargeButtonItem barButtonItemExit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraGrid.GridControl gridControlCur;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCur;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CurCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CurName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CurSign;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CurDigits;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_B_Oper;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_B_Rate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_S_Oper;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_S_Rate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Black_Rate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Min_Rate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BaseSec;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DefaultCur;
        private DevExpress.XtraEditors.GroupControl groupControlCur;
        private DevExpress.XtraEditors.TextEdit textEditCode;
        private DevExpress.XtraEditors.LabelControl labelControlCode;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditSign;
        private DevExpress.XtraEditors.LabelControl labelControlSign;
        private DevExpress.XtraEditors.SpinEdit spinEditDigits;
        private DevExpress.XtraEditors.LabelControl labelControlDigits;
        private DevExpress.XtraEditors.RadioGroup radioGroupBOper;
        private DevExpress.XtraEditors.LabelControl labelControlBOper;
        private DevExpress.XtraEditors.SpinEdit spinEditBRate;
        private DevExpress.XtraEditors.LabelControl labelControlBRate;
        private DevExpress.XtraEditors.RadioGroup radioGroupSOper;
        private DevExpress.XtraEditors.LabelControl labelControlSOper;
        private DevExpress.XtraEditors.SpinEdit spinEditSRate;
        private DevExpress.XtraEditors.LabelControl labelControlSRate;
        private DevExpress.XtraEditors.SpinEdit spinEditBlackRate;
        private DevExpress.XtraEditors.LabelControl labelControlBlackRate;
        private DevExpress.XtraEditors.SpinEdit spinEditMinRate;
        private DevExpress.XtraEditors.LabelControl labelControlMinRate;
        private DevExpress.XtraEditors.RadioGroup radioGroupBaseSec;
        private DevExpress.XtraEditors.LabelControl labelControlBaseSec;
        private DevExpress.XtraEditors.CheckEdit checkEditDefault;
    }
}
