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
            this.SuspendLayout();
            // 
            // reportDesigner
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "reportDesigner";
            this.Text = "Reports Designer";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
