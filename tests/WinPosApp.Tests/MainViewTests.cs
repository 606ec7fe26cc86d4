/*
 * Checks what showing the main window leaves in PublicVariables (company name, currency codes and
 * signs, base rate and DefaultInv) and that the home page lands in the navigation frame. A second
 * test reads the same first-run currencies straight from CurInfoClass.
 */
using System.Linq;
using System.Windows.Forms;
using WinPosApp;
using WinPosApp.Models;
using WinPosApp.UI;
using Xunit;

public class MainViewTests
{
    [Fact]
    public void LoadingFillsTheCompanyAndCurrencyValuesAndShowsTheHomePage()
    {
        using (var main = new MainView())
        {
            main.Show();

            Assert.Equal("My Company", PublicVariables.CompanyName);
            Assert.Equal("01", PublicVariables.BaseCurCode);
            Assert.Equal("02", PublicVariables.SecCurCode);
            Assert.Equal("L.L", PublicVariables.BaseSign);
            Assert.Equal("$", PublicVariables.SecSign);
            Assert.Equal(89500m, PublicVariables.BaseRate);
            Assert.Equal("SAL", PublicVariables.DefaultInv);
            // Controls.Find also searches nested controls, and Single requires exactly one ucHome
            // among them.
            Assert.Single(Ui.Field<Control>(main, "navigationFrame1").Controls.Find("ucHome", true).OfType<ucHome>());
        }
    }

    [Fact]
    public void TheFirstRunCurrenciesAreReadAsCurInfoClassTypesThem()
    {
        var currencies = new CurInfoClass();

        Assert.Equal("01", currencies.BaseCurrencyCode);
        Assert.Equal("02", currencies.DefaultCurrencyCode);
        // SecondRate is text, so trailing zeros and then the dot are trimmed: 89500.00 becomes
        // 89500. and then 89500.
        Assert.Equal("89500", currencies.SecondRate.TrimEnd('0').TrimEnd('.'));
        Assert.Equal(89500m, currencies.BlackRate);
    }
}
