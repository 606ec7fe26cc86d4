using DevExpress.XtraEditors;

namespace WinPosApp.Views
{
    public partial class NewPosDirectXForm : DirectXForm
    {
        /// <summary>
        /// Static, so every form instance shares one value.
        /// </summary>
        public static bool GetAllItemsFilter = true;
        /// <summary>
        /// Receipt printing starts off by default.
        /// </summary>
        public static bool With_Print = false;
    }
}
