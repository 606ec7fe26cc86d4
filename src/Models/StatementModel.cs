/*
 * Builds and previews an account statement report when the template file exists. It fetches the
 * statement rows for an account, currency, date range and option, adds a running balance to each
 * row, binds the rows to the template with company and date parameters, and shows a modal preview.
 * All of this runs in the constructor, so creating the object is what shows the report. Exceptions
 * are shown in a message box instead of thrown, and the connection is closed in the finally block.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace WinPosApp.Models
{
    internal class StatementModel
    {
        GetData getAll = new GetData();
        private _DataAccess DA = new _DataAccess();
        public StatementModel(string accnbr, string codecur, DateTime fromdate, DateTime todate, int option)
        {
            try
            {
                // Without the template nothing is shown, not even a message, though the finally
                // block still closes the connection.
                if (File.Exists(@"C:\PosReports\StatementRep.repx"))
                {
                    DA.Open();
                    DataTable getDataTable = new DataTable();
                    getDataTable = getAll.getStatements(accnbr, codecur, fromdate, todate, option);
                    if (getDataTable.Rows.Count == 0)
                    {
                        XtraMessageBox.Show("No Record found", "Preview error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // The running balance follows row order: debits 100 then 0 with credits 0 then
                    // 30 give Balance 100, then 70. A null amount becomes an empty string, which
                    // Convert.ToDecimal rejects, and the catch below shows that error.
                    decimal prevbalance = 0;
                    foreach (DataRow dr in getDataTable.Rows)
                    {
                        prevbalance += Convert.ToDecimal(dr["JvDebit"].ToString()) - Convert.ToDecimal(dr["JvCredit"].ToString());
                        dr["Balance"] = prevbalance;
                    }

                    getDataTable.AcceptChanges();

                    DataSet ds = new DataSet();
                    ds.Tables.Add(getDataTable);
                    // The table's column schema is rewritten beside the template on every preview.
                    ds.Tables[0].WriteXmlSchema(@"C:\PosReports\StatementRep.xsd");
                    XtraReport report = XtraReport.FromFile(@"C:\PosReports\StatementRep.repx", true);


                    report.DataSource = ds;
                    report.DataMember = ds.Tables[0].TableName;
                    // Only parameters that the template declares are set, so a template missing
                    // one of these names still loads. The names must match exactly, including
                    // companyAddres.
                    foreach (DevExpress.XtraReports.Parameters.Parameter item in report.Parameters)
                    {
                        if (item.Name == "companyName")
                        {
                            report.Parameters["companyName"].Value = PublicVariables.CompanyName.Trim();
                        }

                        if (item.Name == "companyAddres")
                        {
                            report.Parameters["companyAddres"].Value = PublicVariables.CompanyAddr.Trim();
                        }

                        if (item.Name == "companyPhone")
                        {
                            report.Parameters["companyPhone"].Value = PublicVariables.CompanyPhone.Trim();
                        }

                        if (item.Name == "companyMobile")
                        {
                            report.Parameters["companyMobile"].Value = PublicVariables.CompanySmsPhone.Trim();
                        }

                        if (item.Name == "fromDate")
                        {
                            report.Parameters["fromDate"].Value = fromdate;
                        }

                        if (item.Name == "tillDate")
                        {
                            report.Parameters["tillDate"].Value = todate;
                        }

                    }
                    report.RequestParameters = false;
                    ReportPrintTool pt = new ReportPrintTool(report, false);
                    pt.AutoShowParametersPanel = false;
                    pt.PreviewForm.WindowState = FormWindowState.Normal;
                    // The preview is modal, so the constructor returns only after the preview
                    // window closes.
                    pt.ShowPreviewDialog();


                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Preview error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DA.Close();
            }
        }
    }
}
