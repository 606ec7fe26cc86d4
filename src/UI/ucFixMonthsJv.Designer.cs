namespace WinPosApp.UI
{
    partial class ucFixMonthsJv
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
            this.labelControlMonth = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMonth = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlYear = new DevExpress.XtraEditors.LabelControl();
            this.spinEditYear = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonFix = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlResult = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControlMonth
            // 
            this.labelControlMonth.Location = new System.Drawing.Point(20, 24);
            this.labelControlMonth.Name = "labelControlMonth";
            this.labelControlMonth.Text = "Month";
            // 
            // spinEditMonth
            // 
            this.spinEditMonth.Location = new System.Drawing.Point(90, 20);
            this.spinEditMonth.Name = "spinEditMonth";
            this.spinEditMonth.Properties.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
            this.spinEditMonth.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditMonth.Size = new System.Drawing.Size(100, 24);
            // 
            // labelControlYear
            // 
            this.labelControlYear.Location = new System.Drawing.Point(20, 64);
            this.labelControlYear.Name = "labelControlYear";
            this.labelControlYear.Text = "Year";
            // 
            // spinEditYear
            // 
            this.spinEditYear.Location = new System.Drawing.Point(90, 60);
            this.spinEditYear.Name = "spinEditYear";
            this.spinEditYear.Properties.MaxValue = new decimal(new int[] { 2100, 0, 0, 0 });
            this.spinEditYear.Properties.MinValue = new decimal(new int[] { 2000, 0, 0, 0 });
            this.spinEditYear.Size = new System.Drawing.Size(100, 24);
            // 
            // simpleButtonFix
            // 
            this.simpleButtonFix.Location = new System.Drawing.Point(90, 104);
            this.simpleButtonFix.Name = "simpleButtonFix";
            this.simpleButtonFix.Size = new System.Drawing.Size(140, 32);
            this.simpleButtonFix.Text = "Fix Sequence";
            this.simpleButtonFix.Click += new System.EventHandler(this.simpleButtonFix_Click);
            // 
            // labelControlResult
            // 
            this.labelControlResult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlResult.Location = new System.Drawing.Point(20, 150);
            this.labelControlResult.Name = "labelControlResult";
            this.labelControlResult.Size = new System.Drawing.Size(350, 60);
            // 
            // ucFixMonthsJv
            // 
            this.Controls.Add(this.labelControlMonth);
            this.Controls.Add(this.spinEditMonth);
            this.Controls.Add(this.labelControlYear);
            this.Controls.Add(this.spinEditYear);
            this.Controls.Add(this.simpleButtonFix);
            this.Controls.Add(this.labelControlResult);
            this.Size = new System.Drawing.Size(384, 261);
            this.Name = "ucFixMonthsJv";
            this.Load += new System.EventHandler(this.ucFixMonthsJv_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlMonth;
        private DevExpress.XtraEditors.SpinEdit spinEditMonth;
        private DevExpress.XtraEditors.LabelControl labelControlYear;
        private DevExpress.XtraEditors.SpinEdit spinEditYear;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFix;
        private DevExpress.XtraEditors.LabelControl labelControlResult;
    }
}
