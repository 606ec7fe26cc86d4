namespace WinPosApp.Views
{
    partial class JournalForm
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
            // JournalForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "JournalForm";
            this.Text = "Journal";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
