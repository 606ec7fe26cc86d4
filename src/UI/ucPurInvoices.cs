/*
 * Base invoice screen whose InvType comes from Inv_Type, set before construction.
 */
namespace WinPosApp.UI
{
    public partial class ucPurInvoices : ucStockInvoices
    {
        public static string Inv_Type;

        public ucPurInvoices()
        {
            InitializeComponent();
            InvType = Inv_Type;
        }
    }
}
