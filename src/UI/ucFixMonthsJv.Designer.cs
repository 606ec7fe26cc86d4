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
            this.SuspendLayout();
            // 
            // ucFixMonthsJv
            // 
            this.Size = new System.Drawing.Size(800, 500);
            this.Name = "ucFixMonthsJv";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
