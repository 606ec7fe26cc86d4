/*
 * Keeps the account list. On load it fills the ledger and group lookups and the grid from three
 * getAll queries, then copies the focused grid row into the editors. Toolbar buttons move the
 * screen between states through enabledControl, and the shared option field carries the mode
 * chosen by Add or Edit through to Save. Save and Delete both call Update_Accounts and count any
 * row total above zero as success; they then reload every source and show the focused row. A zero
 * total or an exception shows a message box and leaves the editors as they are.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WinPosApp.Models;

namespace WinPosApp.UI
{
    /// <summary>
    /// The chart of accounts (clients, suppliers, cash and the others): add, edit and delete
    /// through _CreateUpdateAccount. These are the accounts every other screen's lookups list.
    /// </summary>
    public partial class ucAccounts : XtraUserControl
    {
        public ucAccounts()
        {
            InitializeComponent();
        }

        GetData getAllStored = new GetData();
        SetUpdate SetUpdateStored = new SetUpdate();

        /// <summary>The mode passed to Update_Accounts: 1 add, 2 edit, 3 delete.</summary>
        int option = 0;

        private void ucAccounts_Load(object sender, EventArgs e)
        {
            // The grid must be bound before rowclick reads the focused row; with no rows, only Add
            // stays enabled.
            getDataToGrid();
            rowclick();
        }

        void getDataToGrid()
        {
            // An exception stops at the failing call, so sources bound before it keep their new
            // data and later ones keep their old data.
            try
            {
                // The ValueMember codes are what rowclick writes into EditValue and what Save
                // reads back, so they must be the same codes stored on each account row.
                lookUpEditLedger.Properties.DataSource = getAllStored.getAll(22);
                lookUpEditLedger.Properties.ValueMember = "LedgerCode";
                lookUpEditLedger.Properties.DisplayMember = "LedgerName";

                lookUpEditGroup.Properties.DataSource = getAllStored.getAll(23);
                lookUpEditGroup.Properties.ValueMember = "GrpCode";
                lookUpEditGroup.Properties.DisplayMember = "GrpName";

                gridControlAccounts.DataSource = getAllStored.getAll(21);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "get data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Start: nothing to show, only Add. Click: a row is shown, Add, Edit and Delete. Add and
        /// Edit: the editors are open, only Save and Undo; the grid is locked meanwhile.
        /// </summary>
        void enabledControl(string stateOfProcess)
        {
            // For example, "Click" turns on Add, Edit and Delete and keeps the editors and
            // Save/Undo off; any string other than Add, Edit or Click acts like Start.
            bool editing = stateOfProcess == "Add" || stateOfProcess == "Edit";
            AddButtonItem.Enabled = !editing;
            EditButtonItem.Enabled = stateOfProcess == "Click";
            DelButtonItem.Enabled = stateOfProcess == "Click";
            SaveButtonItem.Enabled = editing;
            UndoButtonItem.Enabled = editing;
            groupControlTexts.Enabled = editing;
            gridControlAccounts.Enabled = !editing;
            // Only Add unlocks the code, so an edit always saves under the code of the row being
            // edited.
            textEditCode.Enabled = stateOfProcess == "Add";
        }

        /// <summary>Shows the focused account in the editors.</summary>
        void rowclick()
        {
            DataRow dr = gridViewAccounts.GetFocusedDataRow();
            // The state is set before the null check, so an empty grid still disables Edit and
            // Delete while the editors keep their old text.
            enabledControl(dr == null ? "Start" : "Click");
            if (dr == null) return;
            textEditCode.Text = dr["AccNumber"].ToString();
            lookUpEditLedger.EditValue = dr["LedgerCode"].ToString();
            textEditName.Text = dr["FullName"].ToString();
            textEditNick.Text = dr["NickName"].ToString();
            lookUpEditGroup.EditValue = dr["GrpCode"].ToString();
            textEditAddress.Text = dr["AccAddress"].ToString();
            textEditEmail.Text = dr["AccEmail"].ToString();
            textEditMobile.Text = dr["SmsMobile"].ToString();
            textEditChart.Text = dr["ChartCode"].ToString();
            memoEditNotes.Text = dr["Notes"].ToString();
            // AccStatus must hold a number; any nonzero value ticks Active.
            checkEditActive.Checked = Convert.ToInt32(dr["AccStatus"]) != 0;
        }

        private void gridViewAccounts_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            rowclick();
        }

        private void AddButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            enabledControl("Add");
            // Only Save reads option, and it keeps its last value until the next Add or Edit.
            option = 1;
            textEditCode.Text = "";
            lookUpEditLedger.EditValue = null;
            textEditName.Text = "";
            textEditNick.Text = "";
            lookUpEditGroup.EditValue = null;
            textEditAddress.Text = "";
            textEditEmail.Text = "";
            textEditMobile.Text = "";
            textEditChart.Text = "";
            memoEditNotes.Text = "";
            // New accounts start as active.
            checkEditActive.Checked = true;
            textEditCode.Focus();
        }

        private void EditButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            enabledControl("Edit");
            option = 2;
            textEditName.Focus();
        }

        private void UndoButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Re-reading the focused row drops any typed changes and returns to the Click or Start
            // state; after an Add, this brings back the row that was focused before.
            rowclick();
        }

        private void SaveButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The trimmed code is kept so the same account can be found again after the
                // reload.
                string code = textEditCode.Text.Trim();
                // An empty chart code or group is taken from the ledger by the procedure.
                SetUpdateStored.Update_Accounts(option, Convert.ToString(lookUpEditLedger.EditValue), code, textEditName.Text.Trim(),
                    textEditNick.Text.Trim(), Convert.ToString(lookUpEditGroup.EditValue), textEditAddress.Text.Trim(),
                    textEditEmail.Text.Trim(), textEditMobile.Text.Trim(), textEditChart.Text.Trim(), PublicVariables.UserName,
                    memoEditNotes.Text.Trim(), checkEditActive.Checked ? 1 : 0, out int rowaffect);
                if (rowaffect > 0)
                {
                    getDataToGrid();
                    // LocateByValue finds the saved code in the reloaded data, and rowclick then
                    // shows that row and closes the editors.
                    gridViewAccounts.FocusedRowHandle = gridViewAccounts.LocateByValue("AccNumber", code);
                    rowclick();
                }
                else
                {
                    XtraMessageBox.Show("Cannot save the account: code exists or is empty, or the name is empty", "Save failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DelButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to delete this account ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // Delete sends only mode 3, the code and the user name; every other field is blank
                // or zero.
                SetUpdateStored.Update_Accounts(3, "", textEditCode.Text.Trim(), "", "", "", "", "", "", "", PublicVariables.UserName, "", 0, out int rowaffect);
                if (rowaffect > 0)
                {
                    getDataToGrid();
                    // After the reload, whichever row now has focus is shown, or the Start state
                    // if no rows are left.
                    rowclick();
                }
                else
                {
                    XtraMessageBox.Show("Cannot delete the account: it has postings or is in use", "Delete failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Delete Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
