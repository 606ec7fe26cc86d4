namespace WinPosApp.Views
{
    partial class ItemMovement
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
            // ItemMovement
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "ItemMovement";
            this.Text = "Items Movement";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
