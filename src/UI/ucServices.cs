/*
 * Load sets the From date with StartOfMonth and the To date to today, then fills the grid.
 * Refresh, and the close of each add or edit dialog, run the same query again, and each run
 * replaces the grid's data source with a new table. New passes number 0 to the dialog, while Edit
 * passes the ServiceNbr of the focused row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using WinPosApp.Models;
using WinPosApp.Views;

namespace WinPosApp.UI
{
    /// <summary>
    /// The service jobs of a date range (the month so far by default); opens NewServiceForm to add
    /// a job or to edit the focused one, and reloads the list after it closes.
    /// </summary>
    public partial class ucServices : XtraUserControl
    {
        WinPosApp.Models.GetData GetRecords = new WinPosApp.Models.GetData();
        /// <summary>
        /// Holds the last loaded table; each successful load replaces it instead of adding to it.
        /// </summary>
        DataTable dt_Services = new DataTable();

        public ucServices()
        {
            InitializeComponent();
        }

        private void ucServices_Load(object sender, EventArgs e)
        {
            barEditItemFrDate.EditValue = DateTime.Now.StartOfMonth();
            barEditItemToDate.EditValue = DateTime.Today;
            GetServices();
        }

        void GetServices()
        {
            try
            {
                // A date editor left empty gives DateTime.MinValue through Convert.ToDateTime, so
                // that end of the range is sent as MinValue.
                dt_Services = GetRecords.getServices(1, 0, "", Convert.ToDateTime(barEditItemFrDate.EditValue), Convert.ToDateTime(barEditItemToDate.EditValue), 0, 0, out int total);
                gridControl1.DataSource = dt_Services;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps what it showed before, because the assignment above is
                // skipped.
                XtraMessageBox.Show(ex.Message, "Load error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void OpenService(string action, int serviceNbr)
        {
            using (var form = new NewServiceForm { ActionType = action, ServiceNumber = serviceNbr })
            {
                form.ShowDialog();
            }
            // Reloads whether the dialog was saved or cancelled, since the ShowDialog result is
            // not checked.
            GetServices();
        }

        private void barButtonItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetServices();
        }

        private void barButtonItemNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenService("Add", 0);
        }

        private void barButtonItemEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A negative handle means no data row is focused.
            if (gridView1.FocusedRowHandle < 0 || gridView1.RowCount == 0)
            {
                XtraMessageBox.Show("Choose a service first", "No service", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            OpenService("Edit", Convert.ToInt32(gridView1.GetFocusedRowCellValue("ServiceNbr")));
        }
    }
}
