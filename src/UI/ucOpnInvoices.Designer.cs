namespace WinPosApp.UI
{
    partial class ucOpnInvoices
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
            // ucOpnInvoices
            // 
            this.Size = new System.Drawing.Size(800, 500);
            this.Name = "ucOpnInvoices";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
