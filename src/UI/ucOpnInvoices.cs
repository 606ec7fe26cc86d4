using DevExpress.XtraEditors;

namespace WinPosApp.UI
{
    public partial class ucOpnInvoices : XtraUserControl
    {
        public static string Inv_Type;

        public ucOpnInvoices()
        {
            InitializeComponent();
        }
    }
}
