namespace WinPosApp.UI
{
    /// <summary>
    /// Cash Payments: the Client Voucher screen for PAY vouchers, paying a supplier or expense
    /// account from a cash account.
    /// </summary>
    public partial class ucPayJournal : ucReceiptJournal
    {
        public ucPayJournal()
        {
            InitializeComponent();
            Jv_Type = "PAY";
        }
    }
}
