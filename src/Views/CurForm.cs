using DevExpress.XtraEditors;

namespace Alpha_pos.Views
{
    public partial class CurForm : XtraForm
    {
        public CurForm()
        {
            InitializeComponent();
        }
    }
}
