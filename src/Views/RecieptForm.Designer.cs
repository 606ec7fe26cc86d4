namespace WinPosApp.Views
{
    partial class RecieptForm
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLL = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUS = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRec = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControlAcc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRegNbr = new DevExpress.XtraEditors.LabelControl();
            this.textEditLeftLL = new DevExpress.XtraEditors.TextEdit();
            this.textEditLeftUS = new DevExpress.XtraEditors.TextEdit();
            this.textEditRecAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCur = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControlAcc);
            this.layoutControl1.Controls.Add(this.labelControlName);
            this.layoutControl1.Controls.Add(this.labelControlRegNbr);
            this.layoutControl1.Controls.Add(this.textEditLeftLL);
            this.layoutControl1.Controls.Add(this.textEditLeftUS);
            this.layoutControl1.Controls.Add(this.textEditRecAmount);
            this.layoutControl1.Controls.Add(this.labelControlCur);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.simpleButtonSave);
            this.layoutControl1.Controls.Add(this.simpleButtonCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLL,
            this.layoutControlItemUS,
            this.layoutControlItemRec,
            this.layoutControlItemNote});
            this.Root.Name = "Root";
            this.layoutControlItemLL.Control = this.textEditLeftLL;
            this.layoutControlItemLL.Name = "layoutControlItemLL";
            this.layoutControlItemLL.Text = "Left (base currency)";
            this.layoutControlItemUS.Control = this.textEditLeftUS;
            this.layoutControlItemUS.Name = "layoutControlItemUS";
            this.layoutControlItemUS.Text = "Left (second currency)";
            this.layoutControlItemRec.Control = this.textEditRecAmount;
            this.layoutControlItemRec.Name = "layoutControlItemRec";
            this.layoutControlItemRec.Text = "Amount received";
            this.layoutControlItemNote.Control = this.memoEdit1;
            this.layoutControlItemNote.Name = "layoutControlItemNote";
            this.layoutControlItemNote.Text = "Note";
            // 
            // labelControlAcc, labelControlName, labelControlRegNbr
            // 
            this.labelControlAcc.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelControlAcc.Location = new System.Drawing.Point(16, 16);
            this.labelControlAcc.Name = "labelControlAcc";
            this.labelControlAcc.Text = "Account";
            this.labelControlName.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelControlName.Location = new System.Drawing.Point(130, 16);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Text = "Client";
            this.labelControlRegNbr.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelControlRegNbr.Location = new System.Drawing.Point(16, 46);
            this.labelControlRegNbr.Name = "labelControlRegNbr";
            this.labelControlRegNbr.Text = "Invoice Nbr";
            // 
            // textEditLeftLL, textEditLeftUS: what is left to pay on the invoice
            // 
            this.textEditLeftLL.Location = new System.Drawing.Point(170, 80);
            this.textEditLeftLL.Name = "textEditLeftLL";
            this.textEditLeftLL.Properties.DisplayFormat.FormatString = "n0";
            this.textEditLeftLL.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditLeftLL.Properties.ReadOnly = true;
            this.textEditLeftLL.Size = new System.Drawing.Size(160, 26);
            this.textEditLeftUS.Location = new System.Drawing.Point(170, 112);
            this.textEditLeftUS.Name = "textEditLeftUS";
            this.textEditLeftUS.Properties.DisplayFormat.FormatString = "n2";
            this.textEditLeftUS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditLeftUS.Properties.ReadOnly = true;
            this.textEditLeftUS.Size = new System.Drawing.Size(160, 26);
            // 
            // textEditRecAmount, labelControlCur
            // 
            this.textEditRecAmount.Location = new System.Drawing.Point(170, 150);
            this.textEditRecAmount.Name = "textEditRecAmount";
            this.textEditRecAmount.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.textEditRecAmount.Size = new System.Drawing.Size(160, 30);
            this.labelControlCur.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.labelControlCur.Location = new System.Drawing.Point(340, 154);
            this.labelControlCur.Name = "labelControlCur";
            this.labelControlCur.Text = "Cur";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(170, 190);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(280, 60);
            // 
            // simpleButtonSave, simpleButtonCancel
            // 
            this.simpleButtonSave.Location = new System.Drawing.Point(170, 262);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Size = new System.Drawing.Size(135, 40);
            this.simpleButtonSave.Text = "Save";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            this.simpleButtonCancel.Location = new System.Drawing.Point(315, 262);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(135, 40);
            this.simpleButtonCancel.Text = "Cancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // RecieptForm
            // 
            this.ChildControls.Add(this.layoutControl1);
            this.ClientSize = new System.Drawing.Size(470, 320);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecieptForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Receipt";
            this.Load += new System.EventHandler(this.RecieptForm_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRec;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNote;
        private DevExpress.XtraEditors.LabelControl labelControlAcc;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlRegNbr;
        private DevExpress.XtraEditors.TextEdit textEditLeftLL;
        private DevExpress.XtraEditors.TextEdit textEditLeftUS;
        private DevExpress.XtraEditors.TextEdit textEditRecAmount;
        private DevExpress.XtraEditors.LabelControl labelControlCur;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
