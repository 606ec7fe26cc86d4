using DevExpress.XtraEditors;

namespace WinPosApp.UI
{
    public partial class ucFixMonthsJv : XtraUserControl
    {
        public ucFixMonthsJv()
        {
            InitializeComponent();
        }
    }
}
