/*
 * The caller sets the public fields and then shows the dialog. Load copies them into the labels
 * and editors once. Save reads the amount the user may have edited, not Rec_Amount, rejects
 * anything not above zero, and writes a single cash journal entry through
 * SetUpdate.WriteCashJournal. That entry carries the invoice number, the trimmed note,
 * PublicVariables.BiosSerial and PublicVariables.UserName. The caller learns the outcome from
 * Is_Rec_Saved after the dialog closes.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using WinPosApp.Models;

namespace WinPosApp.Views
{
    /// <summary>
    /// Takes a payment for a saved invoice: the amount received goes from the client's account
    /// (FromAcc_code) to the cash account (ToAcc_Code) as one cash voucher of type Inv_Type.
    /// </summary>
    public partial class RecieptForm : DevExpress.XtraEditors.DirectXForm
    {
        private SetUpdate UpdateFile = new SetUpdate();
        public string Client_Code = string.Empty;
        public string Acc_Name = string.Empty;
        public string FromAcc_code = string.Empty;
        public string ToAcc_Code = string.Empty;
        public string Cur_Code = string.Empty;
        public string Cur_Sing = string.Empty;
        public string Notes = string.Empty;
        public string Inv_Type = "REC";
        public decimal Rec_Amount = 0;
        public decimal left_Amount_ll = 0;
        public decimal left_Amount_us = 0;
        public decimal Balance_ll = 0;
        public decimal Balance_us = 0;
        public int InvoiceNbr = 0;
        /// <summary>
        /// This is set to true only after a successful write, and the private setter keeps anything
        /// outside the class from setting it. Cancel, a failed write or an exception all leave it
        /// false.
        /// </summary>
        public bool Is_Rec_Saved { get; private set; }

        public RecieptForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The fields are read only here, so the caller must set them before the form loads.
        /// Changing them afterwards does not update the editors.
        /// </summary>
        private void RecieptForm_Load(object sender, EventArgs e)
        {
            labelControlAcc.Text = FromAcc_code;
            labelControlName.Text = Acc_Name;
            labelControlCur.Text = Cur_Sing;
            labelControlRegNbr.Text = "Invoice Nbr is " + InvoiceNbr.ToString();
            textEditLeftLL.EditValue = left_Amount_ll;
            textEditLeftUS.EditValue = left_Amount_us;
            textEditRecAmount.EditValue = Rec_Amount;
            memoEdit1.Text = Notes;
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The result of TryParse is ignored, so text that cannot be parsed leaves amount
                // at 0. The next check then rejects it: both "abc" and "0" show the same warning.
                decimal.TryParse(textEditRecAmount.Text, out decimal amount);
                if (amount <= 0)
                {
                    XtraMessageBox.Show("The received amount must be greater than zero", "Invalid Amount", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The entry is stamped with the time of saving. It moves money from FromAcc_code
                // to ToAcc_Code in Cur_Code.
                UpdateFile.WriteCashJournal(1, DateTime.Now, FromAcc_code, ToAcc_Code, PublicVariables.BiosSerial, Cur_Code, Inv_Type, "",
                    InvoiceNbr, memoEdit1.Text.Trim(), amount, "", PublicVariables.UserName, out int state);
                // 1 means the voucher was written; the dialog then closes and the caller reads
                // Is_Rec_Saved.
                if (state == 1)
                {
                    Is_Rec_Saved = true;
                    Close();
                }
                else
                {
                    XtraMessageBox.Show("Something wrong or missing", "Operation Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the write leaves the form open and Is_Rec_Saved false, so the
                // user can try again.
                XtraMessageBox.Show(ex.Message, "Save Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This closes the dialog without writing anything.
        /// </summary>
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
