/*
 * Maintains ledgers with a grid, an editor panel and a toolbar. Loading binds the ledger-type
 * lookup and the grid, and then rowclick copies the focused row into the editors and sets which
 * buttons work. Add or Edit stores a mode in option and unlocks the panel. Save and Delete call
 * CreatUpdateLedger, and on a nonzero row count they reload both lists and show the current row
 * again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WinPosApp.Models;

namespace WinPosApp.UI
{
    /// <summary>
    /// The ledgers accounts belong to: add, edit and delete through CreatUpdateLedger
    /// (_CreateUpdateLedger). A ledger's type is the account group its accounts take by default.
    /// </summary>
    public partial class ucLedgerAcc : XtraUserControl
    {
        public ucLedgerAcc()
        {
            InitializeComponent();
        }

        GetData getAllStored = new GetData();
        SetUpdate SetUpdateStored = new SetUpdate();

        /// <summary>The mode passed to CreatUpdateLedger: 1 add, 2 edit, 3 delete.</summary>
        int option = 0;

        private void ucLedgerAcc_Load(object sender, EventArgs e)
        {
            // Binding comes before rowclick so that the toolbar state matches the loaded data. An
            // empty table gives the Start state, and a focused row gives Click.
            getDataToGrid();
            rowclick();
        }

        void getDataToGrid()
        {
            try
            {
                // The lookup is bound by GrpCode, so the LedgerType text that rowclick assigns
                // selects an entry only when it equals one of these codes.
                lookUpEditType.Properties.DataSource = getAllStored.getAll(23);
                lookUpEditType.Properties.ValueMember = "GrpCode";
                lookUpEditType.Properties.DisplayMember = "GrpName";

                gridControlLedgers.DataSource = getAllStored.getAll(22);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "get data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The same states as the accounts screen: Start, Click, Add and Edit.</summary>
        void enabledControl(string stateOfProcess)
        {
            // In Add and Edit the grid is disabled, so a focus change cannot fire rowclick and
            // overwrite the editors in the middle of editing.
            bool editing = stateOfProcess == "Add" || stateOfProcess == "Edit";
            AddButtonItem.Enabled = !editing;
            EditButtonItem.Enabled = stateOfProcess == "Click";
            DelButtonItem.Enabled = stateOfProcess == "Click";
            SaveButtonItem.Enabled = editing;
            UndoButtonItem.Enabled = editing;
            groupControlTexts.Enabled = editing;
            gridControlLedgers.Enabled = !editing;
            // The code is what Save and Delete send to identify the ledger, and what Save searches
            // for afterwards, so it can be typed only when adding.
            textEditCode.Enabled = stateOfProcess == "Add";
        }

        /// <summary>Shows the focused ledger in the editors.</summary>
        void rowclick()
        {
            DataRow dr = gridViewLedgers.GetFocusedDataRow();
            // With no focused row, as in an empty grid, only Add stays enabled and the editors
            // keep whatever they held before.
            enabledControl(dr == null ? "Start" : "Click");
            if (dr == null) return;
            textEditCode.Text = dr["LedgerCode"].ToString();
            textEditName.Text = dr["LedgerName"].ToString();
            lookUpEditType.EditValue = dr["LedgerType"].ToString();
            // FixType goes through Convert.ToBoolean, so the column may hold a bool or the text
            // True or False.
            checkEditFix.Checked = Convert.ToBoolean(dr["FixType"]);
            memoEditNote.Text = dr["LedgerNote"].ToString();
        }

        private void gridViewLedgers_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            rowclick();
        }

        private void AddButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            enabledControl("Add");
            // Save reads option as 1 and sends the new code typed below.
            option = 1;
            textEditCode.Text = "";
            textEditName.Text = "";
            lookUpEditType.EditValue = null;
            checkEditFix.Checked = false;
            memoEditNote.Text = "";
            textEditCode.Focus();
        }

        private void EditButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            enabledControl("Edit");
            // The code editor stays disabled, so Save sends the focused ledger's existing code
            // with option 2.
            option = 2;
            textEditName.Focus();
        }

        private void UndoButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This re-reads the focused row, which discards unsaved edits and leaves editing mode.
            // Add and Edit each set option again before Save can be clicked.
            rowclick();
        }

        private void SaveButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string code = textEditCode.Text.Trim();
                SetUpdateStored.CreatUpdateLedger(option, code, textEditName.Text.Trim(), Convert.ToString(lookUpEditType.EditValue),
                    checkEditFix.Checked, memoEditNote.Text.Trim(), out int rowaffect);
                // Only a positive row count counts as success. A count of 0 means
                // CreatUpdateLedger refused the change, and the warning lists the usual reasons.
                if (rowaffect > 0)
                {
                    getDataToGrid();
                    // After the reload, focus moves to the row holding the saved code, so the user
                    // sees the record they just saved.
                    gridViewLedgers.FocusedRowHandle = gridViewLedgers.LocateByValue("LedgerCode", code);
                    // This is called explicitly because assigning the same handle does not raise
                    // FocusedRowChanged, and the panel must still leave editing mode.
                    rowclick();
                }
                else
                {
                    XtraMessageBox.Show("Cannot save the ledger: code exists or is empty, or the name is empty", "Save failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DelButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to delete this ledger ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // Delete needs only the code with mode 3, so the other arguments are sent blank.
                SetUpdateStored.CreatUpdateLedger(3, textEditCode.Text.Trim(), "", "", false, "", out int rowaffect);
                if (rowaffect > 0)
                {
                    getDataToGrid();
                    // After the reload, the editors show whichever row the grid now focuses, or
                    // Start when the grid is empty.
                    rowclick();
                }
                else
                {
                    XtraMessageBox.Show("Cannot delete the ledger: it is fixed or has accounts", "Delete failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Delete Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
