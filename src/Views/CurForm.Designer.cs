namespace Alpha_pos.Views
{
    partial class CurForm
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
            // CurForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "CurForm";
            this.Text = "Currency";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
