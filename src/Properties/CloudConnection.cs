using System.Configuration;
using System.Data.SqlClient;

namespace WinPosApp.Properties
{
    /// <summary>
    /// The cloud database: a new, unopened connection each call, from the "PosCloud" setting.
    /// </summary>
    internal static class CloudConnection
    {
        public static SqlConnection getCloudConnection()
        {
            return new SqlConnection(ConfigurationManager.ConnectionStrings["PosCloud"].ConnectionString);
        }
    }
}
