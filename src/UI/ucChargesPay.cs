using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using WinPosApp.Models;

namespace WinPosApp.UI
{
    /// <summary>
    /// Pay Charges: the charge types (code, journal type, charge account, name, fixed, note) and
    /// paying a charge of the focused type from a cash account. ucIncomes is the same screen for
    /// the income types (INC), where an income is received into the cash account.
    /// </summary>
    public partial class ucChargesPay : DevExpress.XtraEditors.XtraUserControl
    {
        public ucChargesPay()
        {
            InitializeComponent();
        }

        WinPosApp.Models.GetData GetRecords = new WinPosApp.Models.GetData();
        WinPosApp.Models.SetUpdate UpdateFile = new WinPosApp.Models.SetUpdate();
        DataTable dt_Types = new DataTable();
        protected string Jv_Type = "CHG";

        /// <summary>
        /// The mode sent with the type: 1 add, 2 edit, as set by the Add and Edit buttons.
        /// </summary>
        int option = 0;

        private void ucChargesPay_Load(object sender, EventArgs e)
        {
            try
            {
                lookUpEditAcc.Properties.DataSource = GetRecords.getAllFunction(15, 0, Jv_Type == "INC" ? "INCOME" : "EXPENSE");
                lookUpEditAcc.Properties.ValueMember = "AccNumber";
                lookUpEditAcc.Properties.DisplayMember = "FullName";

                DataTable dtCash = GetRecords.getAllFunction(15, 5, "CASH");
                lookUpEditCash.Properties.DataSource = dtCash;
                lookUpEditCash.Properties.ValueMember = "AccNumber";
                lookUpEditCash.Properties.DisplayMember = "FullName";
                if (dtCash.Rows.Count > 0) lookUpEditCash.EditValue = dtCash.Rows[0]["AccNumber"].ToString();

                enabledControl(false);
                GetTypes();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A new data source focuses its first row, which fills the editors.
        /// </summary>
        void GetTypes()
        {
            dt_Types = GetRecords.getAll(Jv_Type == "INC" ? 25 : 24);
            gridControl1.DataSource = dt_Types;
        }

        /// <summary>
        /// The type editors are open only while adding or editing; the grid, the other buttons and
        /// paying are closed until the type is saved or undone.
        /// </summary>
        void enabledControl(bool editing)
        {
            groupControlTexts.Enabled = SaveButtonItem.Enabled = UndoButtonItem.Enabled = editing;
            gridControl1.Enabled = groupControlPay.Enabled = !editing;
            AddButtonItem.Enabled = EditButtonItem.Enabled = DelButtonItem.Enabled = !editing;
        }

        void rowclick()
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr == null) return;
            textEditCode.Text = dr[gridColumnCode.FieldName].ToString();
            textEditJvType.Text = dr["JvType"].ToString();
            lookUpEditAcc.EditValue = dr[gridColumnAcc.FieldName].ToString();
            textEditName.Text = dr[gridColumnName.FieldName].ToString();
            checkEditFix.EditValue = Convert.ToBoolean(dr["FixType"]);
            textEditNote.Text = dr[gridColumnNote.FieldName].ToString();
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            rowclick();
        }

        private void AddButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            option = 1;
            enabledControl(true);
            textEditCode.Enabled = true;
            textEditCode.Text = "";
            textEditJvType.Text = Jv_Type;
            lookUpEditAcc.EditValue = null;
            textEditName.Text = "";
            checkEditFix.EditValue = false;
            textEditNote.Text = "";
        }

        private void EditButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            option = 2;
            enabledControl(true);
            textEditCode.Enabled = false;
        }

        private void UndoButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            enabledControl(false);
            // Reloads the focused row, discarding the unsaved edits.
            rowclick();
        }

        private void SaveButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveRecord(option);
        }

        private void DelButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to delete This Type ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveRecord(3);
            }
        }

        /// <summary>
        /// Option 1 adds, 2 edits and 3 deletes the type in the editors; State 1 means done.
        /// </summary>
        void SaveRecord(int opt)
        {
            try
            {
                string code = textEditCode.Text.Trim();
                int State;
                if (Jv_Type == "INC")
                    UpdateFile.CreatUpdateIncomeAcc(opt, code, textEditJvType.Text.Trim(), Convert.ToString(lookUpEditAcc.EditValue),
                        textEditName.Text.Trim(), checkEditFix.Checked, textEditNote.Text.Trim(), out State);
                else
                    UpdateFile.CreatUpdateChargeAcc(opt, code, textEditJvType.Text.Trim(), Convert.ToString(lookUpEditAcc.EditValue),
                        textEditName.Text.Trim(), checkEditFix.Checked, textEditNote.Text.Trim(), out State);
                if (State == 1)
                {
                    enabledControl(false);
                    GetTypes();
                    int rowHandle = gridView1.LocateByValue(gridColumnCode.FieldName, code);
                    if (rowHandle >= 0) gridView1.FocusedRowHandle = rowHandle;
                }
                else if (opt == 3)
                {
                    XtraMessageBox.Show("Cannot delete a fixed type", "Delete failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    XtraMessageBox.Show("Code, name and account must be defined, and a new code must not exist", "Save failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes a voucher of the focused type for the amount, dated today in the default
        /// currency. A charge is paid out of the cash account; an income is received into it.
        /// </summary>
        private void simpleButtonPay_Click(object sender, EventArgs e)
        {
            try
            {
                string acc = Convert.ToString(lookUpEditAcc.EditValue);
                string cash = Convert.ToString(lookUpEditCash.EditValue);
                bool inc = Jv_Type == "INC";
                UpdateFile.WriteChargeJv(1, inc ? cash : acc, inc ? acc : cash, inc ? lookUpEditCash.Text : lookUpEditAcc.Text,
                    inc ? lookUpEditAcc.Text : lookUpEditCash.Text, textEditJvType.Text.Trim(), 0, textEditDesc.Text.Trim(),
                    DateTime.Now.Year, Convert.ToDecimal(textEditAmount.EditValue), PublicVariables.UserName, PublicVariables.PostCodeUser, out int State);
                // State is the number of the voucher written, 0 when refused.
                if (State > 0)
                {
                    textEditAmount.EditValue = null;
                    XtraMessageBox.Show("Voucher " + State + " is registered", "Save Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("The amount must be greater than zero and a type selected", "Operation Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Save Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
