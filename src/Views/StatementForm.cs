using DevExpress.XtraEditors;

namespace WinPosApp.Views
{
    public partial class StatementForm : XtraForm
    {
        public StatementForm()
        {
            InitializeComponent();
        }
    }
}
