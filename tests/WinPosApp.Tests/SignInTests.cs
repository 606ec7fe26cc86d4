/*
 * Drives the login form through its designer fields and its sign-in click handler, then checks
 * where each attempt ends. The right password opens one MainView, records the user name and sets a
 * non-empty serial. A wrong or empty password keeps the login form with a message. Answering Yes
 * when the main window closes is checked against the admin row of the users table.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WinPosApp;
using WinPosApp.Models;
using Xunit;

public class SignInTests
{
    /// <summary>
    /// Both boxes are filled before the handler is raised, so the handler sees the typed values. OK
    /// is set beforehand as the answer to any message box the handler shows.
    /// </summary>
    static LoginForm SignIn(string user, string password)
    {
        var login = new LoginForm();
        login.Show();
        Ui.Field<TextEdit>(login, "textEditUser").Text = user;
        Ui.Field<TextEdit>(login, "textEditPassword").Text = password;
        XtraMessageBox.NextAnswer = DialogResult.OK;
        Ui.Raise(login, "simpleButtonSignIn_Click");
        return login;
    }

    [Fact]
    public void TheFirstRunUserReachesTheMainWindow()
    {
        using (var login = SignIn("admin", "admin"))
        {
            // Single fails the test unless the sign-in opened exactly one main window.
            MainView main = Application.OpenForms.OfType<MainView>().Single();
            main.Dispose();

            Assert.Equal("admin", PublicVariables.UserName);
            Assert.False(login.Visible);
            Assert.False(string.IsNullOrEmpty(PublicVariables.BiosSerial));
        }
    }

    [Fact]
    public void ClosingTheMainWindowWithYesSignsTheDeviceOut()
    {
        using (var login = SignIn("admin", "admin"))
        using (MainView main = Application.OpenForms.OfType<MainView>().Single())
        {
            XtraMessageBox.NextAnswer = DialogResult.Yes;
            Ui.Raise(main, "MainView_FormClosing", new FormClosingEventArgs(CloseReason.UserClosing, false));
        }
        DataRow user = Db.Query("SELECT IsSuccessLogin, LastLogout FROM users WHERE UserName = 'admin'").Rows[0];
        Assert.False(Convert.ToBoolean(user["IsSuccessLogin"]));
        Assert.NotEqual(DBNull.Value, user["LastLogout"]);
    }

    [Fact]
    public void AWrongPasswordIsRefusedAndTheWindowStays()
    {
        using (var login = SignIn("admin", "wrong"))
        {
            Assert.Equal("Wrong user name or password", XtraMessageBox.LastText);
            Assert.True(login.Visible);
            Assert.Empty(Application.OpenForms.OfType<MainView>());
        }
    }

    [Fact]
    public void AnEmptyFieldIsRefusedWithAMessage()
    {
        using (var login = SignIn("admin", ""))
        {
            Assert.Equal("Enter the user name and the password", XtraMessageBox.LastText);
            Assert.Empty(Application.OpenForms.OfType<MainView>());
        }
    }
}
