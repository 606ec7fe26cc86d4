/*
 * Calls stored procedures and returns their results as DataTables, one method per procedure. Each
 * method builds a fixed-size SqlParameter array whose names and types match the procedure, passes
 * the procedure name and the array to DA.SelectData, calls DA.Close, and returns the table. Most
 * methods pass an option argument through, so which rows come back depends on that number as much
 * as on the other inputs. getServices, getJounalJv and getForHome also add an Int output parameter
 * and copy its value into an out argument after the call. Every method uses the same DA field.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace WinPosApp.Models
{
    class GetData
    {
        /// <summary>
        /// One _DataAccess instance is created with each GetData object, and every method on that
        /// object goes through it, calling SelectData and then Close on the same instance.
        /// </summary>
        _DataAccess DA = new _DataAccess();
        public DataTable getAll(int option)
        {
            // This empty table is replaced by the result of SelectData, so the returned reference
            // is always the one SelectData gives back. The same pattern repeats in every method
            // below.
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[1];

            param[0] = new SqlParameter("@option", SqlDbType.Int);
            param[0].Value = option;

            dt = DA.SelectData("_GetAll", param);
            // Close runs only after SelectData returns normally; nothing here catches an
            // exception, so if SelectData throws, Close is skipped and the exception reaches the
            // caller.
            DA.Close();
            return dt;
        }

        /// <summary>
        /// Same shape as getAll, but sent to _getNewClient.
        /// </summary>
        public DataTable getNewClien(int option)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[1];

            param[0] = new SqlParameter("@option", SqlDbType.Int);
            param[0].Value = option;

            dt = DA.SelectData("_getNewClient", param);
            DA.Close();
            return dt;
        }
        /// <summary>
        /// Same single-Int shape as getAll, sent to _GetForCloud.
        /// </summary>
        public DataTable getForCloud(int option)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[1];

            param[0] = new SqlParameter("@option", SqlDbType.Int);
            param[0].Value = option;

            dt = DA.SelectData("_GetForCloud", param);
            DA.Close();
            return dt;
        }
        /// <summary>
        /// Sends a numeric code and a text code alongside the option to _GetAllwithCode. Both are
        /// always sent, so a caller that needs only one must still supply a value for the other.
        /// </summary>
        public DataTable getAllFunction(int option, int codnbr, string codestring)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[3];

            param[0] = new SqlParameter("@Option", SqlDbType.Int);
            param[0].Value = option;

            param[1] = new SqlParameter("@CodeInt", SqlDbType.Int);
            param[1].Value = codnbr;

            // SqlClient sends at most the declared 20 characters of a longer string, so a
            // 25-character codestring reaches the procedure cut to its first 20.
            param[2] = new SqlParameter("@CodeString", SqlDbType.NVarChar, 20);
            param[2].Value = codestring;

            dt = DA.SelectData("_GetAllwithCode", param);
            DA.Close();
            return dt;

        }

        /// <summary>
        /// Same three parameters as getAllFunction, with the same sizes and names, but sent to
        /// _GetForServices.
        /// </summary>
        public DataTable getForServices(int option, int codnbr, string codestring)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[3];

            param[0] = new SqlParameter("@Option", SqlDbType.Int);
            param[0].Value = option;

            param[1] = new SqlParameter("@CodeInt", SqlDbType.Int);
            param[1].Value = codnbr;

            param[2] = new SqlParameter("@CodeString", SqlDbType.NVarChar, 20);
            param[2].Value = codestring;

            dt = DA.SelectData("_GetForServices", param);
            DA.Close();
            return dt;
        }

        /// <summary>
        /// Sends the option, a transaction number and type, an account code, an item code, a
        /// currency code and a date range to _getInvoices.
        /// </summary>
        public DataTable getInvoices(int option, int invnbr, string invtype, string accountnbr, string othercode, string currcode, DateTime fromdate, DateTime todate)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[8];

            param[0] = new SqlParameter("@option", SqlDbType.Int);
            param[0].Value = option;

            param[1] = new SqlParameter("@transNumber", SqlDbType.Int);
            param[1].Value = invnbr;

            param[2] = new SqlParameter("@transType", SqlDbType.NVarChar, 3);
            param[2].Value = invtype;

            param[3] = new SqlParameter("@CodeAcc", SqlDbType.NVarChar, 9);
            // The three code strings are trimmed before sending, so an account given as " 401 "
            // goes out as "401". A null accountnbr, othercode or currcode throws
            // NullReferenceException here, before any database call.
            param[3].Value = accountnbr.Trim();

            param[4] = new SqlParameter("@CodeItem", SqlDbType.NVarChar, 20);
            param[4].Value = othercode.Trim();

            param[5] = new SqlParameter("@CurCode", SqlDbType.NVarChar, 2);
            param[5].Value = currcode.Trim();

            // SqlDbType.Date carries only the calendar date, so any time of day in fromdate or
            // todate is not sent.
            param[6] = new SqlParameter("@fromDate", SqlDbType.Date);
            param[6].Value = fromdate;

            param[7] = new SqlParameter("@toDate", SqlDbType.Date);
            param[7].Value = todate;

            dt = DA.SelectData("_getInvoices", param);
            DA.Close();
            return dt;
        }

        public DataTable getServices(int option, int transnbr, string codestring, DateTime fromdate, DateTime todate, int strtrow, int endrow, out int TotalRows)
        {
            TotalRows = 0;
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[8];

            param[0] = new SqlParameter("@Option", SqlDbType.Int);
            param[0].Value = option;

            param[1] = new SqlParameter("@TransNumber", SqlDbType.Int);
            param[1].Value = transnbr;

            param[2] = new SqlParameter("@CodeString", SqlDbType.NVarChar, 20);
            param[2].Value = codestring;

            param[3] = new SqlParameter("@FromDate", SqlDbType.Date);
            param[3].Value = fromdate;

            param[4] = new SqlParameter("@ToDate", SqlDbType.Date);
            param[4].Value = todate;

            param[5] = new SqlParameter("@Start_Row", SqlDbType.Int);
            param[5].Value = strtrow;

            param[6] = new SqlParameter("@End_Row", SqlDbType.Int);
            param[6].Value = endrow;

            // Built without a value because it only carries @TotalRowCount back. It must stay in
            // the array passed to SelectData so the result can be read from it afterwards.
            param[7] = new SqlParameter();
            param[7].ParameterName = "@TotalRowCount";
            param[7].SqlDbType = System.Data.SqlDbType.Int;
            param[7].Direction = System.Data.ParameterDirection.Output;

            dt = DA.SelectData("_getServices", param);
            DA.Close();

            // Read from the same array after the call. Convert.ToInt32 returns 0 for a null Value
            // but throws InvalidCastException for DBNull, so an unset output count surfaces as an
            // exception here.
            TotalRows = Convert.ToInt32(param[7].Value);
            return dt;
        }

        public DataTable getbalances(int option, string transtype, string accountnbr, string group1, string group2, DateTime fromdate)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[6];

            param[0] = new SqlParameter("@option", SqlDbType.Int);
            param[0].Value = option;

            param[1] = new SqlParameter("@transType", SqlDbType.NVarChar, 3);
            param[1].Value = transtype;

            param[2] = new SqlParameter("@CodeAcc", SqlDbType.NVarChar, 10);
            param[2].Value = accountnbr;

            param[3] = new SqlParameter("@GroupAcc1", SqlDbType.NVarChar, 10);
            param[3].Value = group1;

            param[4] = new SqlParameter("@GroupAcc2", SqlDbType.NVarChar, 10);
            param[4].Value = group2;

            param[5] = new SqlParameter("@BalDate", SqlDbType.Date);
            param[5].Value = fromdate;

            dt = DA.SelectData("_getBalances", param);
            DA.Close();
            return dt;
        }
        /// <summary>
        /// The option is the last argument here, unlike most methods in this class, so callers must
        /// pass it after the date range. The account and currency are trimmed, and a null for
        /// either throws before the call.
        /// </summary>
        public DataTable getStatements(string accountnbr, string currcode, DateTime fromdate, DateTime todate, int option)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[5];

            param[0] = new SqlParameter("@CodeAcc", SqlDbType.NVarChar, 9);
            param[0].Value = accountnbr.Trim();

            param[1] = new SqlParameter("@CodeCur", SqlDbType.NVarChar, 2);
            param[1].Value = currcode.Trim();

            param[2] = new SqlParameter("@fromDate", SqlDbType.Date);
            param[2].Value = fromdate;

            param[3] = new SqlParameter("@toDate", SqlDbType.Date);
            param[3].Value = todate;

            param[4] = new SqlParameter("@option", SqlDbType.Int);
            param[4].Value = option;

            dt = DA.SelectData("_getStatement", param);
            DA.Close();
            return dt;
        }
        public DataTable GetForUpdate(string option)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[1];

            param[0] = new SqlParameter("@OptionTable", SqlDbType.NVarChar, 3);
            param[0].Value = option;

            dt = DA.SelectData("_GetForUpdate", param);
            DA.Close();
            return dt;
        }
        /// <summary>
        /// The period is given as a start year and an end year, sent as plain Ints rather than
        /// dates.
        /// </summary>
        public DataTable getTrialBalance(int option, int fromyear, int toyear)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[3];

            param[0] = new SqlParameter("@option", SqlDbType.Int);
            param[0].Value = option;

            param[1] = new SqlParameter("@frYear", SqlDbType.Int);
            param[1].Value = fromyear;

            param[2] = new SqlParameter("@toYear", SqlDbType.Int);
            param[2].Value = toyear;

            dt = DA.SelectData("_getTrialBalance", param);
            DA.Close();
            return dt;
        }

        public DataTable getTrialJv(int length, int option, string fromDate, string toDate)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[4];

            param[0] = new SqlParameter("@length", SqlDbType.Int);
            param[0].Value = length;

            param[1] = new SqlParameter("@cur_option", SqlDbType.Int);
            param[1].Value = option;

            param[2] = new SqlParameter("@FromDate", SqlDbType.NVarChar, 10);
            param[2].Value = fromDate;

            param[3] = new SqlParameter("@ToDate", SqlDbType.NVarChar, 10);
            param[3].Value = toDate;

            dt = DA.SelectData("_getTrialJv", param);
            DA.Close();
            return dt;
        }

        /// <summary>
        /// Paged like getServices, with a journal number, account code, journal type and date range
        /// added. The total count comes back through TotalRows.
        /// </summary>
        public DataTable getJounalJv(int option, int jvnbr, string accnbr, string jvtype, DateTime fromdate, DateTime todate, int strtrow, int endrow, out int TotalRows)
        {
            TotalRows = 0;
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[9];

            param[0] = new SqlParameter("@Option", SqlDbType.Int);
            param[0].Value = option;

            param[1] = new SqlParameter("@JvNumber", SqlDbType.Int);
            param[1].Value = jvnbr;

            param[2] = new SqlParameter("@AccCode", SqlDbType.NVarChar, 9);
            param[2].Value = accnbr;

            param[3] = new SqlParameter("@JvType", SqlDbType.NVarChar, 3);
            param[3].Value = jvtype;

            param[4] = new SqlParameter("@fromDate", SqlDbType.Date);
            param[4].Value = fromdate;

            param[5] = new SqlParameter("@toDate", SqlDbType.Date);
            param[5].Value = todate;

            param[6] = new SqlParameter("@Start_Row", SqlDbType.Int);
            param[6].Value = strtrow;

            param[7] = new SqlParameter("@End_Row", SqlDbType.Int);
            param[7].Value = endrow;

            param[8] = new SqlParameter();
            param[8].ParameterName = "@totalRowCount";
            param[8].SqlDbType = System.Data.SqlDbType.Int;
            param[8].Direction = System.Data.ParameterDirection.Output;

            dt = DA.SelectData("_getJounalJv", param);
            DA.Close();

            // The output sits in the last slot, param[8]. If a parameter is inserted before it,
            // the array size and this index must both change.
            TotalRows = Convert.ToInt32(param[8].Value);
            return dt;
        }

        public DataTable getInventory(int option, DateTime fromdate, DateTime todate, string item, string cur, string whs, int smallunit)
        {
            DA.Open();
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[7];

            param[0] = new SqlParameter("@Option", SqlDbType.Int);
            param[0].Value = option;

            param[1] = new SqlParameter("@FromDate", SqlDbType.Date);
            param[1].Value = fromdate;

            param[2] = new SqlParameter("@ToDate", SqlDbType.Date);
            param[2].Value = todate;

            param[3] = new SqlParameter("@ItemCode", SqlDbType.NVarChar, 20);
            param[3].Value = item;

            param[4] = new SqlParameter("@CurrCode", SqlDbType.NVarChar, 2);
            param[4].Value = cur;

            param[5] = new SqlParameter("@WhsCode", SqlDbType.NVarChar, 10);
            param[5].Value = whs;

            param[6] = new SqlParameter("@AsSmallUnit", SqlDbType.Int);
            param[6].Value = smallunit;

            dt = DA.SelectData("_Inventory", param);
            DA.Close();
            return dt;
        }

        /// <summary>
        /// codeid is trimmed and sent as NVarChar(10) together with a month number. A null codeid
        /// throws before the call.
        /// </summary>
        public DataTable getSpecificData(int option, string codeid, int monthnbr)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[3];

            param[0] = new SqlParameter("@option", SqlDbType.Int);
            param[0].Value = option;

            param[1] = new SqlParameter("@CodeID", SqlDbType.NVarChar, 10);
            param[1].Value = codeid.Trim();

            param[2] = new SqlParameter("@monthNbr", SqlDbType.Int);
            param[2].Value = monthnbr;

            dt = DA.SelectData("_GetSpecificRecord", param);
            DA.Close();

            return dt;
        }

        public DataTable getToSMS(int option, int schctr, int monthnbr, int yearNbr)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[4];

            param[0] = new SqlParameter("@option", SqlDbType.Int);
            param[0].Value = option;

            param[1] = new SqlParameter("@schctr", SqlDbType.Int);
            param[1].Value = schctr;

            param[2] = new SqlParameter("@monnbr", SqlDbType.Int);
            param[2].Value = monthnbr;

            param[3] = new SqlParameter("@yearnbr", SqlDbType.Int);
            param[3].Value = yearNbr;

            dt = DA.SelectData("_getToSMS", param);
            DA.Close();

            return dt;
        }

        /// <summary>
        /// Both text codes are trimmed. The day, month and year go as three separate Ints rather
        /// than one date.
        /// </summary>
        public DataTable getPostsPayRecord(int option, string codeid, string userpost, int daynbr, int monthnbr, int yearNbr)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[6];

            param[0] = new SqlParameter("@option", SqlDbType.Int);
            param[0].Value = option;

            param[1] = new SqlParameter("@CodePost", SqlDbType.NVarChar, 10);
            param[1].Value = codeid.Trim();

            param[2] = new SqlParameter("@UserPost", SqlDbType.NVarChar, 12);
            param[2].Value = userpost.Trim();

            param[3] = new SqlParameter("@dayNbr", SqlDbType.Int);
            param[3].Value = daynbr;

            param[4] = new SqlParameter("@monthNbr", SqlDbType.Int);
            param[4].Value = monthnbr;

            param[5] = new SqlParameter("@yearNbr", SqlDbType.Int);
            param[5].Value = yearNbr;

            dt = DA.SelectData("_GetPayPostRecord", param);
            DA.Close();

            return dt;
        }

        /// <summary>
        /// Sends the user name, password and serial to _getLoginUser, each trimmed and cut to the
        /// declared sizes of 12, 12 and 20 characters. Padding spaces therefore never reach the
        /// procedure, and the caller reads the result only from the returned rows.
        /// </summary>
        public DataTable getUser(int option, string username, string password, string biosserial)
        {

            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[4];

            param[0] = new SqlParameter("@option", SqlDbType.Int);
            param[0].Value = option;

            param[1] = new SqlParameter("@userName", SqlDbType.NVarChar, 12);
            param[1].Value = username.Trim();

            param[2] = new SqlParameter("@password", SqlDbType.NVarChar, 12);
            param[2].Value = password.Trim();

            param[3] = new SqlParameter("@biosnbr", SqlDbType.NVarChar, 20);
            param[3].Value = biosserial.Trim();

            dt = DA.SelectData("_getLoginUser", param);
            DA.Close();

            return dt;
        }

        public DataTable getInvoiceInfo(int option, string clientcode, string accountnbr, int fctnbr, int schctr, int monthnbr, int yearNbr)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[7];

            param[0] = new SqlParameter("@option", SqlDbType.Int);
            param[0].Value = option;

            param[1] = new SqlParameter("@CodeId", SqlDbType.NVarChar, 5);
            param[1].Value = clientcode.Trim();

            param[2] = new SqlParameter("@CodeAcc", SqlDbType.NVarChar, 9);
            param[2].Value = accountnbr.Trim();

            param[3] = new SqlParameter("@fctNbr", SqlDbType.Int);
            param[3].Value = fctnbr;

            param[4] = new SqlParameter("@schctr", SqlDbType.Int);
            param[4].Value = schctr;

            param[5] = new SqlParameter("@monnbr", SqlDbType.Int);
            param[5].Value = monthnbr;

            param[6] = new SqlParameter("@yearnbr", SqlDbType.Int);
            param[6].Value = yearNbr;

            dt = DA.SelectData("_getInvoiceRecord", param);
            DA.Close();

            return dt;
        }

        /// <summary>
        /// Sends an account, a journal number and a day, month and year as separate Ints to
        /// _getJournalRecord. The account is trimmed first.
        /// </summary>
        public DataTable getJournalInfo(int option, string accountnbr, int jvnbr, int jvday, int monthnbr, int yearNbr)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[6];

            param[0] = new SqlParameter("@option", SqlDbType.Int);
            param[0].Value = option;

            param[1] = new SqlParameter("@CodeAcc", SqlDbType.NVarChar, 9);
            param[1].Value = accountnbr.Trim();

            param[2] = new SqlParameter("@JvNbr", SqlDbType.Int);
            param[2].Value = jvnbr;

            param[3] = new SqlParameter("@JvDay", SqlDbType.Int);
            param[3].Value = jvday;

            param[4] = new SqlParameter("@JvMonth", SqlDbType.Int);
            param[4].Value = monthnbr;

            param[5] = new SqlParameter("@JvYear", SqlDbType.Int);
            param[5].Value = yearNbr;

            dt = DA.SelectData("_getJournalRecord", param);
            DA.Close();

            return dt;
        }

        public DataTable getForHome(int option, int transnbr, string accnbr, string transtype, string transcur, DateTime fromdate, DateTime todate, out int TotalRows)
        {
            TotalRows = 0;
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[8];

            param[0] = new SqlParameter("@Option", SqlDbType.Int);
            param[0].Value = option;

            param[1] = new SqlParameter("@TransNumber", SqlDbType.Int);
            param[1].Value = transnbr;

            param[2] = new SqlParameter("@AccCode", SqlDbType.NVarChar, 9);
            param[2].Value = accnbr;

            param[3] = new SqlParameter("@TransType", SqlDbType.NVarChar, 3);
            param[3].Value = transtype;

            param[4] = new SqlParameter("@TransCur", SqlDbType.NVarChar, 3);
            param[4].Value = transcur;

            param[5] = new SqlParameter("@fromDate", SqlDbType.Date);
            param[5].Value = fromdate;

            param[6] = new SqlParameter("@toDate", SqlDbType.Date);
            param[6].Value = todate;

            param[7] = new SqlParameter();
            param[7].ParameterName = "@totalRowCount";
            param[7].SqlDbType = System.Data.SqlDbType.Int;
            param[7].Direction = System.Data.ParameterDirection.Output;

            dt = DA.SelectData("_getForHome", param);
            DA.Close();

            // Here the output is param[7], the last of 8 slots. Convert.ToInt32 treats it the same
            // way as in getServices.
            TotalRows = Convert.ToInt32(param[7].Value);
            return dt;
        }

    }

}
