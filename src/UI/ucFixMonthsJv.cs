/*
 * Lets the user pick a month and year, both defaulting to today's, and on Fix passes them to
 * PosSettingClass.FixJvMonths. The string that method returns through its out parameter is shown
 * in the result label, and any exception is shown in a message box instead.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WinPosApp.Models;

namespace WinPosApp.UI
{
    /// <summary>
    /// Renumbers the vouchers of one month in date order and shows the server's report of it.
    /// </summary>
    public partial class ucFixMonthsJv : XtraUserControl
    {
        public ucFixMonthsJv()
        {
            InitializeComponent();
        }

        private void ucFixMonthsJv_Load(object sender, EventArgs e)
        {
            spinEditMonth.EditValue = DateTime.Today.Month;
            spinEditYear.EditValue = DateTime.Today.Year;
        }

        private void simpleButtonFix_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 turns a null EditValue into 0, so an emptied spin editor sends
                // month or year 0 to the server instead of failing here.
                new PosSettingClass().FixJvMonths(Convert.ToInt32(spinEditMonth.EditValue), Convert.ToInt32(spinEditYear.EditValue), out string GetNbr);
                // The label changes only when the call returns, so after an exception it still
                // shows the previous run's result.
                labelControlResult.Text = GetNbr;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Fix sequence error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
