using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WinPosApp.Models;

namespace WinPosApp.UI
{
    /// <summary>
    /// Creates a service type (code, name, colour, order); NewServiceForm shows it in a dialog.
    /// </summary>
    public partial class ucServiceTypes : XtraUserControl
    {
        public ucServiceTypes()
        {
            InitializeComponent();
        }

        SetUpdate UpdateFile = new SetUpdate();

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                int state = 0;
                // The colour is stored as its ARGB value, which the service lookups turn back
                // into a Color.
                UpdateFile.CreatUpdateServiceType(1, textEditCode.Text.Trim(), textEditName.Text.Trim(),
                    colorEditColor.Color.ToArgb(), Convert.ToInt32(spinEditOrder.Value), out state);
                if (state > 0)
                {
                    XtraMessageBox.Show("Data Saved Successfully", "Save Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("Type not saved: a new code and a name are needed", "Save Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Save Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
