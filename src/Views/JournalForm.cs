using DevExpress.XtraEditors;

namespace WinPosApp.Views
{
    public partial class JournalForm : XtraForm
    {
        public JournalForm()
        {
            InitializeComponent();
        }
    }
}
