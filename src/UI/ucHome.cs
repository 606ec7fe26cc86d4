/*
 * Fills a read-only grid with rows from GetData.getForHome once, when the control loads, asking
 * for the range from today to today. If the call fails, the message is shown and the grid stays
 * unbound.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WinPosApp.Models;

namespace WinPosApp.UI
{
    /// <summary>
    /// The home page: today's transactions.
    /// </summary>
    public partial class ucHome : DevExpress.XtraEditors.XtraUserControl
    {
        public ucHome()
        {
            InitializeComponent();
        }

        WinPosApp.Models.GetData GetRecords = new WinPosApp.Models.GetData();

        private void ucHome_Load(object sender, EventArgs e)
        {
            try
            {
                // Both bounds are DateTime.Today, taken at load. A control left open past midnight
                // keeps the earlier day's rows, because nothing here reloads it. TotalRows is read
                // but not used.
                DataTable dt_Home = GetRecords.getForHome(1, 0, "", "", "", DateTime.Today, DateTime.Today, out int TotalRows);
                gridControl1.DataSource = dt_Home;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
