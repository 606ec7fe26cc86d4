/*
 * Checks service jobs end to end through the forms' own controls. CreateTypeAndStatus saves the
 * shared type SVTEST and a newly named status through the two set-up controls, then returns the id
 * of that status. NewService fills in a new job with that type and status and saves it. The tests
 * read jobs back with GetData or through the services list in the main window, or count them to
 * show that a refused save adds nothing.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinPosApp.Models;
using WinPosApp.UI;
using WinPosApp.Views;
using Xunit;

public class ServiceTests
{
    /// <summary>
    /// Shared by every test; TestServices filters on it, so jobs of other types stay out of its
    /// counts.
    /// </summary>
    const string TypeCode = "SVTEST";

    /// <summary>The test's service type and status, made through the set-up dialogs' controls.</summary>
    static int CreateTypeAndStatus(string statusName)
    {
        using (var type = new ucServiceTypes())
        {
            Ui.Field<TextEdit>(type, "textEditCode").Text = TypeCode;
            Ui.Field<TextEdit>(type, "textEditName").Text = "Service Test Repair";
            Ui.Field<ColorEdit>(type, "colorEditColor").Color = Color.Red;
            XtraMessageBox.NextAnswer = DialogResult.OK;
            Ui.Field<SimpleButton>(type, "simpleButtonSave").PerformClick();
        }
        using (var status = new ucStatusInfo())
        {
            Ui.Field<TextEdit>(status, "textEditName").Text = statusName;
            Ui.Field<ColorEdit>(status, "colorEditColor").Color = Color.Lime;
            XtraMessageBox.NextAnswer = DialogResult.OK;
            Ui.Field<SimpleButton>(status, "simpleButtonSave").PerformClick();
        }
        // Last takes the final row matching the name, so a status name found more than once does
        // not fail as Single would; the cast needs StatusId to be an int.
        return (int)new GetData().getForServices(2, 1, "").Select("StatusName = '" + statusName + "'").Last()["StatusId"];
    }

    static NewServiceForm NewService(string subject, int status)
    {
        var form = new NewServiceForm { ActionType = "Add" };
        Ui.Raise(form, "NewServiceForm_Load");
        Ui.Field<BarEditItem>(form, "barEditItemTypes").EditValue = TypeCode;
        Ui.Field<BarEditItem>(form, "barEditItemStatus").EditValue = status;
        Ui.Field<TextEdit>(form, "textEditSubject").Text = subject;
        Ui.Field<TextEdit>(form, "textEditServiceTo").Text = "Service Test Client";
        Ui.Field<TextEdit>(form, "textEditContactPhone").Text = "03-123-456";
        XtraMessageBox.NextAnswer = DialogResult.OK;
        // The form is returned undisposed for the caller to read and dispose.
        Ui.Field<BarItem>(form, "barButtonItemSave").PerformClick();
        return form;
    }

    static DataTable TestServices()
    {
        // The range runs from yesterday to tomorrow, so a job dated today falls inside it; the
        // total output is ignored.
        return new GetData().getServices(1, 0, TypeCode, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), 0, 0, out int total);
    }

    [Fact]
    public void ATypeAndAStatusCreatedAreListedWithTheirColours()
    {
        int status = CreateTypeAndStatus("Svc Test Open");

        // Constructing the form is enough: both lookups already have their data sources without
        // the form being shown.
        using (var form = new NewServiceForm())
        {
            var types = (DataTable)Ui.Field<RepositoryItemSearchLookUpEdit>(form, "repositoryItemLookUpEditType").DataSource;
            var statuses = (DataTable)Ui.Field<RepositoryItemSearchLookUpEdit>(form, "repositoryItemSearchLookUpEditStatus").DataSource;

            // ToArgb is compared because Color equality also compares how a colour is named, so
            // Color.Red need not equal the same colour read back.
            Assert.Equal(Color.Red.ToArgb(), ((Color)types.Select("ServiceType = '" + TypeCode + "'").Single()["ServiceColor"]).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), ((Color)statuses.Select("StatusId = " + status).Single()["StatusColor"]).ToArgb());
        }
    }

    [Fact]
    public void AServiceSavedThroughTheFormIsReadBack()
    {
        int status = CreateTypeAndStatus("Svc Test Saved");

        using (NewService("Service test: screen repair", status))
        {
            Assert.Equal("Data Saved Successfully", XtraMessageBox.LastText);
            // Single also fails if this subject was saved twice within the range.
            DataRow saved = TestServices().Select("ServiceSubject = 'Service test: screen repair'").Single();
            Assert.Equal(status, saved["ServiceStatus"]);
            Assert.Equal("Service Test Client", saved["ServiceTo"]);
            Assert.Equal("03-123-456", saved["ContactPhone"]);
        }
    }

    [Fact]
    public void OnAFreshInstallNewServiceSavesAJobDatedToday()
    {
        // No type, status or phone is set, so the save must succeed with whatever the form holds
        // on its own.
        using (var form = new NewServiceForm { ActionType = "Add" })
        {
            Ui.Raise(form, "NewServiceForm_Load");
            Ui.Field<TextEdit>(form, "textEditSubject").Text = "Service test: first job";
            Ui.Field<TextEdit>(form, "textEditServiceTo").Text = "Service Test Client";
            XtraMessageBox.NextAnswer = DialogResult.OK;
            Ui.Field<BarItem>(form, "barButtonItemSave").PerformClick();
            Assert.Equal("Data Saved Successfully", XtraMessageBox.LastText);
        }
        // Searched for today only with no type filter, so the job must be dated today.
        var saved = new GetData().getServices(1, 0, "", DateTime.Today, DateTime.Today, 0, 0, out int total).Select("ServiceSubject = 'Service test: first job'");
        Assert.Single(saved);
    }

    [Fact]
    public void AJobListedUnderServicesIsReopenedAndItsNewStatusListed()
    {
        int open = CreateTypeAndStatus("Svc Test Listed"), done = CreateTypeAndStatus("Svc Test Done");
        NewService("Service test: listed job", open).Dispose();
        using (var main = new WinPosApp.MainView())
        {
            main.Show();
            // Clicking the ucServices element puts that list in the navigation frame, where Find
            // locates it among nested controls.
            Ui.Field<DevExpress.XtraBars.Navigation.AccordionControl>(main, "accordionControl1").FindElement("ucServices").PerformClick();
            var list = Ui.Field<Control>(main, "navigationFrame1").Controls.Find("ucServices", true).OfType<ucServices>().Single();
            var view = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
            view.FocusedRowHandle = view.LocateByValue("ServiceSubject", "Service test: listed job");

            string shownTo = null;
            // Set up before the Edit click; the callback records the client shown in the form,
            // then sets the done status and saves.
            Ui.WhenShown<NewServiceForm>(form =>
            {
                shownTo = Ui.Field<TextEdit>(form, "textEditServiceTo").Text;
                Ui.Field<BarEditItem>(form, "barEditItemStatus").EditValue = done;
                XtraMessageBox.NextAnswer = DialogResult.OK;
                Ui.Field<BarItem>(form, "barButtonItemSave").PerformClick();
            });
            Ui.Field<BarItem>(list, "barButtonItemEdit").PerformClick();

            Assert.Equal("Service Test Client", shownTo);
            // Read from the same view after the edit, so the list must already show the new
            // status.
            Assert.Equal("Svc Test Done", view.GetRowCellValue(view.LocateByValue("ServiceSubject", "Service test: listed job"), "StatusName"));
        }
    }

    [Fact]
    public void AServiceWithoutSubjectIsRefused()
    {
        int status = CreateTypeAndStatus("Svc Test Refused");
        // Counted first so the refused save can be shown to add no job.
        int before = TestServices().Rows.Count;

        using (NewService("", status))
        {
            Assert.Equal("Please enter the Subject.", XtraMessageBox.LastText);
            Assert.Equal(before, TestServices().Rows.Count);
        }
    }
}
