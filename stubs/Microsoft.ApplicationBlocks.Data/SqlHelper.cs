// Stand-in for Microsoft.ApplicationBlocks.Data.SqlHelper (not served by any package feed).
// It holds only the members the project calls and runs them on System.Data.SqlClient.
using System;
using System.Data;
using System.Data.SqlClient;

namespace Microsoft.ApplicationBlocks.Data
{
    /// <summary>
    /// Static helpers that run one command, either on a new connection made from a connection
    /// string or on the connection of a given transaction.
    /// </summary>
    public sealed class SqlHelper
    {
        private SqlHelper() { }

        #region ExecuteNonQuery

        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            if (connectionString == null || connectionString.Length == 0) throw new ArgumentNullException("connectionString");
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = PrepareCommand(connection, null, commandType, commandText, commandParameters))
                {
                    int result = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    return result;
                }
            }
        }

        public static int ExecuteNonQuery(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            CheckTransaction(transaction);
            using (SqlCommand cmd = PrepareCommand(transaction.Connection, transaction, commandType, commandText, commandParameters))
            {
                int result = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return result;
            }
        }

        #endregion

        #region ExecuteScalar

        public static object ExecuteScalar(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            if (connectionString == null || connectionString.Length == 0) throw new ArgumentNullException("connectionString");
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = PrepareCommand(connection, null, commandType, commandText, commandParameters))
                {
                    object result = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    return result;
                }
            }
        }

        public static object ExecuteScalar(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            CheckTransaction(transaction);
            using (SqlCommand cmd = PrepareCommand(transaction.Connection, transaction, commandType, commandText, commandParameters))
            {
                object result = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                return result;
            }
        }

        #endregion

        #region ExecuteReader

        /// <summary>
        /// The connection stays open until the returned reader is closed.
        /// </summary>
        public static SqlDataReader ExecuteReader(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            if (connectionString == null || connectionString.Length == 0) throw new ArgumentNullException("connectionString");
            SqlConnection connection = new SqlConnection(connectionString);
            try
            {
                connection.Open();
                return ExecuteReader(connection, null, commandType, commandText, commandParameters, CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        /// <summary>
        /// The transaction's connection is left open when the reader is closed.
        /// </summary>
        public static SqlDataReader ExecuteReader(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            CheckTransaction(transaction);
            return ExecuteReader(transaction.Connection, transaction, commandType, commandText, commandParameters, CommandBehavior.Default);
        }

        private static SqlDataReader ExecuteReader(SqlConnection connection, SqlTransaction transaction, CommandType commandType, string commandText, SqlParameter[] commandParameters, CommandBehavior behavior)
        {
            SqlCommand cmd = PrepareCommand(connection, transaction, commandType, commandText, commandParameters);
            SqlDataReader reader = cmd.ExecuteReader(behavior);
            // Parameters are detached so the caller can pass them to another command, unless an
            // output value is still to be read once the reader is closed.
            bool canClear = true;
            foreach (SqlParameter p in cmd.Parameters)
            {
                if (p.Direction != ParameterDirection.Input) canClear = false;
            }
            if (canClear) cmd.Parameters.Clear();
            return reader;
        }

        #endregion

        #region ExecuteDataset

        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            if (connectionString == null || connectionString.Length == 0) throw new ArgumentNullException("connectionString");
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = PrepareCommand(connection, null, commandType, commandText, commandParameters))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    cmd.Parameters.Clear();
                    return ds;
                }
            }
        }

        #endregion

        #region helpers

        private static void CheckTransaction(SqlTransaction transaction)
        {
            if (transaction == null) throw new ArgumentNullException("transaction");
            if (transaction.Connection == null) throw new ArgumentException("The transaction was rolled back or committed, please provide an open transaction.", "transaction");
        }

        private static SqlCommand PrepareCommand(SqlConnection connection, SqlTransaction transaction, CommandType commandType, string commandText, SqlParameter[] commandParameters)
        {
            if (commandText == null || commandText.Length == 0) throw new ArgumentNullException("commandText");
            SqlCommand command = new SqlCommand(commandText, connection);
            command.CommandType = commandType;
            if (transaction != null) command.Transaction = transaction;
            if (commandParameters != null)
            {
                foreach (SqlParameter p in commandParameters)
                {
                    if (p == null) continue;
                    // An unset input value is sent as NULL.
                    if ((p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput) && p.Value == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    command.Parameters.Add(p);
                }
            }
            return command;
        }

        #endregion
    }
}
