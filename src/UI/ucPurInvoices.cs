using DevExpress.XtraEditors;

namespace WinPosApp.UI
{
    public partial class ucPurInvoices : XtraUserControl
    {
        public static string Inv_Type;

        public ucPurInvoices()
        {
            InitializeComponent();
        }
    }
}
