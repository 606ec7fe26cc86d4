using DevExpress.XtraEditors;

namespace WinPosApp.Views
{
    public partial class TrialBalanceForm : XtraForm
    {
        public TrialBalanceForm()
        {
            InitializeComponent();
        }
    }
}
