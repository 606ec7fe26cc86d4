/*
 * Checks a user name, password and BIOS serial against the database through the _getSpecificUser
 * procedure, and calls _logoutDevice with the same values. Each method returns that procedure's
 * integer @state output through an out parameter. Both calls go through the one _DataAccess field,
 * and GetSpecificUser also returns the rows the procedure selects.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;

namespace WinPosApp.Models
{
    internal class SignIn
    {
        _DataAccess DA = new _DataAccess();
        /// <summary>
        /// There is no Open here because SqlDataAdapter.Fill inside SelectData opens a closed
        /// connection and closes it again. The Close below only matters if the connection was
        /// already open.
        /// </summary>
        public DataTable GetSpecificUser(string userName, string password,string biosserial,out int State)
        {
            DataTable dt = new DataTable();
            SqlParameter[] param = new SqlParameter[4];
            param[0] = new SqlParameter("@userName", SqlDbType.NVarChar, 20) { Value = userName };
            param[1] = new SqlParameter("@password", SqlDbType.NVarChar, 20) { Value = password };
            param[2] = new SqlParameter("@BiosSerial", SqlDbType.NVarChar, 200) { Value = biosserial };
            param[3] = new SqlParameter("@state", SqlDbType.Int) { Direction = ParameterDirection.Output };
            dt = DA.SelectData("_getSpecificUser",param);
            DA.Close();
            // The output is read after the rows are filled. If the procedure leaves @state null,
            // Convert.ToInt32 of DBNull throws.
            State = Convert.ToInt32(param[3].Value);
            return dt;
        }

        public void LogoutDevice(string userName, string password, string biosserial, out int State)
        {
            State = 0;
            DA.Open();
            SqlParameter[] param = new SqlParameter[4];
            param[0] = new SqlParameter("@userName", SqlDbType.NVarChar, 20) { Value = userName };
            param[1] = new SqlParameter("@password", SqlDbType.NVarChar, 20) { Value = password };
            param[2] = new SqlParameter("@BiosSerial", SqlDbType.NVarChar, 200) { Value = biosserial };
            param[3] = new SqlParameter("@state", SqlDbType.Int) { Direction = ParameterDirection.Output };
            // ExecuteCommand shows a SQL error and rethrows it, so a failed logout never reaches
            // the state read below.
            DA.ExecuteCommand("_logoutDevice", param);
            DA.Close();
            State =Convert.ToInt32(param[3].Value);
        }
    }
}
