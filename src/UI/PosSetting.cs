/*
 * Fills the setting editors on Load and writes them back on Save. Load binds every lookup list
 * first and then applies the stored settings row, so each EditValue can match a row in its list.
 * SettingTable, kept from Load, later decides whether Save passes 1 or 2 to UpdateSetting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WinPosApp.Models;

namespace WinPosApp.UI
{
    /// <summary>
    /// The till's settings row (_GetAll option 6): default currencies, accounts, warehouse and
    /// unit, and the VAT and discount switches. The screens that sell and buy read it on opening.
    /// </summary>
    public partial class PosSetting : XtraUserControl
    {
        public PosSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A single PosSettingClass serves every read on Load and the save.
        /// </summary>
        PosSettingClass SettingClass = new PosSettingClass();
        /// <summary>
        /// Replaced in Load by the settings query; if Load fails before that point, it stays empty
        /// and Save passes 1.
        /// </summary>
        DataTable SettingTable = new DataTable();

        private void PosSetting_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable curTable = SettingClass.getAll(5);
                // The other-currency list gets a Copy of curTable, so the "No" row that AddNo
                // appends lands only in the copy and the default currency list never offers it.
                SetLookUp(lookUpEditCur, curTable, "CurCode", "CurName");
                // "No" is the settings value for no other currency, no warehouse column and no
                // unit column, so each of these lists offers it.
                SetLookUp(lookUpEditOtherCur, AddNo(curTable.Copy(), "CurCode", "CurName"), "CurCode", "CurName");
                SetLookUp(lookUpEditWhs, AddNo(SettingClass.getAll(12), "WhsCode", "WarehouseName"), "WhsCode", "WarehouseName");
                SetLookUp(lookUpEditUnit, AddNo(SettingClass.getAll(1), "unitcode", "describe"), "unitcode", "describe");
                // One account table is bound to all eleven account editors, so each offers the
                // same rows, with AccNumber as the value.
                DataTable accTable = SettingClass.getAll(21);
                foreach (LookUpEdit account in new[] { lookUpEditCash, lookUpEditVisa, lookUpEditSales, lookUpEditSalesDisc, lookUpEditSalesVat,
                    lookUpEditPur, lookUpEditPurDisc, lookUpEditPurVat, lookUpEditTrs, lookUpEditPurDefault, lookUpEditOpnDefault })
                {
                    SetLookUp(account, accTable, "AccNumber", "FullName");
                }

                // Read after the lists are bound so the values set below match their rows.
                SettingTable = SettingClass.getAll(6);
                // With no settings row, every editor stays empty and every check box stays
                // unchecked.
                if (SettingTable.Rows.Count > 0)
                {
                    DataRow dr = SettingTable.Rows[0];
                    // ToString of a DBNull column gives "", which matches no list row and leaves
                    // the editor blank.
                    lookUpEditCur.EditValue = dr["defCur"].ToString();
                    lookUpEditOtherCur.EditValue = dr["defOtherCur"].ToString();
                    lookUpEditWhs.EditValue = dr["defaultWhs"].ToString();
                    lookUpEditUnit.EditValue = dr["defaultUnit"].ToString();
                    lookUpEditCash.EditValue = dr["cachAcc"].ToString();
                    lookUpEditVisa.EditValue = dr["visaAcc"].ToString();
                    lookUpEditSales.EditValue = dr["salesAcc"].ToString();
                    lookUpEditSalesDisc.EditValue = dr["salesDiscAcc"].ToString();
                    lookUpEditSalesVat.EditValue = dr["salesVatAcc"].ToString();
                    lookUpEditPur.EditValue = dr["purAcc"].ToString();
                    lookUpEditPurDisc.EditValue = dr["purDiscAcc"].ToString();
                    lookUpEditPurVat.EditValue = dr["purVatAcc"].ToString();
                    lookUpEditTrs.EditValue = dr["trsAcc"].ToString();
                    lookUpEditPurDefault.EditValue = dr["purDefaultAcc"].ToString();
                    lookUpEditOpnDefault.EditValue = dr["opnDefaultAcc"].ToString();
                    // Convert.ToBoolean throws on DBNull; the catch then reports it, and the
                    // editors set above keep their values.
                    checkEditVat.Checked = Convert.ToBoolean(dr["withVat"]);
                    checkEditSalDisc.Checked = Convert.ToBoolean(dr["withSaleDisc"]);
                    checkEditPurDisc.Checked = Convert.ToBoolean(dr["withPurDisc"]);
                }
            }
            catch (Exception ex)
            {
                // The control stays usable, holding whatever lists and values were set before the
                // failure.
                XtraMessageBox.Show(ex.Message, "Load error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// EditValue then holds the valueMember column of the chosen row, while the editor shows
        /// its displayMember text.
        /// </summary>
        static void SetLookUp(LookUpEdit lookUp, DataTable table, string valueMember, string displayMember)
        {
            lookUp.Properties.DataSource = table;
            lookUp.Properties.ValueMember = valueMember;
            lookUp.Properties.DisplayMember = displayMember;
        }

        /// <summary>
        /// Appends to the given table itself and returns it, so callers that must keep the table
        /// untouched pass a Copy. Both named columns must accept the string "No", and every other
        /// column of the new row is left unset.
        /// </summary>
        static DataTable AddNo(DataTable table, string valueMember, string displayMember)
        {
            DataRow dr = table.NewRow();
            dr[valueMember] = "No";
            dr[displayMember] = "No";
            table.Rows.Add(dr);
            return table;
        }

        /// <summary>
        /// Gives null when nothing is chosen, otherwise the value as text, for example "No" for the
        /// appended row.
        /// </summary>
        static string Code(LookUpEdit lookUp)
        {
            return lookUp.EditValue?.ToString();
        }

        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // UpdateSetting overwrites this through its out parameter.
                int state = 0;
                // The settings row exists after the first run, so this is an update; an empty
                // table means the row is still to be created.
                SettingClass.UpdateSetting(Code(lookUpEditCur), Code(lookUpEditCash), Code(lookUpEditVisa), Code(lookUpEditSales),
                    Code(lookUpEditSalesDisc), Code(lookUpEditSalesVat), Code(lookUpEditPur), Code(lookUpEditPurDisc),
                    Code(lookUpEditPurVat), Code(lookUpEditTrs), Code(lookUpEditPurDefault), Code(lookUpEditOpnDefault),
                    Code(lookUpEditOtherCur), Code(lookUpEditWhs), Code(lookUpEditUnit),
                    checkEditVat.Checked, checkEditSalDisc.Checked, checkEditPurDisc.Checked,
                    SettingTable.Rows.Count > 0 ? 2 : 1, out state);
                // A positive state means saved. SettingTable is not reread afterwards, so the 1 or
                // 2 passed above stays as Load found it until the control loads again.
                if (state > 0)
                {
                    XtraMessageBox.Show("Settings saved", "Save Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("Settings not saved: choose a currency, the accounts, a warehouse and a unit (the other currency must differ from the default one)",
                        "Save failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from UpdateSetting are only reported; the editors keep what the user
                // chose, so the save can be retried.
                XtraMessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
