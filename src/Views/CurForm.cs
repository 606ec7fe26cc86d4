/*
 * Shows the currencies in a read-only grid and lets the user add one, edit the focused one, or
 * change its rate. Focusing a row copies its cells into the side editors. Add and Edit set a mode
 * through enabledControl, which locks the grid and opens the editors and Save. Save passes the
 * editor values and the mode to CreatUpdateCur. A save or rate change that reports success goes
 * through Reload, which reads the table again, refocuses the changed code and refreshes
 * PublicVariables; one that fails leaves the mode and values in place and shows a warning.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WinPosApp.Models;

namespace Alpha_pos.Views
{
    /// <summary>
    /// The currencies: add or edit one (_CreatUpdateCur) and change a rate (_UpdateRateCur).
    /// </summary>
    public partial class CurForm : XtraForm
    {
        public CurForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both helpers are kept for the form's lifetime; CurTable is replaced, not refilled, on
        /// each reload.
        /// </summary>
        GetData getAllStored = new GetData();
        SetUpdate SetUpdateStored = new SetUpdate();
        DataTable CurTable = new DataTable();

        /// <summary>
        /// 1 add, 2 edit, as set by the Add and Edit buttons and passed to CreatUpdateCur.
        /// </summary>
        int option = 0;

        private void CurForm_Load(object sender, EventArgs e)
        {
            // The grid is filled once here; after that, only Reload fills it again.
            getDataToGrid();
        }

        void getDataToGrid()
        {
            try
            {
                // A failure leaves the previous table bound and shows the message, so the grid may
                // show stale data.
                CurTable = getAllStored.getAll(5);
                gridControlCur.DataSource = CurTable;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "get data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void rowclick()
        {
            int handle = gridViewCur.FocusedRowHandle;
            // A negative handle means no data row is focused, for example on an empty table, so
            // the editors keep their values.
            if (handle < 0) return;
            textEditCode.Text = gridViewCur.GetRowCellValue(handle, "CurCode").ToString();
            textEditName.Text = gridViewCur.GetRowCellValue(handle, "CurName").ToString();
            textEditSign.Text = gridViewCur.GetRowCellValue(handle, "CurSign").ToString();
            spinEditDigits.EditValue = gridViewCur.GetRowCellValue(handle, "CurDigits");
            // The radio items hold the strings "*" and "/", so the cell is turned into a string;
            // another type would not match any item and nothing would be selected.
            radioGroupBOper.EditValue = gridViewCur.GetRowCellValue(handle, "B_Oper").ToString();
            spinEditBRate.EditValue = gridViewCur.GetRowCellValue(handle, "B_Rate");
            radioGroupSOper.EditValue = gridViewCur.GetRowCellValue(handle, "S_Oper").ToString();
            spinEditSRate.EditValue = gridViewCur.GetRowCellValue(handle, "S_Rate");
            spinEditBlackRate.EditValue = gridViewCur.GetRowCellValue(handle, "Black_Rate");
            spinEditMinRate.EditValue = gridViewCur.GetRowCellValue(handle, "Min_Rate");
            // The BaseSec items hold the int values 0, 1 and 2, so the cell is converted to int to
            // match them.
            radioGroupBaseSec.EditValue = Convert.ToInt32(gridViewCur.GetRowCellValue(handle, "BaseSec"));
            checkEditDefault.Checked = Convert.ToBoolean(gridViewCur.GetRowCellValue(handle, "DefaultCur"));
        }

        private void gridViewCur_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // This also runs when Reload refocuses a row, so the editors show the values just
            // saved.
            rowclick();
        }

        /// <summary>
        /// The editors and Save are open only while adding or editing, the grid only outside; the
        /// code is typed only for a new currency.
        /// </summary>
        void enabledControl(int newOption)
        {
            // Mode 0 is browsing. For example, enabledControl(2) opens the editors and Save,
            // disables the grid and leaves the code box closed, so an edit cannot change the key.
            option = newOption;
            groupControlCur.Enabled = option > 0;
            gridControlCur.Enabled = option == 0;
            barButtonItemSave.Enabled = option > 0;
            textEditCode.Enabled = option == 1;
        }

        private void barButtonItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Mode 1 opens the code box; the defaults below then replace the focused row's values.
            enabledControl(1);
            textEditCode.Text = "";
            textEditName.Text = "";
            textEditSign.Text = "";
            spinEditDigits.EditValue = 2;
            radioGroupBOper.EditValue = "*";
            spinEditBRate.EditValue = 1m;
            radioGroupSOper.EditValue = "*";
            spinEditSRate.EditValue = 1m;
            spinEditBlackRate.EditValue = 0m;
            spinEditMinRate.EditValue = 0m;
            radioGroupBaseSec.EditValue = 0;
            checkEditDefault.Checked = false;
        }

        private void barButtonItemEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The editors already hold the focused row, copied by rowclick, so only the mode
            // changes.
            enabledControl(2);
        }

        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int state = 0;
                // The trimmed code is kept so that Reload can find the row again after the save.
                string code = textEditCode.Text.Trim();
                SetUpdateStored.CreatUpdateCur(option, code, textEditName.Text.Trim(), textEditSign.Text.Trim(),
                    Convert.ToInt32(spinEditDigits.Value), Convert.ToString(radioGroupBOper.EditValue), spinEditBRate.Value,
                    Convert.ToString(radioGroupSOper.EditValue), spinEditSRate.Value, spinEditBlackRate.Value, spinEditMinRate.Value,
                    Convert.ToInt32(radioGroupBaseSec.EditValue), checkEditDefault.Checked, out state);
                // A positive state means the row was written. Otherwise the form stays in the same
                // mode so the user can correct the values and press Save again.
                if (state > 0)
                {
                    enabledControl(0);
                    Reload(code);
                }
                else
                {
                    // The warning lists the conditions the save checks, because state carries no
                    // reason.
                    XtraMessageBox.Show("Currency not saved: the code must be new, the name given, the rates above zero, and one base, one second and one default currency kept",
                        "Save failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // An exception also leaves the mode unchanged.
                XtraMessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks the new exchange rate of the focused currency; for the base or the second currency
        /// it is the rate between the two.
        /// </summary>
        private void barButtonItemRate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int handle = gridViewCur.FocusedRowHandle;
                // With no data row focused, the button does nothing.
                if (handle < 0) return;
                string code = gridViewCur.GetRowCellValue(handle, "CurCode").ToString();
                string rate = XtraInputBox.Show("New rate of " + gridViewCur.GetRowCellValue(handle, "CurName"), "Change Rate", "");
                // A cancelled box gives null: nothing changes.
                if (rate == null) return;
                int state = 0;
                // Input that is not a number, including an empty box, makes Convert.ToDecimal
                // throw, and the catch below reports it. This path works in browse mode and does
                // not use the form's option.
                new CurInfoClass().ChangeRate(code, Convert.ToDecimal(rate), 1, out state);
                if (state > 0)
                {
                    Reload(code);
                }
                else
                {
                    XtraMessageBox.Show("Rate not changed: it must be above zero", "Change Rate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Change Rate Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After a saved change: the list read again with the currency focused, and the open
        /// program's copies of the rates.
        /// </summary>
        void Reload(string code)
        {
            getDataToGrid();
            // The focus is located after the reload because row handles refer to the new table;
            // setting it fires FocusedRowChanged.
            gridViewCur.FocusedRowHandle = gridViewCur.LocateByValue("CurCode", code);
            SetPublicVariables();
        }

        /// <summary>
        /// MainView copied the currency values into PublicVariables at load; a change made here is
        /// written to them again so that the open program converts with it.
        /// </summary>
        void SetPublicVariables()
        {
            // It is created only after a reported success, from Reload.
            CurInfoClass CurClass = new CurInfoClass();
            PublicVariables.BaseCurCode = CurClass.BaseCurrencyCode;
            PublicVariables.SecCurCode = CurClass.SecondCurrencyCode;
            PublicVariables.BaseCurName = CurClass.BaseCurrencyName;
            PublicVariables.SecCurName = CurClass.SecondCurrencyName;
            PublicVariables.BaseRate = Convert.ToDecimal(CurClass.BaseRate);
            PublicVariables.SecRate = Convert.ToDecimal(CurClass.SecondRate);
            PublicVariables.BaseSign = CurClass.BaseCurrencySign;
            PublicVariables.SecSign = CurClass.SecondCurrencySign;
            PublicVariables.BaseOper = CurClass.BaseOperator;
            PublicVariables.SecOper = CurClass.SecondOperator;
        }

        private void barButtonItemExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing discards any unsaved editor values; no prompt is shown.
            this.Close();
        }
    }
}
