using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WinPosApp.Models;

namespace WinPosApp.Views
{
    /// <summary>
    /// The trial balance of a period of years: each account's debit, credit and balance per
    /// currency, and below the period's journal totals per ledger.
    /// </summary>
    public partial class TrialBalanceForm : XtraForm
    {
        public TrialBalanceForm()
        {
            InitializeComponent();
        }

        GetData GetRecords = new GetData();

        private void TrialBalanceForm_Load(object sender, EventArgs e)
        {
            barEditItemFrYear.EditValue = DateTime.Today.Year;
            barEditItemToYear.EditValue = DateTime.Today.Year;
            GetTrial();
        }

        private void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetTrial();
        }

        /// <summary>
        /// Ledgers are the first three characters of the account codes, the length getTrialJv
        /// groups by; its dates go as yyyy-MM-dd text.
        /// </summary>
        void GetTrial()
        {
            try
            {
                int FrYear = Convert.ToInt32(barEditItemFrYear.EditValue);
                int ToYear = Convert.ToInt32(barEditItemToYear.EditValue);
                gridControlTrial.DataSource = GetRecords.getTrialBalance(1, FrYear, ToYear);
                gridControlJv.DataSource = GetRecords.getTrialJv(3, 0, FrYear + "-01-01", ToYear + "-12-31");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
