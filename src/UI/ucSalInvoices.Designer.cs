namespace WinPosApp.UI
{
    partial class ucSalInvoices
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
            // ucSalInvoices
            // 
            this.Size = new System.Drawing.Size(800, 500);
            this.Name = "ucSalInvoices";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
