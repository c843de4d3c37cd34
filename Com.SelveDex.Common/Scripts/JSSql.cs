using System;
using System.Collections.Generic;
using System.Collections.Specialized;

using System.Data;
using System.Data.SqlClient;

namespace Com.SelveDex.Common.Scripts
{
   using BusinessLayers;

   using Com.SelveDex.Common.Entities;

   using Com.SelveDex.Common.Helpers;

    /// <summary>
    /// Class provides methods to run SQL command directly on a database.
    /// <para>Note: The DataRow table provides DataRow handling with DataRow ID-s instead of UniqueIdentfiers.</para>
    /// </summary>
    public sealed class JSSql
    {
        public JSSql()
        {
        }//constructor

        /// <summary>
        /// Envelopes the code that should run in TRANSACTION.
        /// The action's Execute(SqlConnection) metod should contain the code that should run in transaction.
        /// </summary>
        /// <param name="action"></param>
        public void EnvelopeToTransaction(ActionInTransaction action)
        {
            // The transaction always opens on the main data layer connection string; the action
            // receives the connection and must do all of its work through it.
            BLBase.EnvelopeToTransaction2(BusinessLayerRegistry.DL.ConnectionString, action);
        }//method

        /// <summary>
        /// Create a parameter list.
        /// </summary>
        public SqlParameterList CreateParameterList()
        {
            return new SqlParameterList();
        }//method

        /// <summary>
        /// Executes the command on a database.
        /// </summary>
        /// <param name="sql">The SQL command you want to execute on a database.</param>
        public void RunSql(string sql)
        {
            // This overload runs with no transaction and no parameters, so any value in the SQL
            // must already be part of the text.
            BusinessLayerRegistry.Instance.System.ExecuteSql((IDbTransaction)null, sql, (SqlParameter[])null);
        }//method

        /// <summary>
        /// Executes the command on a database.
        /// </summary>
        /// <param name="sql">The SQL command you want to execute on a database.</param>
        /// <param name="pars">Parameters</param>
        public void RunSql(IDbTransaction trans, string sql, SqlParameterList pars)
        {
            // pars must not be null, because GetParameterArray is called on it directly; pass an
            // empty list from CreateParameterList instead.
            BusinessLayerRegistry.Instance.System.ExecuteSql(trans, sql, pars.GetParameterArray());
        }//method


        /// <summary>
        /// Executes the command on a database and returns the result by executing the query and returning
        /// the first column of the first row in the first result set returned by the query
        /// </summary>
        /// <param name="sql">The SQL command you want to execute on a database.</param>
        /// <returns>Value of the first column of the first result set returned by the query.</returns>
        public object RunScalarSql(string sql)
        {
            // Returns the first column of the first row, as ADO.NET ExecuteScalar does, so an
            // empty result set gives null.
            return BusinessLayerRegistry.Instance.System.RunScalarSql(null, sql, null);
        }//method

        /// <summary>
        /// Executes the command on a database and returns the result by executing the query and returning
        /// the first column of the first row in the first result set returned by the query
        /// </summary>
        /// <param name="sql">The SQL command you want to execute on a database.</param>
        /// <returns>Value of the first column of the first result set returned by the query.</returns>
        public object RunScalarSql(IDbTransaction trans, string sql, SqlParameterList pars)
        {
            // Like the parameterless overload, but enlisted in trans when one is given; pars must
            // be non-null.
            return BusinessLayerRegistry.Instance.System.RunScalarSql(trans, sql, pars.GetParameterArray());
        }//method

        /// <summary>
        /// Executes an SQL command and returns a table that contains one column.
        /// </summary>
        /// <param name="sql">The SQL command you want to execute on a database.</param>
        /// <returns>Returns StringList.</returns>
        public StringCollection GetStringList(string sql, string parameterName, SqlParameterList pars)
        {
            // parameterName is passed through to the business layer, which selects which column
            // feeds the list.
            return BusinessLayerRegistry.Instance.System.ExecuteSqlForList(sql, parameterName, pars.GetParameterArray());
        }//method

        /// <summary>
        /// Executes an SQL command and returns a table that contains one column with integers.
        /// </summary>
        /// <param name="trans">SQL transaction</param>
        /// <param name="sql">SQL command</param>
        public List<Int32> GetIntegerList(System.Data.IDbTransaction trans, string sql, string parameterName, SqlParameterList pars)
        {
            // A null trans runs the query outside any transaction; pars must be non-null.
            return BusinessLayerRegistry.Instance.System.GetIntegerList(trans, sql, parameterName, pars.GetParameterArray());
        }//method

        /// <summary>
        /// Executes an SQL command and returns TypeDataReader.
        /// </summary>
        /// <param name="trans">SQL transaction</param>
        /// <param name="sql">SQL command</param>
        public TypeDataReader GetExecuteReader(System.Data.IDbTransaction trans, string sql, SqlParameterList pars)
        {
            // The reader keeps its connection open until the script closes it.
            return BusinessLayerRegistry.Instance.System.GetExecuteReader(trans, sql, pars.GetParameterArray());
        }//method
    }//class
}//namespace
