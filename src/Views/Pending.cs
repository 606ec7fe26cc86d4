// Temporary: empty forms that stand for the screens whose files are not yet in the build (see the
// list in WinPosApp.csproj). The issue that brings a screen's real files in deletes its entry.
namespace WinPosApp.Views
{
    public class AutoOpeningItems : DevExpress.XtraEditors.DirectXForm { }

    public class NewPosDirectXForm : DevExpress.XtraEditors.DirectXForm { }
}
