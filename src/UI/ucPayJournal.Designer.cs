namespace WinPosApp.UI
{
    partial class ucPayJournal
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.groupControlVoucher.Text = "Cash Payment";
            this.labelControlAcc.Text = "Pay To";
            // 
            // ucPayJournal
            // 
            this.Name = "ucPayJournal";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
