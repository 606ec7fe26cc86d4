using DevExpress.XtraEditors;

namespace WinPosApp.Views
{
    public partial class ItemMovement : XtraForm
    {
        public ItemMovement()
        {
            InitializeComponent();
        }
    }
}
