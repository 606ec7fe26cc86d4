namespace WinPosApp.Views
{
    partial class TrialBalanceForm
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
            // TrialBalanceForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "TrialBalanceForm";
            this.Text = "Trial Balance";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
