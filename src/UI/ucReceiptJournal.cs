/*
 * Fills the account, cash-account and currency lookups on load, defaults the date range to the
 * current month and shows the vouchers in that range. Saving writes one voucher from the chosen
 * fields, with Jv_Type deciding which side is the account and which the cash account, then reloads
 * the grid and the balance. Deleting works on the focused grid row and refreshes the same two
 * views. GetJournal and GetBalance are the shared refresh steps, and each reads only the current
 * control values.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WinPosApp.Models;

namespace WinPosApp.UI
{
    /// <summary>
    /// Client Voucher: receives money from a client into a cash account (REC vouchers), lists the
    /// vouchers of a date range and deletes one with a reason. ucPayJournal is the same screen
    /// for cash payments (PAY), where the money goes from the cash account to the account.
    /// </summary>
    public partial class ucReceiptJournal : DevExpress.XtraEditors.XtraUserControl
    {
        public ucReceiptJournal()
        {
            InitializeComponent();
        }

        WinPosApp.Models.GetData GetRecords = new WinPosApp.Models.GetData();
        WinPosApp.Models.SetUpdate UpdateFile = new WinPosApp.Models.SetUpdate();
        /// <summary>
        /// Holds the last list read by GetJournal and serves as the grid's data source; each
        /// refresh replaces the table rather than refilling it.
        /// </summary>
        DataTable dt_Journal = new DataTable();
        /// <summary>
        /// Voucher type used by the account lookup, the journal query, the save and the delete; it
        /// is protected so a derived screen can set another type, and the save treats anything
        /// other than "REC" as the reverse direction.
        /// </summary>
        protected string Jv_Type = "REC";

        private void ucReceiptJournal_Load(object sender, EventArgs e)
        {
            try
            {
                // The list starts on the first day of the current month and ends now, so a fresh
                // screen shows the month to date.
                barEditItemFrDate.EditValue = DateTime.Now.StartOfMonth();
                barEditItemToDate.EditValue = DateTime.Now;
                dateEditDate.EditValue = DateTime.Now;

                // The accounts a voucher of this type is written for (_GetAllwithCode 16).
                lookUpEditAcc.Properties.DataSource = GetRecords.getAllFunction(16, 0, Jv_Type);
                lookUpEditAcc.Properties.ValueMember = "AccNumber";
                lookUpEditAcc.Properties.DisplayMember = "FullName";

                DataTable dtCash = GetRecords.getAllFunction(15, 5, "CASH");
                lookUpEditCash.Properties.DataSource = dtCash;
                lookUpEditCash.Properties.ValueMember = "AccNumber";
                lookUpEditCash.Properties.DisplayMember = "FullName";
                // The first cash account is preselected; with none, the lookup stays empty and a
                // save sends an empty string for it.
                if (dtCash.Rows.Count > 0) lookUpEditCash.EditValue = dtCash.Rows[0]["AccNumber"].ToString();

                DataTable dtCur = GetRecords.getAll(5);
                lookUpEditCur.Properties.DataSource = dtCur;
                lookUpEditCur.Properties.ValueMember = "CurCode";
                lookUpEditCur.Properties.DisplayMember = "CurName";
                // The currency flagged DefaultCur is preselected; if no row carries the flag, the
                // currency stays empty and GetBalance does nothing until one is chosen.
                DataRow dr = dtCur.AsEnumerable().FirstOrDefault(r => r.Field<bool>("DefaultCur"));
                if (dr != null) lookUpEditCur.EditValue = dr["CurCode"].ToString();

                GetJournal();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void GetJournal()
        {
            try
            {
                // The date range comes from the toolbar editors; the total row count returned
                // through the out argument is not used.
                dt_Journal = GetRecords.getJounalJv(3, 0, "", Jv_Type, Convert.ToDateTime(barEditItemFrDate.EditValue),
                    Convert.ToDateTime(barEditItemToDate.EditValue), 0, 0, out int TotalRows);
                gridControl1.DataSource = dt_Journal;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                XtraMessageBox.Show(ex.Message, "Load error Sql", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load error local", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The account's balance in the chosen currency, read as the Cash Sale reads it.
        /// </summary>
        private void GetBalance(object sender, EventArgs e)
        {
            // Has an event-handler signature and is also called after a save or a delete; it stops
            // while the account or currency is unset, since both are keys of the balance query.
            if (lookUpEditAcc.EditValue == null || lookUpEditCur.EditValue == null) return;
            DataTable dtBalances = GetRecords.getbalances(7, lookUpEditCur.EditValue.ToString(), lookUpEditAcc.EditValue.ToString(), "", "", DateTime.Now);
            // No balance row means a balance of zero.
            textEditBalance.EditValue = dtBalances.Rows.Count > 0 ? Convert.ToDecimal(dtBalances.Rows[0]["balance"]) : 0m;
        }

        private void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetJournal();
        }

        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string acc = Convert.ToString(lookUpEditAcc.EditValue);
                string cash = Convert.ToString(lookUpEditCash.EditValue);
                // A receipt goes from the client into the cash account, a payment the other way.
                bool rec = Jv_Type == "REC";
                // For REC, the account goes in the first account argument and the cash account in
                // the second; for any other type, such as PAY, they swap. An empty amount editor
                // converts to 0.
                UpdateFile.WriteCashJournal(1, dateEditDate.DateTime, rec ? acc : cash, rec ? cash : acc,
                    PublicVariables.BiosSerial, Convert.ToString(lookUpEditCur.EditValue), Jv_Type, textEditRef.Text.Trim(), 0,
                    textEditNote.Text.Trim(), Convert.ToDecimal(textEditAmount.EditValue), "", PublicVariables.UserName, out int State);
                // State 1 means the voucher was written.
                if (State == 1)
                {
                    // Only the amount is cleared, so several vouchers for the same account,
                    // currency and date can be entered in a row.
                    textEditAmount.EditValue = null;
                    GetJournal();
                    GetBalance(sender, EventArgs.Empty);
                }
                else
                {
                    XtraMessageBox.Show("The amount must be greater than zero and both accounts defined", "Operation Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Save Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the focused voucher after asking the reason; cancelling or an empty reason
        /// deletes nothing.
        /// </summary>
        private void barButtonItemDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DataRow dr = gridView1.GetFocusedDataRow();
                if (dr == null)
                {
                    XtraMessageBox.Show("No record Selected", "Delete failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string reason = XtraInputBox.Show("Reason for deleting voucher " + dr["JvNumber"], "Delete Voucher", "");
                if (string.IsNullOrWhiteSpace(reason)) return;
                // The voucher is identified by the date, number and type of the focused row; the
                // row's amount and the trimmed reason are sent with it.
                UpdateFile.Delete_ReceiptAmt(1, Convert.ToDateTime(dr["JvDate"]), Convert.ToInt32(dr["JvNumber"]), Jv_Type,
                    Convert.ToDecimal(dr["Amount"]), reason.Trim(), PublicVariables.UserName, out int State);
                if (State == 1)
                {
                    GetJournal();
                    GetBalance(sender, EventArgs.Empty);
                }
                else
                {
                    XtraMessageBox.Show("Cannot delete the voucher", "Delete failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Delete Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
