namespace WinPosApp
{
    partial class LoginForm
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
            this.labelControlUser = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPassword = new DevExpress.XtraEditors.LabelControl();
            this.textEditUser = new DevExpress.XtraEditors.TextEdit();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonSignIn = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlUser
            // 
            this.labelControlUser.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControlUser.Location = new System.Drawing.Point(24, 30);
            this.labelControlUser.Name = "labelControlUser";
            this.labelControlUser.Size = new System.Drawing.Size(90, 24);
            this.labelControlUser.Text = "User name";
            // 
            // labelControlPassword
            // 
            this.labelControlPassword.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControlPassword.Location = new System.Drawing.Point(24, 74);
            this.labelControlPassword.Name = "labelControlPassword";
            this.labelControlPassword.Size = new System.Drawing.Size(90, 24);
            this.labelControlPassword.Text = "Password";
            // 
            // textEditUser
            // 
            this.textEditUser.Location = new System.Drawing.Point(124, 27);
            this.textEditUser.Name = "textEditUser";
            this.textEditUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditUser.Size = new System.Drawing.Size(220, 30);
            this.textEditUser.TabIndex = 0;
            // 
            // textEditPassword
            // 
            this.textEditPassword.Location = new System.Drawing.Point(124, 71);
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textEditPassword.Properties.UseSystemPasswordChar = true;
            this.textEditPassword.Size = new System.Drawing.Size(220, 30);
            this.textEditPassword.TabIndex = 1;
            // 
            // simpleButtonSignIn
            // 
            this.simpleButtonSignIn.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.simpleButtonSignIn.Location = new System.Drawing.Point(124, 120);
            this.simpleButtonSignIn.Name = "simpleButtonSignIn";
            this.simpleButtonSignIn.Size = new System.Drawing.Size(105, 40);
            this.simpleButtonSignIn.TabIndex = 2;
            this.simpleButtonSignIn.Text = "Sign in";
            this.simpleButtonSignIn.Click += new System.EventHandler(this.simpleButtonSignIn_Click);
            // 
            // simpleButtonExit
            // 
            this.simpleButtonExit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.simpleButtonExit.Location = new System.Drawing.Point(239, 120);
            this.simpleButtonExit.Name = "simpleButtonExit";
            this.simpleButtonExit.Size = new System.Drawing.Size(105, 40);
            this.simpleButtonExit.TabIndex = 3;
            this.simpleButtonExit.Text = "Exit";
            this.simpleButtonExit.Click += new System.EventHandler(this.simpleButtonExit_Click);
            // 
            // LoginForm
            // 
            this.AcceptButton = this.simpleButtonSignIn;
            this.ClientSize = new System.Drawing.Size(380, 190);
            this.Controls.Add(this.simpleButtonExit);
            this.Controls.Add(this.simpleButtonSignIn);
            this.Controls.Add(this.textEditPassword);
            this.Controls.Add(this.textEditUser);
            this.Controls.Add(this.labelControlPassword);
            this.Controls.Add(this.labelControlUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sign in";
            this.Load += new System.EventHandler(this.LoginForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlUser;
        private DevExpress.XtraEditors.LabelControl labelControlPassword;
        private DevExpress.XtraEditors.TextEdit textEditUser;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSignIn;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExit;
    }
}
