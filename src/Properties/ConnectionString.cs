using System.Configuration;
using System.Data.SqlClient;

namespace WinPosApp.Properties
{
    /// <summary>
    /// The local database: a new, unopened connection each call, from the "PosDb" setting.
    /// </summary>
    internal static class ConnectionString
    {
        public static SqlConnection getconnection()
        {
            return new SqlConnection(ConfigurationManager.ConnectionStrings["PosDb"].ConnectionString);
        }
    }
}
