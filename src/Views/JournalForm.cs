/*
 * Keeps one journal voucher in the editing area, held in Jv_Type, Jv_Nbr, Jv_Year, Jv_Month and
 * the lines table bound to the lines grid, beside a paged list of the vouchers in the date range.
 * Load fills the lookups, sets the range to the current month, starts a new voucher and shows page
 * 1. A double click on the list copies a voucher's key and lines into the editing state. Save and
 * Delete send that state to SetUpdate and, when State comes back positive, start a new voucher and
 * reload the current page.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using WinPosApp.Models;

namespace WinPosApp.Views
{
    /// <summary>
    /// Journal vouchers: a new one is entered as lines of account, debit, credit and narration;
    /// the vouchers of the date range are listed page by page, and a double click opens one to
    /// change or delete it.
    /// </summary>
    public partial class JournalForm : XtraForm
    {
        public JournalForm()
        {
            InitializeComponent();
        }

        GetData GetRecords = new GetData();
        SetUpdate SetRecords = new SetUpdate();
        DataTable dt_Lines = new DataTable();
        /// <summary>
        /// The default currency for new lines. CreateTempTable reads it, so it must be set before
        /// the first NewJv.
        /// </summary>
        string Cur_Code;
        const int PageSize = 20;
        /// <summary>
        /// PageNbr is the page on show. TotalRows is the row count from the last list query and
        /// bounds Next and the page caption.
        /// </summary>
        int PageNbr = 1, TotalRows;
        // The voucher on the form: Jv_Nbr 0 is a new one. Numbers run per type and month.
        string Jv_Type = "GJV";
        /// <summary>
        /// Jv_Year and Jv_Month are set only when a voucher is opened; a new voucher takes them
        /// from the date at save.
        /// </summary>
        int Jv_Nbr, Jv_Year, Jv_Month;

        private void JournalForm_Load(object sender, EventArgs e)
        {
            try
            {
                repositoryItemLookUpEditAcc.DataSource = GetRecords.getAllFunction(16, 0, "GJV");
                repositoryItemLookUpEditCur.DataSource = GetRecords.getAll(5);
                // This runs before NewJv so that the CurCode column default gets a value;
                // otherwise lines would start without a currency.
                Cur_Code = new CurInfoClass().DefaultCurrencyCode;
                barEditItemFrDate.EditValue = DateTime.Today.StartOfMonth();
                barEditItemToDate.EditValue = DateTime.Today.EndOfMonth().Date;
                NewJv();
                LoadJournal(1);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void NewJv()
        {
            Jv_Type = "GJV";
            Jv_Nbr = 0;
            dateEditJv.EditValue = DateTime.Today;
            labelControlJv.Text = "New voucher";
            // A fresh table is bound, so the lines of the previous voucher are dropped.
            CreateTempTable();
        }

        /// <summary>
        /// The lines table, in the column order of the server's DetailJvTable type.
        /// </summary>
        void CreateTempTable()
        {
            dt_Lines = new DataTable();
            dt_Lines.Columns.Add("RowNumber", typeof(int));
            dt_Lines.Columns.Add("AccCode", typeof(string));
            dt_Lines.Columns.Add("AccName", typeof(string));
            dt_Lines.Columns.Add("Debit", typeof(decimal)).DefaultValue = 0m;
            dt_Lines.Columns.Add("Credit", typeof(decimal)).DefaultValue = 0m;
            dt_Lines.Columns.Add("JvDesc", typeof(string));
            // The default is copied when the table is built; a later change to Cur_Code reaches
            // only tables built afterwards.
            dt_Lines.Columns.Add("CurCode", typeof(string)).DefaultValue = Cur_Code;
            gridControlLines.DataSource = dt_Lines;
        }

        void LoadJournal(int page)
        {
            try
            {
                // The requested rows form a 1-based inclusive range, so page 3 asks for rows 41 to
                // 60. TotalRows returns the count of all matching rows.
                gridControlList.DataSource = GetRecords.getJounalJv(1, 0, "", "", Convert.ToDateTime(barEditItemFrDate.EditValue), Convert.ToDateTime(barEditItemToDate.EditValue),
                    (page - 1) * PageSize + 1, page * PageSize, out TotalRows);
                // a delete can empty the last page
                if (page > 1 && (page - 1) * PageSize >= TotalRows)
                {
                    LoadJournal(page - 1);
                    return;
                }
                PageNbr = page;
                // The page count is a ceiling division: 41 rows give (41+19)/20 = 3 pages. With no
                // rows the caption still shows 1.
                barStaticItemPage.Caption = "Page " + page + " / " + Math.Max(1, (TotalRows + PageSize - 1) / PageSize);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoadJournal(1);
        }

        private void barButtonItemPrev_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PageNbr > 1) LoadJournal(PageNbr - 1);
        }

        private void barButtonItemNext_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This moves on only when rows lie beyond the current page: page 2 with 40 rows stops,
            // and with 41 rows it goes on.
            if (PageNbr * PageSize < TotalRows) LoadJournal(PageNbr + 1);
        }

        private void barButtonItemNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewJv();
        }

        private void barButtonItemAddLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The new row gets the column defaults, 0 debit, 0 credit and the default currency.
            // RowNumber stays empty until Save numbers it.
            dt_Lines.Rows.Add(dt_Lines.NewRow());
            gridViewLines.FocusedColumn = gridColumnAccCode;
        }

        private void barButtonItemDelLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewLines.DeleteRow(gridViewLines.FocusedRowHandle);
        }

        private void gridViewList_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = gridViewList.GetFocusedDataRow();
            if (row == null) return;
            try
            {
                Jv_Type = row["JvType"].ToString();
                Jv_Nbr = Convert.ToInt32(row["JvNumber"]);
                Jv_Year = Convert.ToInt32(row["JvYear"]);
                Jv_Month = Convert.ToInt32(row["JvMonth"]);
                // Option 2 reads every type's voucher of that number in the month.
                DataTable dt = GetRecords.getJournalInfo(2, "", Jv_Nbr, Convert.ToInt32(row["JvDay"]), Jv_Month, Jv_Year);
                CreateTempTable();
                // The filter keeps the clicked voucher's type only. Values are added in
                // CreateTempTable's column order.
                foreach (DataRow r in dt.Select("JvType = '" + Jv_Type + "'"))
                    dt_Lines.Rows.Add(r["RowNumber"], r["AccCode"], r["AccName"], r["Debit"], r["Credit"], r["JvDesc"], r["CurCode"]);
                dateEditJv.EditValue = row["JvDate"];
                labelControlJv.Text = Jv_Type + " " + Jv_Nbr + " of " + Jv_Month + "/" + Jv_Year;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Open error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The server refuses a voucher whose debits and credits differ in a currency, a line
        /// without an account or with both or neither of a debit and a credit, and a changed
        /// voucher moved out of its month.
        /// </summary>
        private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // This commits the cell still being edited into dt_Lines; without it the last
                // typed value would not be sent.
                gridViewLines.CloseEditor();
                // The lines are numbered 1..n in table order, which fills the empty numbers of
                // added lines and the gaps left by deleted ones.
                for (int i = 0; i < dt_Lines.Rows.Count; i++) dt_Lines.Rows[i]["RowNumber"] = i + 1;
                DateTime Jv_Date = dateEditJv.DateTime;
                // Option 1 creates a voucher and option 2 changes one. For a change the opened
                // voucher's year and month are sent with the day of the date on the form.
                int option = Jv_Nbr == 0 ? 1 : 2;
                SetRecords.CreateUpdateJournal(dt_Lines, Jv_Date, option == 1 ? Jv_Date.Year : Jv_Year, option == 1 ? Jv_Date.Month : Jv_Month, Jv_Date.Day,
                    Jv_Nbr, Jv_Type, PublicVariables.UserName, PublicVariables.BiosSerial, option, out int State);
                // A positive State is shown as the number of the saved voucher; zero or less means
                // the server refused it.
                if (State > 0)
                {
                    XtraMessageBox.Show(Jv_Type + " " + State + " saved", "Journal", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    NewJv();
                    // The current page is reloaded, and LoadJournal steps back if that page is now
                    // past the end.
                    LoadJournal(PageNbr);
                }
                else
                {
                    XtraMessageBox.Show("Not saved: each line needs an account and a debit or a credit, the debits must equal the credits, and a voucher stays in its month", "Journal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Save error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new voucher is not stored yet, so there is nothing to delete.
            if (Jv_Nbr == 0) return;
            // Whether a delete is allowed is decided by the voucher type alone.
            if (!new DeleteCaseAproved().IsJournalCaseAproved(Jv_Type))
            {
                XtraMessageBox.Show("A " + Jv_Type + " voucher cannot be deleted here", "Journal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string reason = XtraInputBox.Show("Reason for deleting " + Jv_Type + " " + Jv_Nbr, "Delete voucher", "");
            // A blank reason stops the delete before the server is called.
            if (string.IsNullOrWhiteSpace(reason)) return;
            try
            {
                // The date carries only the voucher's year and month, so its day is set to 1.
                SetRecords.Delete_Journal(1, new DateTime(Jv_Year, Jv_Month, 1), Jv_Nbr, Jv_Type, reason.Trim(), PublicVariables.UserName, out int State);
                if (State > 0)
                {
                    XtraMessageBox.Show(Jv_Type + " " + Jv_Nbr + " deleted", "Journal", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    NewJv();
                    LoadJournal(PageNbr);
                }
                else
                {
                    XtraMessageBox.Show("Not deleted", "Journal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Delete error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
