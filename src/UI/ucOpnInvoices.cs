/*
 * Base invoice screen whose InvType comes from Inv_Type, set before construction.
 */
namespace WinPosApp.UI
{
    public partial class ucOpnInvoices : ucStockInvoices
    {
        public static string Inv_Type;

        public ucOpnInvoices()
        {
            InitializeComponent();
            InvType = Inv_Type;
        }
    }
}
