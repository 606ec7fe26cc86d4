namespace WinPosApp.UI
{
    /// <summary>
    /// Other Income: the Pay Charges screen for the income types (INC), recording an income
    /// received into a cash account.
    /// </summary>
    public partial class ucIncomes : ucChargesPay
    {
        public ucIncomes()
        {
            InitializeComponent();
            Jv_Type = "INC";
        }
    }
}
