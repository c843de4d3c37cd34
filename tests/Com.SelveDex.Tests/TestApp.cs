using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.DataLayers;
using Xunit;

// The program keeps its business layer, language and calendars in static members, as the tests do.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Com.SelveDex.Tests
{
    /// <summary>
    /// Creates the business layer once, as Application_Start does, over the database that
    /// scripts/start-db.sh starts (the SQL Server stand-in on SELVEDEX_SQL_PORT, 14330 when unset).
    /// </summary>
    internal static class TestApp
    {
        private static readonly object sync = new object();

        internal static string ConnectionString
        {
            get
            {
                string port = Environment.GetEnvironmentVariable("SELVEDEX_SQL_PORT");
                return "Data Source=127.0.0.1," + (string.IsNullOrEmpty(port) ? "14330" : port)
                    + ";Initial Catalog=selvedex;User ID=sa;Password=sa;Encrypt=false";
            }
        }

        internal static void Start()
        {
            lock (sync)
            {
                if (BL.Instance == null)
                    BL.CreateInstance(DL.GetNewInstance(ConnectionString, ConnectionString));
            }
        }

        internal static object Scalar(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection c = new SqlConnection(ConnectionString))
            {
                c.Open();
                SqlCommand command = new SqlCommand(sql, c);
                command.Parameters.AddRange(parameters);
                return command.ExecuteScalar();
            }
        }
    }
}
