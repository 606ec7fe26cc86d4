using DevExpress.XtraEditors;
using System.Linq;
using System.Windows.Forms;
using WinPosApp;
using Xunit;

public class LoginFormTests
{
    [Fact]
    public void AnEmptyFieldIsRefusedWithAMessage()
    {
        using (var login = new LoginForm())
        {
            Ui.Field<TextEdit>(login, "textEditUser").Text = "admin";
            XtraMessageBox.NextAnswer = DialogResult.OK;

            Ui.Raise(login, "simpleButtonSignIn_Click");

            Assert.Equal("Enter the user name and the password", XtraMessageBox.LastText);
            Assert.Empty(Application.OpenForms.OfType<MainView>());
        }
    }
}
