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
            this.SuspendLayout();
            // 
            // StatementForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "StatementForm";
            this.Text = "Account Statement";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
