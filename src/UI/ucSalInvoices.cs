using DevExpress.XtraEditors;

namespace WinPosApp.UI
{
    public partial class ucSalInvoices : XtraUserControl
    {
        public static string Inv_Type;

        public ucSalInvoices()
        {
            InitializeComponent();
        }
    }
}
