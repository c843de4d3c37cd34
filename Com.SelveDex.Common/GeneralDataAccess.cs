using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Questions about the database schema (tables, views, columns, constraints, indexes) asked
/// before the data classes create or drop them. A null transaction asks outside any transaction.
/// </summary>
internal sealed partial class GeneralDataAccess : EntityManagerBase<EntityBase, EntityListBase<EntityBase>, FilterBase, DataLayer>
{
    internal GeneralDataAccess(DataLayer dl) : base(dl)
    {
    }

    private bool Exists(SqlTransaction transaction, string sql, params SqlParameter[] prms)
    {
        object count = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, sql, prms, null);
        return count != null && Convert.ToInt32(count) > 0;
    }

    /// <summary>
    /// True when a table or view of that name exists.
    /// </summary>
    internal bool TableExists(SqlTransaction transaction, string tableName)
    {
        return Exists(transaction, "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @TableName",
            SqlParameterCreator.CreateNVarcharParameter("@TableName", tableName));
    }

    internal bool ViewExists(SqlTransaction transaction, string name)
    {
        return TableExists(transaction, name);
    }

    /// <summary>
    /// True when the table has a constraint of that name.
    /// </summary>
    internal bool ViewExists(SqlTransaction transaction, string tableName, string constraintName)
    {
        return Exists(transaction, "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS WHERE TABLE_NAME = @TableName AND CONSTRAINT_NAME = @ConstraintName",
            SqlParameterCreator.CreateNVarcharParameter("@TableName", tableName),
            SqlParameterCreator.CreateNVarcharParameter("@ConstraintName", constraintName));
    }

    /// <summary>
    /// True when a constraint, table or view of that name exists.
    /// </summary>
    internal bool ObjectExists(SqlTransaction transaction, string name)
    {
        return Exists(transaction, "SELECT (SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS WHERE CONSTRAINT_NAME = @Name) + (SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @Name)",
            SqlParameterCreator.CreateNVarcharParameter("@Name", name));
    }

    internal bool ColumnExists(SqlTransaction transaction, string tableName, string columnName)
    {
        return Exists(transaction, "SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @TableName AND COLUMN_NAME = @ColumnName",
            SqlParameterCreator.CreateNVarcharParameter("@TableName", tableName),
            SqlParameterCreator.CreateNVarcharParameter("@ColumnName", columnName));
    }

    internal bool IndexExists(SqlTransaction transaction, string indexName)
    {
        return Exists(transaction, "SELECT COUNT(*) FROM sys.indexes WHERE name = @IndexName",
            SqlParameterCreator.CreateNVarcharParameter("@IndexName", indexName));
    }

    internal bool IndexExists(SqlTransaction transaction, string tableName, string indexName)
    {
        return Exists(transaction, "SELECT COUNT(*) FROM sys.indexes WHERE name = @IndexName AND object_id = OBJECT_ID(@TableName)",
            SqlParameterCreator.CreateNVarcharParameter("@TableName", tableName),
            SqlParameterCreator.CreateNVarcharParameter("@IndexName", indexName));
    }
}
