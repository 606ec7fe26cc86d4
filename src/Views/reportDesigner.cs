using DevExpress.XtraEditors;

namespace WinPosApp.Views
{
    public partial class reportDesigner : XtraForm
    {
        public reportDesigner()
        {
            InitializeComponent();
        }
    }
}
