/*
 * Chooses between SQL Server and SQL Server Compact from the SqlMode app setting, and builds
 * connections and parameters of the matching provider. ConnectionType is read from configuration
 * again on every call, and GetConnection, CreateParameter and DBLocation each branch on it. Any
 * value other than "Sql" selects the Compact provider.
 */
using System;
using System.Data.Common;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlServerCe;

namespace GalnoVio
{
    public static class DBWrapper
    {
        public static Type ConnectionType
        {
            get
            {
                try
                {
                    // A missing key yields null, which matches no case and falls through to the
                    // Compact default.
                    string sqlMode = ConfigurationManager.AppSettings["SqlMode"];
                    switch (sqlMode)
                    {
                        case "SqlCe":
                            return typeof(SqlCeConnection);
                        case "Sql":
                            return typeof(SqlConnection);
                        default:
                            return typeof(SqlCeConnection);
                    }
                }
                catch (Exception)
                {
                    // A failure while reading configuration also falls back to the Compact
                    // provider.
                    return typeof(SqlCeConnection);
                }
            }
        }

        public static DbConnection GetConnection()
        {
            // Both providers use the same named connection string; if that entry is missing the
            // indexer returns null and reading ConnectionString throws.
            string connectionString = ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString;
            return GetConnection(connectionString);
        }

        public static DbConnection GetConnection(string connectionString)
        {
            if (ConnectionType == typeof(SqlConnection))
            {
                return new SqlConnection(connectionString);
            }
            else
            {
                return new SqlCeConnection(connectionString);
            }
        }

        /// <summary>
        /// Builds a parameter of the same provider that GetConnection would pick, so it can be
        /// attached to commands on that connection; the size is passed straight to the constructor.
        /// </summary>
        public static DbParameter CreateParameter(string name, SqlDbType type, int size, Object value)
        {
            if (ConnectionType == typeof(SqlConnection))
            {
                SqlParameter sqlParam = new SqlParameter(name, type, size);
                sqlParam.Value = value;
                return sqlParam;
            }
            else
            {
                SqlCeParameter sqlParam = new SqlCeParameter(name, type, size);
                sqlParam.Value = value;
                return sqlParam;
            }
        }

        /// <summary>
        /// For SQL Server this returns the full connection string; for Compact it returns a .sdf
        /// file path under the application's base directory that is built in code rather than read
        /// from configuration.
        /// </summary>
        public static string DBLocation()
        {
            string DBhost = "";
            if (ConnectionType == typeof(SqlConnection))
            {
                DBhost = ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString;

            }
            else
            {
                DBhost = AppDomain.CurrentDomain.BaseDirectory + "Resources\\ObneriaPatientDatabase.sdf";

            }
            return DBhost;
        }
    }
}
