/*
 * Load fills the account and currency lookups from GetData.getAll, selects the default currency
 * and sets the dates. Preview requires both lookups to have a value. It then passes the chosen
 * account number, currency code and both dates to StatementModel, which produces the statement.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WinPosApp.Models;

namespace WinPosApp.Views
{
    /// <summary>
    /// Account statement: an account, a currency and a date range, previewed by StatementModel.
    /// </summary>
    public partial class StatementForm : XtraForm
    {
        public StatementForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The field initializer runs before the constructor body, so this is ready by the time
        /// Load runs.
        /// </summary>
        GetData getAllStored = new GetData();

        /// <summary>Starts on the default currency and the current month.</summary>
        private void StatementForm_Load(object sender, EventArgs e)
        {
            try
            {
                lookUpEditAcc.Properties.DataSource = getAllStored.getAll(21);
                // Because of ValueMember, EditValue holds the account number rather than the
                // displayed name. That is the value Preview passes on.
                lookUpEditAcc.Properties.ValueMember = "AccNumber";
                lookUpEditAcc.Properties.DisplayMember = "FullName";

                lookUpEditCur.Properties.DataSource = getAllStored.getAll(5);
                lookUpEditCur.Properties.ValueMember = "CurCode";
                lookUpEditCur.Properties.DisplayMember = "CurName";
                // This is set after DataSource and ValueMember so the code can match a row in the
                // list.
                lookUpEditCur.EditValue = new CurInfoClass().DefaultCurrencyCode;

                dateEditFrom.EditValue = DateTime.Today.StartOfMonth();
                dateEditTo.EditValue = DateTime.Today.EndOfMonth();
            }
            catch (Exception ex)
            {
                // If loading fails here, the lookups can stay without a value. Preview then shows
                // its warning instead of building a statement.
                XtraMessageBox.Show(ex.Message, "Load error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void simpleButtonPreview_Click(object sender, EventArgs e)
        {
            if (lookUpEditAcc.EditValue == null || lookUpEditCur.EditValue == null)
            {
                XtraMessageBox.Show("Choose an account and a currency", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Option 1: the postings of the range after the balance brought forward.
            new StatementModel(lookUpEditAcc.EditValue.ToString(), lookUpEditCur.EditValue.ToString(), dateEditFrom.DateTime, dateEditTo.DateTime, 1);
        }
    }
}
