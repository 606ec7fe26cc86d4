/*
 * Entry point: turns on DevExpress touch mode at double scale, sets the shared project name and
 * version, then runs the login form.
 */
using DevExpress.LookAndFeel;
using System;
using System.Windows.Forms;
using WinPosApp.Models;
using WinPosApp.Views;

namespace WinPosApp
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            DevExpress.XtraEditors.WindowsFormsSettings.TouchUIMode = TouchUIMode.True;
            DevExpress.XtraEditors.WindowsFormsSettings.TouchScaleFactor = 2f;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            PublicVariables.ProjectName = "POS.Net SYSTEM";
            PublicVariables.ProjectVersion = "v20-01-2026";

            // The application exits when this form closes.
            Application.Run(new LoginForm());
        }
    }
}
