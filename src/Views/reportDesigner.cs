/*
 * Fills a lookup with the .repx files directly in C:\PosReports\, with no subfolders. When one is
 * picked, its full path goes to OpenLayout. The lookup's value is the file's Name, so the folder
 * prefix plus that name gives the path back. If the folder cannot be read, the error text is shown
 * and the lookup gets no list.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace WinPosApp.Views
{
    /// <summary>
    /// The report designer: a layout of the report folder is picked, edited and saved in place,
    /// where the previews read it.
    /// </summary>
    public partial class reportDesigner : XRDesignForm
    {
        public reportDesigner()
        {
            InitializeComponent();
        }

        private void reportDesigner_Load(object sender, EventArgs e)
        {
            try
            {
                lookUpEditReports.Properties.DataSource = new DirectoryInfo(@"C:\PosReports\").GetFiles("*.repx");
                lookUpEditReports.Properties.ValueMember = "Name";
                lookUpEditReports.Properties.DisplayMember = "Name";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lookUpEditReports_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEditReports.EditValue != null)
            {
                OpenLayout(@"C:\PosReports\" + lookUpEditReports.EditValue.ToString());
            }
        }
    }
}
