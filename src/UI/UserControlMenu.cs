using System;
using System.Drawing;

namespace WinPosApp.UI
{
    /// <summary>
    /// An item tile of the touch POS: picture, name and price; a click anywhere on it raises
    /// UserControlClicked.
    /// </summary>
    public partial class UserControlMenu : DevExpress.XtraEditors.XtraUserControl
    {
        public UserControlMenu()
        {
            InitializeComponent();
        }

        public event EventHandler UserControlClicked;

        public string Item_Code { get; set; }
        public string Item_Type { get; set; }
        public string MixCode { get; set; }
        public string ItemName { get => labelName.Text; set => labelName.Text = value; }
        public string ItemPrice { get => labelPrice.Text; set => labelPrice.Text = value; }
        public Image ImageName { get => pictureBoxImage.Image; set => pictureBoxImage.Image = value; }

        private void UserControlMenu_Click(object sender, EventArgs e)
        {
            UserControlClicked?.Invoke(this, e);
        }
    }
}
