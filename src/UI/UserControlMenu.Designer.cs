namespace WinPosApp.UI
{
    partial class UserControlMenu
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBoxImage;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelPrice;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pictureBoxImage = new System.Windows.Forms.PictureBox();
            this.labelName = new System.Windows.Forms.Label();
            this.labelPrice = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pictureBoxImage
            // 
            this.pictureBoxImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxImage.Name = "pictureBoxImage";
            this.pictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxImage.Click += new System.EventHandler(this.UserControlMenu_Click);
            // 
            // labelName
            // 
            this.labelName.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(150, 24);
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelName.Click += new System.EventHandler(this.UserControlMenu_Click);
            // 
            // labelPrice
            // 
            this.labelPrice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(150, 20);
            this.labelPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPrice.Click += new System.EventHandler(this.UserControlMenu_Click);
            // 
            // UserControlMenu
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pictureBoxImage);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelPrice);
            this.Name = "UserControlMenu";
            this.Size = new System.Drawing.Size(150, 130);
            this.Click += new System.EventHandler(this.UserControlMenu_Click);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
