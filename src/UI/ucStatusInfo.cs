/*
 * Clicking Save sends the typed name, the fixed flag, the order and the colour as an ARGB value to
 * CreatUpdateStatus in add mode (option 1). The returned state picks the message: above zero means
 * saved, anything else means refused.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WinPosApp.Models;

namespace WinPosApp.UI
{
    /// <summary>
    /// Creates a service status (name, fixed, order, colour); NewServiceForm shows it in a dialog.
    /// </summary>
    public partial class ucStatusInfo : XtraUserControl
    {
        public ucStatusInfo()
        {
            InitializeComponent();
        }

        SetUpdate UpdateFile = new SetUpdate();

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                int state = 0;
                // Status code 0 lets the procedure give the next free number.
                UpdateFile.CreatUpdateStatus(1, 0, textEditName.Text.Trim(), checkEditFixed.Checked,
                    Convert.ToInt32(spinEditOrder.Value), colorEditColor.Color.ToArgb(), out state);
                // Zero or a negative state is a refusal, not an exception, so the editors keep
                // their values for another try.
                if (state > 0)
                {
                    XtraMessageBox.Show("Data Saved Successfully", "Save Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("Status not saved: a name is needed", "Save Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // An exception from the order conversion or from the save call is shown as a
                // message box, and the form stays open.
                XtraMessageBox.Show(ex.Message, "Save Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
