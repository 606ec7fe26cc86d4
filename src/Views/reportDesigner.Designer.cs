namespace WinPosApp.Views
{
    partial class reportDesigner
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
            this.lookUpEditReports = new DevExpress.XtraEditors.LookUpEdit();
            this.SuspendLayout();
            // 
            // lookUpEditReports
            // 
            this.lookUpEditReports.Dock = System.Windows.Forms.DockStyle.Top;
            this.lookUpEditReports.Name = "lookUpEditReports";
            this.lookUpEditReports.EditValueChanged += new System.EventHandler(this.lookUpEditReports_EditValueChanged);
            // 
            // reportDesigner
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.lookUpEditReports);
            this.Name = "reportDesigner";
            this.Text = "Reports Designer";
            this.Load += new System.EventHandler(this.reportDesigner_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit lookUpEditReports;
    }
}
