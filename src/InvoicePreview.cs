/*
 * Builds and shows a print preview for one invoice, all inside the constructor. It only runs when
 * the report layout file exists on disk. It then runs a stored procedure for the invoice, fills a
 * DataSet and binds the loaded layout to the first returned table. It also fills the company and
 * balance parameters, sets the default PDF name and folder, and opens a modal preview. Errors
 * appear in a message box, and the per-instance connection is closed in finally on every path.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WinPosApp
{
    class InvoicePreview
    {

        /// <summary>
        /// Opened inside the constructor and closed in finally, so each instance uses it for one
        /// preview only.
        /// </summary>
        private SqlConnection con = Properties.ConnectionString.getconnection();
        public InvoicePreview(string accname, int inv, string invtype,decimal Balance,int option )
        {

            try
            {
                // When the layout file is missing, nothing happens and no message is shown.
                if (System.IO.File.Exists(@"C:\PosReports\Smalinvoice.repx")) 
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("_getSpecificInvoice", con);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.Add("@InvNumber", System.Data.SqlDbType.Int).Value = inv;
                    // Declared with a length of 3, matching the short invoice type codes passed
                    // in.
                    cmd.Parameters.Add("@InvType", System.Data.SqlDbType.NVarChar, 3).Value = invtype;
                    cmd.Parameters.Add("@option", System.Data.SqlDbType.Int).Value = option;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    System.Data.DataSet ds = new System.Data.DataSet();
                    da.Fill(ds);
                    // On this early return the finally block still closes the opened connection.
                    if (ds.Tables.Count == 0)
                    {
                        XtraMessageBox.Show("No file found", "Preview error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // Rewritten on every preview from the first result table, overwriting any
                    // earlier schema file.
                    ds.Tables[0].WriteXmlSchema(@"C:\PosReports\SalinvoiceRep.xsd");
                    XtraReport rep = XtraReport.FromFile(@"C:\PosReports\Smalinvoice.repx", true);
                    rep.DataSource = ds;
                    rep.DataMember = ds.Tables[0].TableName;
                    // A value is set only for parameters the layout declares, so a layout that
                    // lacks some of these names still loads and previews.
                    foreach (DevExpress.XtraReports.Parameters.Parameter par in rep.Parameters)
                    {
                        if (par.Name == "only1")
                        {
                            rep.Parameters["only1"].Value = 0;
                        }
                        if (par.Name == "companyName")
                        {
                            rep.Parameters["companyName"].Value = Models.PublicVariables.CompanyName.Trim();
                        }
                        if (par.Name == "companyAddres")
                        {
                            rep.Parameters["companyAddres"].Value = Models.PublicVariables.CompanyAddr.Trim();

                        }
                        if (par.Name == "companyPhone")
                        {
                            rep.Parameters["companyPhone"].Value = Models.PublicVariables.CompanyPhone.Trim();
                        }
                        if (par.Name == "companyMobile")
                        {
                            rep.Parameters["companyMobile"].Value = Models.PublicVariables.CompanySmsPhone.Trim();
                        }
                        if (par.Name == "Balance")
                        {
                            rep.Parameters["Balance"].Value = Balance;
                        }
                    }
                    // With prompting off, the preview opens directly using the values set above.
                    rep.RequestParameters = false;
                    // For example, accname "Cash", inv 15 and invtype "SAL" give "Cash No 15
                    // SAL.pdf".
                    var defName = accname + " No " + inv.ToString() + " " + invtype + ".pdf";
                    rep.ExportOptions.PrintPreview.DefaultFileName = defName;
                    string userDownloads = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
                    rep.ExportOptions.PrintPreview.DefaultDirectory = userDownloads;
                    var tool = new ReportPrintTool(rep, false);
                    tool.AutoShowParametersPanel = false;
                    tool.PreviewForm.WindowState = FormWindowState.Normal;
                    // Modal, so the constructor does not return until the user closes the preview
                    // window.
                    tool.ShowPreviewDialog();
                    // Closing again in finally is harmless, because SqlConnection.Close may be
                    // called on an already closed connection.
                    con.Close();
                }
              
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Preview error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                con.Close();
            }

        }
    }
}
