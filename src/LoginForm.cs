/*
 * Signs a user in to the till. On load it stores the machine's BIOS serial, or the machine name,
 * in PublicVariables. Sign in passes the user name, the password and that serial to
 * SignIn.GetSpecificUser. When the call reports a positive state and returns a row, that row's
 * columns are copied into PublicVariables, this form hides and MainView opens; otherwise a message
 * box explains the failure and the form stays open.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using WinPosApp.Models;

namespace WinPosApp
{
    public partial class LoginForm : XtraForm
    {
        /// <summary>
        /// One SignIn instance serves every attempt made while this form lives.
        /// </summary>
        private SignIn signIn = new SignIn();

        public LoginForm()
        {
            InitializeComponent();
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            // Set on Load, before any click, so GetSpecificUser always gets a serial; it is read
            // once per form load.
            PublicVariables.BiosSerial = GetBiosSerial();
        }

        /// <summary>
        /// The terminal's BIOS serial number; where WMI is not implemented (as under Mono) the
        /// machine name stands for it.
        /// </summary>
        private static string GetBiosSerial()
        {
            // Stays null when the query returns no rows or throws, which selects the machine-name
            // fallback below.
            string serial = null;
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BIOS"))
                {
                    // If several BIOS objects come back, the last one's serial wins; a null
                    // SerialNumber yields null through the ?. operator.
                    foreach (ManagementObject bios in searcher.Get())
                    {
                        serial = bios["SerialNumber"]?.ToString().Trim();
                    }
                }
            }
            catch (Exception)
            {
            }
            // A serial of "   " trims to "", so it falls back to the machine name just as null
            // does.
            return string.IsNullOrEmpty(serial) ? Environment.MachineName : serial;
        }

        private void simpleButtonSignIn_Click(object sender, EventArgs e)
        {
            // Only the user name is trimmed, so spaces at either end of the password are sent as
            // typed.
            string user = textEditUser.Text.Trim();
            string password = textEditPassword.Text;
            // Both fields must be non-empty before the database is called.
            if (user.Length == 0 || password.Length == 0)
            {
                XtraMessageBox.Show("Enter the user name and the password", "Sign in", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                DataTable dtUser = signIn.GetSpecificUser(user, password, PublicVariables.BiosSerial, out int state);
                // Both a positive state and at least one row are required; if several rows come
                // back, only the first is used.
                if (state > 0 && dtUser.Rows.Count > 0)
                {
                    DataRow row = dtUser.Rows[0];
                    PublicVariables.UserId = row["UserId"].ToString();
                    PublicVariables.FirstName = row["FirstName"].ToString();
                    PublicVariables.LastName = row["LastName"].ToString();
                    PublicVariables.UserName = row["UserName"].ToString();
                    PublicVariables.PassWord = row["PassWord"].ToString();
                    PublicVariables.NameOfUser = row["NameOfUser"].ToString();
                    PublicVariables.UserRole = row["UserRole"].ToString();
                    // Convert throws on DBNull or non-numeric text; the catch below then reports
                    // it, and the fields assigned above keep their new values.
                    PublicVariables.DepCodeUser = Convert.ToInt32(row["DepCodeUser"]);
                    PublicVariables.EditTime = Convert.ToInt32(row["EditTime"]);
                    PublicVariables.PostCodeUser = row["PostCodeUser"].ToString();
                    PublicVariables.UserBiosSerial = row["UserBiosSerial"].ToString();
                    PublicVariables.IsSuccessLogin = Convert.ToBoolean(row["IsSuccessLogin"]);
                    PublicVariables.LangID = row["LangID"].ToString();
                    // The form is hidden rather than closed, so it stays in memory behind
                    // MainView.
                    Hide();
                    new MainView().Show();
                }
                else
                {
                    XtraMessageBox.Show("Wrong user name or password", "Sign in", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the query or the row conversions lands here, and the form
                // stays open for another attempt.
                XtraMessageBox.Show("Something went wrong \nError:" + ex.Message, "Sign in", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void simpleButtonExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
