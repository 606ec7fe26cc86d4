namespace WinPosApp.UI
{
    partial class ucServiceTypes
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.textEditCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCode = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.colorEditColor = new DevExpress.XtraEditors.ColorEdit();
            this.labelControlColor = new DevExpress.XtraEditors.LabelControl();
            this.spinEditOrder = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlOrder = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControlCode.Location = new System.Drawing.Point(15, 23);
            this.labelControlCode.Name = "labelControlCode";
            this.labelControlCode.Text = "Code";
            this.textEditCode.Location = new System.Drawing.Point(110, 20);
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.Size = new System.Drawing.Size(220, 24);
            this.labelControlName.Location = new System.Drawing.Point(15, 57);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Text = "Name";
            this.textEditName.Location = new System.Drawing.Point(110, 54);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(220, 24);
            this.labelControlColor.Location = new System.Drawing.Point(15, 91);
            this.labelControlColor.Name = "labelControlColor";
            this.labelControlColor.Text = "Colour";
            this.colorEditColor.Location = new System.Drawing.Point(110, 88);
            this.colorEditColor.Name = "colorEditColor";
            this.colorEditColor.Size = new System.Drawing.Size(220, 24);
            this.labelControlOrder.Location = new System.Drawing.Point(15, 125);
            this.labelControlOrder.Name = "labelControlOrder";
            this.labelControlOrder.Text = "Order";
            this.spinEditOrder.Location = new System.Drawing.Point(110, 122);
            this.spinEditOrder.Name = "spinEditOrder";
            this.spinEditOrder.Size = new System.Drawing.Size(220, 24);
            this.simpleButtonSave.Location = new System.Drawing.Point(110, 162);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonSave.Text = "Save";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // ucServiceTypes
            // 
            this.Controls.Add(this.textEditCode);
            this.Controls.Add(this.labelControlCode);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.colorEditColor);
            this.Controls.Add(this.labelControlColor);
            this.Controls.Add(this.spinEditOrder);
            this.Controls.Add(this.labelControlOrder);
            this.Controls.Add(this.simpleButtonSave);
            this.Name = "ucServiceTypes";
            this.Size = new System.Drawing.Size(360, 206);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEditCode;
        private DevExpress.XtraEditors.LabelControl labelControlCode;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.ColorEdit colorEditColor;
        private DevExpress.XtraEditors.LabelControl labelControlColor;
        private DevExpress.XtraEditors.SpinEdit spinEditOrder;
        private DevExpress.XtraEditors.LabelControl labelControlOrder;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
    }
}
