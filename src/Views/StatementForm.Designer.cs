namespace WinPosApp.Views
{
    partial class StatementForm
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
            this.labelControlAcc = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditAcc = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlCur = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditCur = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControlTo = new DevExpress.XtraEditors.LabelControl();
            this.dateEditTo = new DevExpress.XtraEditors.DateEdit();
            this.simpleButtonPreview = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlAcc
            // 
            this.labelControlAcc.Location = new System.Drawing.Point(20, 23);
            this.labelControlAcc.Text = "Account";
            // 
            // lookUpEditAcc
            // 
            this.lookUpEditAcc.Location = new System.Drawing.Point(110, 20);
            this.lookUpEditAcc.Name = "lookUpEditAcc";
            this.lookUpEditAcc.Size = new System.Drawing.Size(300, 24);
            // 
            // labelControlCur
            // 
            this.labelControlCur.Location = new System.Drawing.Point(20, 58);
            this.labelControlCur.Text = "Currency";
            // 
            // lookUpEditCur
            // 
            this.lookUpEditCur.Location = new System.Drawing.Point(110, 55);
            this.lookUpEditCur.Name = "lookUpEditCur";
            this.lookUpEditCur.Size = new System.Drawing.Size(300, 24);
            // 
            // labelControlFrom
            // 
            this.labelControlFrom.Location = new System.Drawing.Point(20, 93);
            this.labelControlFrom.Text = "From Date";
            // 
            // dateEditFrom
            // 
            this.dateEditFrom.Location = new System.Drawing.Point(110, 90);
            this.dateEditFrom.Name = "dateEditFrom";
            this.dateEditFrom.Size = new System.Drawing.Size(300, 24);
            // 
            // labelControlTo
            // 
            this.labelControlTo.Location = new System.Drawing.Point(20, 128);
            this.labelControlTo.Text = "Till Date";
            // 
            // dateEditTo
            // 
            this.dateEditTo.Location = new System.Drawing.Point(110, 125);
            this.dateEditTo.Name = "dateEditTo";
            this.dateEditTo.Size = new System.Drawing.Size(300, 24);
            // 
            // simpleButtonPreview
            // 
            this.simpleButtonPreview.Location = new System.Drawing.Point(110, 170);
            this.simpleButtonPreview.Name = "simpleButtonPreview";
            this.simpleButtonPreview.Size = new System.Drawing.Size(150, 32);
            this.simpleButtonPreview.Text = "Preview";
            this.simpleButtonPreview.Click += new System.EventHandler(this.simpleButtonPreview_Click);
            // 
            // StatementForm
            // 
            this.ClientSize = new System.Drawing.Size(440, 225);
            this.Controls.Add(this.labelControlAcc);
            this.Controls.Add(this.lookUpEditAcc);
            this.Controls.Add(this.labelControlCur);
            this.Controls.Add(this.lookUpEditCur);
            this.Controls.Add(this.labelControlFrom);
            this.Controls.Add(this.dateEditFrom);
            this.Controls.Add(this.labelControlTo);
            this.Controls.Add(this.dateEditTo);
            this.Controls.Add(this.simpleButtonPreview);
            this.Name = "StatementForm";
            this.Text = "Account Statement";
            this.Load += new System.EventHandler(this.StatementForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlAcc;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAcc;
        private DevExpress.XtraEditors.LabelControl labelControlCur;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCur;
        private DevExpress.XtraEditors.LabelControl labelControlFrom;
        private DevExpress.XtraEditors.DateEdit dateEditFrom;
        private DevExpress.XtraEditors.LabelControl labelControlTo;
        private DevExpress.XtraEditors.DateEdit dateEditTo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPreview;
    }
}
