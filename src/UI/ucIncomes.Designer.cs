namespace WinPosApp.UI
{
    partial class ucIncomes
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.groupControlTexts.Text = "Income Type";
            this.labelControlAcc.Text = "Income Account";
            this.groupControlPay.Text = "Record Income";
            this.simpleButtonPay.Text = "Receive";
            this.gridColumnCode.FieldName = "IncomeCode";
            this.gridColumnAcc.FieldName = "IncomeAcc";
            this.gridColumnName.FieldName = "IncomeName";
            this.gridColumnNote.FieldName = "IncomeNote";
            // 
            // ucIncomes
            // 
            this.Name = "ucIncomes";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
