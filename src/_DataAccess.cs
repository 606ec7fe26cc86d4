/*
 * Runs stored procedures and SQL text on the connection from
 * Properties.ConnectionString.getconnection, building a new SqlCommand for each call. Callers
 * build the SqlParameter arrays themselves and read any output values from those same objects
 * after the call. SelectData and ExecuteTextCommandRt return the first result set as a DataTable,
 * while the other command methods return nothing. Timeouts are 5000 seconds for SelectData, 1000
 * for stored-procedure execution and 500 for text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace WinPosApp
{
    /// <summary>
    /// One connection per instance, opened and closed by callers through Open and Close; the
    /// command methods never open it themselves. A failed Open or ExecuteCommand is shown and then
    /// rethrown, so the caller stops.
    /// </summary>
    internal class _DataAccess
    {
        private SqlConnection sqlconnection;
        public _DataAccess()
        {
            sqlconnection = Properties.ConnectionString.getconnection();
        }
        public void Open()
        {
            try
            {
                if (sqlconnection.State != ConnectionState.Open)
                {
                    sqlconnection.Open();
                }
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show("No Database Available \nPlease Call BRARETIA \nError:" + ex.Message, "Database", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                throw;
            }
            catch (Exception ex)
            {
                // Failures other than SqlException are shown but not rethrown, so the caller
                // carries on with the connection not open.
                XtraMessageBox.Show("Something went wrong  \nPlease Call BRARETIA \nError:" + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        public void Close()
        {
            // Does nothing when the connection is not open, so calling it twice or after a failed
            // command has no effect.
            if (sqlconnection.State == ConnectionState.Open)
            {
                sqlconnection.Close();
            }
        }

        /// <summary>
        /// There is no try here, so errors reach the caller unshown. SqlDataAdapter.Fill opens a
        /// closed connection for the call and closes it again, but it leaves an already open
        /// connection open.
        /// </summary>
        public DataTable SelectData(string stored_procedure, SqlParameter[] param)
        {
            SqlCommand cmd = new SqlCommand()
            {
                CommandType = CommandType.StoredProcedure,
                CommandText = stored_procedure,
                CommandTimeout = 5000,
                Connection = sqlconnection
            };

            if (param != null)
            {
                for (int i = 0; i < param.Length; i++)
                {
                    // Each SqlParameter can belong to only one command's collection. An array
                    // passed once cannot be passed again unless its parameters are removed from
                    // the earlier command.
                    cmd.Parameters.Add(param[i]);
                }
            }

            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            return dt;
        }

        public void ExecuteCommand(string stored_procedure, SqlParameter[] param)
        {
            try
            {
                SqlCommand cmd = new SqlCommand()
                {
                    CommandType = CommandType.StoredProcedure,
                    CommandText = stored_procedure,
                    Connection = sqlconnection,
                    CommandTimeout = 1000
                };

                if (param != null)
                {
                    cmd.Parameters.AddRange(param);
                }

                // Unlike SelectData, this needs the connection opened by the caller. A closed
                // connection throws InvalidOperationException, which the SqlException catch does
                // not handle.
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // SQL errors are shown, the connection the caller opened is closed, and the error
                // reaches the caller, whose Close after the call is skipped.
                XtraMessageBox.Show("Error ExecuteCommand: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Close();
                throw;
            }
        }
        /// <summary>
        /// Same as ExecuteCommand but with no catch, so SQL errors reach the caller unshown and the
        /// connection stays open.
        /// </summary>
        public void ExecuteLongCommand(string stored_procedure, SqlParameter[] param)
        {
            SqlCommand cmd = new SqlCommand()
            {
                CommandType = CommandType.StoredProcedure,
                CommandText = stored_procedure,
                Connection = sqlconnection,
                CommandTimeout = 1000
            };

            if (param != null)
            {
                cmd.Parameters.AddRange(param);
            }

            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// The script is sent unchanged, with no parameters, on a connection that the caller has
        /// opened.
        /// </summary>
        public void ExecuteTextCommand(string script)
        {
            SqlCommand cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = script,
                Connection = sqlconnection,
                CommandTimeout = 500
            };

            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Only the script's first result set fills the returned table. Fill opens and closes the
        /// connection itself if it is closed.
        /// </summary>
        public DataTable ExecuteTextCommandRt(string script)
        {
            SqlCommand cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = script,
                Connection = sqlconnection,
                CommandTimeout = 500
            };

            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            return dt;
        }
    }
}
