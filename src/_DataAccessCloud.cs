/*
 * Runs stored procedures and SQL text on the connection from
 * Properties.CloudConnection.getCloudConnection, with the same Open, Close, timeout and parameter
 * handling as _DataAccess. Unlike _DataAccess, ExecuteCommand here has no catch, so it behaves
 * exactly like ExecuteLongCommand: SQL errors reach the caller unshown, and the connection stays
 * open. Callers open and close the connection around each command. SelectData and
 * ExecuteTextCommandRt can also run on a closed connection because SqlDataAdapter.Fill opens and
 * closes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace WinPosApp
{
    internal class _DataAccessCloud
    {
        /// <summary>
        /// The connection is held for the life of the instance and reused by every command method.
        /// </summary>
        private SqlConnection CloudSqlConnection;

        public _DataAccessCloud()
        {
            CloudSqlConnection = Properties.CloudConnection.getCloudConnection();
        }

        public void Open()
        {
            try
            {
                if (CloudSqlConnection.State != ConnectionState.Open)
                {
                    CloudSqlConnection.Open();
                }
            }
            catch (SqlException ex)
            {
                XtraMessageBox.Show("No Database Available \nPlease Call BRARETIA \nError:" + ex.Message, "Database", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // A SQL failure to connect is shown and then rethrown, so the caller's command
                // never runs.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure is shown but not rethrown. The caller continues, and its
                // command then runs on a connection that is not open.
                XtraMessageBox.Show("Something went wrong  \nPlease Call BRARETIA \nError:" + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        public void Close()
        {
            if (CloudSqlConnection.State == ConnectionState.Open)
            {
                CloudSqlConnection.Close();
            }
        }

        public DataTable SelectData(string stored_procedure, SqlParameter[] param)
        {
            SqlCommand cmd = new SqlCommand()
            {
                CommandType = CommandType.StoredProcedure,
                CommandText = stored_procedure,
                CommandTimeout = 5000,
                Connection = CloudSqlConnection
            };

            if (param != null)
            {
                for (int i = 0; i < param.Length; i++)
                {
                    // A parameter already held by another command's collection is rejected, so the
                    // arrays must be built fresh for each call.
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
            SqlCommand cmd = new SqlCommand()
            {
                CommandType = CommandType.StoredProcedure,
                CommandText = stored_procedure,
                Connection = CloudSqlConnection,
                CommandTimeout = 1000
            };

            if (param != null)
            {
                cmd.Parameters.AddRange(param);
            }

            // A closed connection makes this throw InvalidOperationException, so callers must call
            // Open first.
            cmd.ExecuteNonQuery();
        }
        public void ExecuteLongCommand(string stored_procedure, SqlParameter[] param)
        {
            SqlCommand cmd = new SqlCommand()
            {
                CommandType = CommandType.StoredProcedure,
                CommandText = stored_procedure,
                Connection = CloudSqlConnection,
                CommandTimeout = 1000
            };

            if (param != null)
            {
                cmd.Parameters.AddRange(param);
            }

            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// The script runs as given, without parameters and without returning a result.
        /// </summary>
        public void ExecuteTextCommand(string script)
        {
            SqlCommand cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = script,
                Connection = CloudSqlConnection,
                CommandTimeout = 500
            };

            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The returned table holds only the script's first result set.
        /// </summary>
        public DataTable ExecuteTextCommandRt(string script)
        {
            SqlCommand cmd = new SqlCommand()
            {
                CommandType = CommandType.Text,
                CommandText = script,
                Connection = CloudSqlConnection,
                CommandTimeout = 500
            };

            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            return dt;
        }
    }
}
