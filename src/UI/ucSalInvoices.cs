/*
 * Builds a ucStockInvoices whose InvType is copied from the static Inv_Type.
 */
namespace WinPosApp.UI
{
    public partial class ucSalInvoices : ucStockInvoices
    {
        public static string Inv_Type;

        public ucSalInvoices()
        {
            InitializeComponent();
            InvType = Inv_Type;
        }
    }
}
