/*
 * A subclass sets InvType before Load runs, and every query, button visibility and dialog choice
 * reads it. Edit, Delete and Discount all start from ChosenInvoice, which stops them when no row
 * is focused. Each dialog close and each successful delete reloads the grid through GetInvoices.
 * The discount dialog is the only one that reloads nothing.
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
    /// The invoices of one type (OPN, PUR or SAL, set by ucOpnInvoices, ucPurInvoices and
    /// ucSalInvoices) for a date range; opens StockInvoiceForm to add or edit one and deletes one.
    /// The purchase and sales lists also list their returns (PRT, SRT), which open in
    /// StockReturnInvoice, and the sales list opens a client discount.
    /// </summary>
    public partial class ucStockInvoices : XtraUserControl
    {
        /// <summary>
        /// Read on Load and on every action, so it must be set before the Load event fires.
        /// </summary>
        protected string InvType;

        WinPosApp.Models.GetData GetRecords = new WinPosApp.Models.GetData();
        WinPosApp.Models.SetUpdate SetRecords = new WinPosApp.Models.SetUpdate();
        DataTable dt_Invoices = new DataTable();
        /// <summary>
        /// Maps SAL to SRT and every other type to PRT; for OPN the merge is skipped and the Return
        /// button is hidden.
        /// </summary>
        string ReturnType => InvType == "SAL" ? "SRT" : "PRT";

        public ucStockInvoices()
        {
            InitializeComponent();
        }

        private void ucStockInvoices_Load(object sender, EventArgs e)
        {
            barButtonItemReturn.Visibility = InvType == "OPN" ? BarItemVisibility.Never : BarItemVisibility.Always;
            barButtonItemDiscount.Visibility = InvType == "SAL" ? BarItemVisibility.Always : BarItemVisibility.Never;
            barEditItemFrDate.EditValue = DateTime.Now.StartOfMonth();
            barEditItemToDate.EditValue = DateTime.Today;
            GetInvoices();
        }

        void GetInvoices()
        {
            try
            {
                // For SAL, the first query returns the SAL invoices for the range and the second
                // returns the SRT returns for the same range. Merge adds the second table's rows
                // to the first, so both kinds share one grid.
                dt_Invoices = GetRecords.getInvoices(1, 0, InvType, "", "", "", Convert.ToDateTime(barEditItemFrDate.EditValue), Convert.ToDateTime(barEditItemToDate.EditValue));
                if (InvType != "OPN")
                    dt_Invoices.Merge(GetRecords.getInvoices(1, 0, ReturnType, "", "", "", Convert.ToDateTime(barEditItemFrDate.EditValue), Convert.ToDateTime(barEditItemToDate.EditValue)));
                gridControl1.DataSource = dt_Invoices;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The focused invoice's row, or null (with a message) when there is none.</summary>
        DataRow ChosenInvoice()
        {
            // Negative handles mean no data row is focused, so GetDataRow is only reached with a
            // data row's handle.
            if (gridView1.FocusedRowHandle < 0 || gridView1.RowCount == 0)
            {
                XtraMessageBox.Show("Choose an invoice first", "No invoice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            return gridView1.GetDataRow(gridView1.FocusedRowHandle);
        }

        void OpenInvoice(string action, int invNbr)
        {
            using (var form = new StockInvoiceForm { Inv_Type = InvType, Action_Type = action, Inv_Nbr = invNbr })
            {
                form.ShowDialog();
            }
            // Runs after the dialog is disposed, whatever it returned, so both saves and cancels
            // reload the grid.
            GetInvoices();
        }

        void OpenReturn(string action, int invNbr)
        {
            // Uses ReturnType rather than InvType, so the return dialog gets SRT from the sales
            // list and PRT from the purchase list.
            using (var form = new StockReturnInvoice { Inv_Type = ReturnType, Action_Type = action, Inv_Nbr = invNbr })
            {
                form.ShowDialog();
            }
            GetInvoices();
        }

        private void barButtonItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetInvoices();
        }

        private void barButtonItemNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenInvoice("Add", 0);
        }

        private void barButtonItemEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = ChosenInvoice();
            if (row == null) return;
            // The row's own type picks the dialog: in the sales list an SRT row opens
            // StockReturnInvoice and a SAL row opens StockInvoiceForm.
            if (row["InvType"].ToString() == InvType) OpenInvoice("Edit", Convert.ToInt32(row["InvNbr"]));
            else OpenReturn("Edit", Convert.ToInt32(row["InvNbr"]));
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = ChosenInvoice();
            if (row == null) return;
            string type = row["InvType"].ToString();
            // Approval is checked for the row's type, so a return row is judged as a return and
            // not as the list's type.
            if (!new DeleteCaseAproved().IsStkCaseAproved(type))
            {
                XtraMessageBox.Show("This invoice type can not be deleted", "Delete denied", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string reason = XtraInputBox.Show("Reason of deleting invoice " + row["InvNbr"], "Delete Invoice", "");
            // A null, empty or whitespace reason stops the delete before anything is sent.
            if (string.IsNullOrWhiteSpace(reason)) return;
            try
            {
                // The month comes from the invoice's own date, so an invoice dated in month 3
                // passes 3. The trimmed reason and PublicVariables.UserName are sent with it. Only
                // a state of 1 counts as deleted and reloads the grid; any other state is shown as
                // not found.
                SetRecords.Delete_Invoice(1, Convert.ToInt32(row["InvNbr"]), type, Convert.ToDateTime(row["InvDate"]).Month, reason.Trim(), PublicVariables.UserName, out int state);
                if (state == 1)
                {
                    XtraMessageBox.Show("Invoice deleted", "Delete done", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    GetInvoices();
                }
                else
                {
                    XtraMessageBox.Show("Invoice not found", "Delete error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Delete error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemReturn_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenReturn("Add", 0);
        }

        private void barButtonItemDiscount_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = ChosenInvoice();
            if (row == null) return;
            // Passes the focused invoice's account, name, currency and number to DiscountForm.
            // CurCode is read from the row's table even though the grid shows no such column.
            using (var form = new DiscountForm
            {
                FromAcc_code = row["Account"].ToString(),
                Acc_Name = row["FullName"].ToString(),
                Cur_Code = row["CurCode"].ToString(),
                Cur_Sing = row["CurSign"].ToString(),
                InvoiceNbr = Convert.ToInt32(row["InvNbr"])
            })
            {
                form.ShowDialog();
            }
        }
    }
}
