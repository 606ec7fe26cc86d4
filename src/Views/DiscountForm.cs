/*
 * Shows a client account's balance in two currencies, lets the user enter a discount no larger
 * than that balance, pick a target account from a lookup, and post the discount as a cash journal
 * entry. The caller fills the public fields (account code, name, currency code and sign, invoice
 * number) before the form loads. Load fetches the balance and derives both currency figures, then
 * FillData pushes them into the controls. Editing the amount rebuilds the note and turns the post
 * button on or off, and the post click writes the journal and reports the returned flag.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WinPosApp.Models;

namespace WinPosApp.Views
{
    public partial class DiscountForm : DevExpress.XtraEditors.DirectXForm
    {

        private GetData getAllStored = new GetData();
        private SetUpdate UpdateFile = new SetUpdate();
        private DataTable dtBalances = new DataTable();
        private DataTable dtAccount = new DataTable();
        public string Acc_Name = string.Empty;
        public string FromAcc_code = string.Empty;
        public string Notes = string.Empty;
        public string ToAcc_Code = string.Empty;
        public string Cur_Code = string.Empty;
        public string Cur_Sing = string.Empty;
        public decimal Balance_us = 0;
        public decimal Balance_ll = 0;
        public decimal Disc_Amount = 0;
        public int InvoiceNbr = 0;
        private decimal Amount = 0;
        /// <summary>
        /// Balance in the account's own currency; this is the upper limit for the discount.
        /// </summary>
        private decimal balance = 0;
        public string User_Name = WinPosApp.Models.PublicVariables.UserName;
        public string Pos_Name = WinPosApp.Models.PublicVariables.BiosSerial;
        public DiscountForm()
        {
            InitializeComponent();
        }
        private void DiscountForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The post button starts disabled, and only the amount's change handler can turn
                // it on.
                RecButton.Enabled = false;
                // If either code is empty, no balance is fetched and every figure stays 0, so no
                // positive amount can pass the check.
                if (Cur_Code != string.Empty && FromAcc_code != string.Empty)
                {
                    dtBalances = getAllStored.getbalances(7, Cur_Code, FromAcc_code, "", "", DateTime.Now);
                    if (dtBalances.Rows.Count > 0)
                    {
                        decimal exRate = 0;
                        // Only the first returned row is read.
                        exRate = Convert.ToDecimal(dtBalances.Rows[0]["Rate"].ToString());
                        // "02" takes the balance as Balance_us and converts it by multiplying,
                        // rounded to whole units: 10 at rate 89500 gives 895000. Any other code
                        // takes it as Balance_ll and divides, rounded to 2 places: 150000 / 89500
                        // gives 1.68. A rate of 0 throws here and ends in the catch below.
                        if (Cur_Code == "02")
                        {
                   
                            Balance_us = Convert.ToDecimal(dtBalances.Rows[0]["balance"].ToString());
                            Balance_ll = Math.Round(Convert.ToDecimal(dtBalances.Rows[0]["balance"].ToString()) * exRate, 0);
                            Disc_Amount = Balance_us;
                            balance = Balance_us;
                        }
                        else
                        {

                            Balance_ll = Convert.ToDecimal(dtBalances.Rows[0]["balance"].ToString());
                            Balance_us = Math.Round(Convert.ToDecimal(dtBalances.Rows[0]["balance"].ToString()) / exRate, 2);
                            Disc_Amount = Balance_ll;
                            balance = Balance_ll;
                        }

                    }
                }
                // This runs even when no balance row came back, so the controls still get filled.
                FillData();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void FillData()
        {
            dtAccount = getAllStored.getAllFunction(15, 7,"INCOME");
            searchLookUpEditToAcc.Properties.DataSource = dtAccount;
            searchLookUpEditToAcc.Properties.ValueMember = "AccNumber";
            searchLookUpEditToAcc.Properties.DisplayMember = "FullName";
            // If the account lookup returns no rows, this throws and Load's catch shows the
            // message.
            searchLookUpEditToAcc.EditValue = dtAccount.Rows[0]["AccNumber"].ToString();
            labelControlCode.Text = Pos_Name;
            labelControlAcc.Text = FromAcc_code;
            labelControlCur.Text = Cur_Sing;
            labelControlName.Text = Acc_Name;
            textEditBalUS.EditValue = Balance_us;
            textEditBalLL.EditValue = Balance_ll;
            // A change here raises EditValueChanged, so the full balance is proposed and the
            // button can be enabled as soon as the form opens.
            textEditDiscAmount.EditValue = Disc_Amount;
            labelControlRegNbr.Text = "Register Nbr is " + InvoiceNbr.ToString();
            // The note is rebuilt on every amount change, so a hand-written note is lost if the
            // amount is edited afterwards.
            memoEdit1.Text = "Discount from " + Acc_Name + " the amount " + Disc_Amount.ToString();
        }
        private void simpleButtonSearch_Click(object sender, EventArgs e)
        {
            bool val = this.searchLookUpEditToAcc.IsPopupOpen;
            if (val == true)
            {

            }
            else
            {
                this.searchLookUpEditToAcc.ShowPopup();
            }
        }

        private void textEditDiscAmount_EditValueChanged(object sender, EventArgs e)
        {
            // A null edit value converts to 0, which keeps the button disabled.
            Disc_Amount = Convert.ToDecimal(textEditDiscAmount.EditValue);
            memoEdit1.Text = "Discount from " + Acc_Name + " the amount " + Disc_Amount.ToString();
            // With a balance of 150000, entering 150000 enables posting, while 0 or 150001
            // disables it.
            if (Disc_Amount > 0 && Disc_Amount <= balance)
            {
                RecButton.Enabled = true;
            }
            else
            {
                RecButton.Enabled = false;
            }
        }

        private void PayButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The handler checks the balance again because the click handler does not rely on
                // the button state.
                if(balance<Amount || balance<Disc_Amount)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Account Balance Les Than Amount", "Invalid Disc Amount", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                // With no account selected, EditValue is null and this throws into the catch.
                ToAcc_Code = searchLookUpEditToAcc.EditValue.ToString();
                UpdateFile.WriteCashJournal(1, DateTime.Now,
                     FromAcc_code, ToAcc_Code,
                     Pos_Name,Cur_Code, "DIS", "", 0, memoEdit1.Text.Trim(),
                     Disc_Amount, "", PublicVariables.UserName, out int RegNbr);
                // Only a returned value of 1 counts as success. The button is then disabled so the
                // same discount cannot be posted twice.
                if (RegNbr == 1)
                {
                    RecButton.Enabled = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show("Discount Is Registered", "Dicount Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    RecButton.Enabled = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show("Something wrong or missing", "Operation Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Save Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
