/*
 * Checks the settings screens through their controls: the POS setting form, the currency form with
 * its add and rate actions, the password check before the reports designer, and a layout saved in
 * the designer that the invoice preview then uses. Tests that change shared state restore it in a
 * finally block: the warehouse and VAT setting, the rate of currency 02 and the layout file on
 * disk.
 */
using Alpha_pos.Views;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WinPosApp;
using WinPosApp.Models;
using WinPosApp.UI;
using WinPosApp.Views;
using Xunit;

public class SettingsTests
{
    /// <summary>
    /// Only the first row is read, so the tests take it as the settings row.
    /// </summary>
    static DataRow Settings() => new PosSettingClass().getAll(6).Rows[0];

    static void SaveSetting(string warehouse, bool withVat)
    {
        using (var setting = new PosSetting())
        {
            Ui.Raise(setting, "PosSetting_Load");
            Ui.Field<LookUpEdit>(setting, "lookUpEditWhs").EditValue = warehouse;
            Ui.Field<CheckEdit>(setting, "checkEditVat").Checked = withVat;
            XtraMessageBox.NextAnswer = DialogResult.OK;
            Ui.Field<BarItem>(setting, "barButtonItemSave").PerformClick();
        }
    }

    [Fact]
    public void ASavedSettingIsReadBackByTheSettingsList()
    {
        try
        {
            SaveSetting("No", true);

            Assert.Equal("Settings saved", XtraMessageBox.LastText);
            Assert.Equal("No", Settings()["defaultWhs"]);
            Assert.True(System.Convert.ToBoolean(Settings()["withVat"]));
            // SaveSetting never sets cachAcc, so the stored value must come through the save
            // unchanged.
            Assert.Equal("531000001", Settings()["cachAcc"]);
        }
        finally
        {
            // MAIN without VAT is saved afterwards even if an assert fails, so later tests see
            // that setting.
            SaveSetting("MAIN", false);
        }
    }

    static CurForm OpenCurrencies()
    {
        var form = new CurForm();
        Ui.Raise(form, "CurForm_Load");
        return form;
    }

    static void AddCurrency(CurForm form)
    {
        // Add comes first, so the fields typed next make a new currency rather than edit the
        // selected one.
        Ui.Field<BarItem>(form, "barButtonItemAdd").PerformClick();
        Ui.Field<TextEdit>(form, "textEditCode").Text = "S9";
        Ui.Field<TextEdit>(form, "textEditName").Text = "Settings Test Euro";
        Ui.Field<TextEdit>(form, "textEditSign").Text = "E";
        Ui.Field<SpinEdit>(form, "spinEditSRate").EditValue = 1.1m;
        XtraMessageBox.NextAnswer = DialogResult.OK;
        Ui.Field<BarItem>(form, "barButtonItemSave").PerformClick();
    }

    [Fact]
    public void ACurrencyIsAddedOnceAndReadBack()
    {
        using (var form = OpenCurrencies())
        {
            AddCurrency(form);
            DataRow euro = new GetData().getAll(5).Select("CurCode = 'S9'").Single();
            Assert.Equal("Settings Test Euro", euro["CurName"]);
            Assert.Equal(1.1m, euro["S_Rate"]);
            Assert.Equal(0, euro["BaseSec"]);

            // The same code S9 is added again, so the refusal shows that codes must be unique;
            // StartsWith allows more text after the message.
            AddCurrency(form);
            Assert.StartsWith("Currency not saved", XtraMessageBox.LastText);
        }
    }

    static void ChangeExchangeRate(CurForm form, string rate)
    {
        var view = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewCur");
        // Currency 02, which the main window test reads as SecCurCode, is focused before the rate
        // button is clicked.
        view.FocusedRowHandle = view.LocateByValue("CurCode", "02");
        XtraInputBox.NextAnswer = rate;
        Ui.Field<BarItem>(form, "barButtonItemRate").PerformClick();
    }

    [Fact]
    public void AChangedRateIsReadBackAndReachesTheOpenProgram()
    {
        using (var form = OpenCurrencies())
        {
            try
            {
                ChangeExchangeRate(form, "90000");

                // A fresh CurInfoClass reads the stored rates as strings, hence Parse, while
                // PublicVariables shows that the running program took the new rate too.
                var currencies = new CurInfoClass();
                Assert.Equal(90000m, decimal.Parse(currencies.BaseRate));
                Assert.Equal(90000m, decimal.Parse(currencies.SecondRate));
                Assert.Equal(90000m, PublicVariables.SecRate);
                Assert.Equal(90000m, PublicVariables.BaseRate);
            }
            finally
            {
                // 89500 goes back because other tests expect that rate.
                ChangeExchangeRate(form, "89500");
            }
        }
    }

    [Fact]
    public void ARateTheServerRefusesShowsTheServersErrorAndChangesNothing()
    {
        using (var form = OpenCurrencies())
        {
            // AnswerAll is cleared in finally so that later tests set their own answers.
            XtraMessageBox.AnswerAll = DialogResult.OK;
            try { ChangeExchangeRate(form, "1000000000000000"); }
            finally { XtraMessageBox.AnswerAll = null; }

            Assert.Equal("Change Rate Error", XtraMessageBox.LastCaption);
            Assert.Contains("Out of range", XtraMessageBox.LastText);
            // A fresh read still gives 89500, so the refused rate was not stored.
            Assert.Equal(89500m, decimal.Parse(new CurInfoClass().BaseRate));
        }
    }

    [Fact]
    public void TheReportsDesignerRefusesAWrongPassword()
    {
        using (var main = new MainView())
        {
            XtraInputBox.NextAnswer = "wrong";
            XtraMessageBox.NextAnswer = DialogResult.OK;
            Ui.Field<AccordionControlElement>(main, "accordionControlElementReports").PerformClick();

            Assert.Equal("No Authentication Call Fabrikam Admin", XtraMessageBox.LastText);
            // After the refusal, no form named reportDesigner is open.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Name == "reportDesigner");
        }
    }

    [Fact]
    public void ALayoutSavedInTheDesignerTitlesTheInvoicePreview()
    {
        const string path = @"C:\PosReports\Smalinvoice.repx";
        // The file's bytes are kept, or null when it is missing, so finally can write it back or
        // delete the file this test made.
        byte[] original = File.Exists(path) ? File.ReadAllBytes(path) : null;
        try
        {
            using (var designer = new reportDesigner())
            {
                Ui.Field<LookUpEdit>(designer, "lookUpEditReports").EditValue = "Smalinvoice.repx";
                designer.LayoutText = "title: Settings Test Invoice";
                designer.SaveLayout();
            }
            ReportPrintTool.NextAnswer = DialogResult.OK;
            // The print tool's answer is set first; the preview is built without keeping a
            // reference and is checked through LastPreview.
            new InvoicePreview("Cash", 0, "SAL", 0, 1);

            Assert.Equal("Settings Test Invoice", ReportPrintTool.LastPreview.Title);
        }
        finally
        {
            // The layout the other tests may preview is put back as it was.
            if (original != null) File.WriteAllBytes(path, original); else File.Delete(path);
        }
    }
}
