/*
 * Sends locally built DataTables as table-valued parameters to stored procedures on the cloud
 * connection, and returns each procedure's @state output. Journal uploads also pass a journal
 * date, year, month and option flag, while account uploads pass only the option. Each method opens
 * the shared cloud connection, runs one command and then closes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace WinPosApp.Models
{
    internal class UploadTables
    {
        private _DataAccessCloud DA = new _DataAccessCloud();

        public void UpdateUploadJournal(DataTable JournalTempTable, DateTime journaldate, int jvyear, int jvmonth, int option, out int State)
        {
            State = 0;
            DA.Open();
            SqlParameter[] param = new SqlParameter[6];
            // Passing a DataTable value makes this a table-valued parameter, so its columns must
            // line up with the server's table type.
            param[0] = new SqlParameter("@TempJournalTable", JournalTempTable);
            param[1] = new SqlParameter("@jvDate", SqlDbType.DateTime); param[1].Value = journaldate;
            param[2] = new SqlParameter("@jvYear", SqlDbType.Int); param[2].Value = jvyear;
            param[3] = new SqlParameter("@jvMonth", SqlDbType.Int); param[3].Value = jvmonth;
            param[4] = new SqlParameter("@option", SqlDbType.Int); param[4].Value = option;
            param[5] = new SqlParameter();
            param[5].ParameterName = "@state";
            param[5].SqlDbType = SqlDbType.Int;
            param[5].Direction = ParameterDirection.Output;
            // _DataAccessCloud.ExecuteCommand has no catch, so a SQL error skips the Close below.
            // The connection is left open, and the next Open reuses it.
            DA.ExecuteCommand("_UpdateUploadJournal", param);
            DA.Close();
            State = Convert.ToInt32(param[5].Value);
        }

        public void UpdateUploadAccounts(DataTable AccountsTempTable,int option, out int State)
        {
            State = 0;
            DA.Open();
            SqlParameter[] param = new SqlParameter[3];
            param[0] = new SqlParameter("@TempAccountTable", AccountsTempTable);
            param[1] = new SqlParameter("@option", SqlDbType.Int); param[1].Value = option;
            param[2] = new SqlParameter();
            param[2].ParameterName = "@state";
            param[2].SqlDbType = SqlDbType.Int;
            param[2].Direction = ParameterDirection.Output;
            DA.ExecuteCommand("_UpdateUploadAccounts", param);
            DA.Close();
            State = Convert.ToInt32(param[2].Value);
        }
    }
}
