/*
 * Stores the column entries attached to a data row and reads them back, using named stored
 * procedures or command text held in resources. Every method except UpdateMultiColumnOrder takes a
 * caller-supplied transaction, so several calls can be committed or rolled back together by the
 * caller. SaveMultiColumns only adds rows; nothing in it removes rows that already exist.
 */
#region Using directives
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System.Text;
#endregion

internal sealed class MultiColumnRepository : EntityManagerBase<MultiColumn, MultiColumnList, FilterBase, DataLayer>
{

	internal MultiColumnRepository(DataLayer dl) : base(dl)
	{

	}

	/// <summary>Retrieve a list of MultiColumn.</summary>

	internal MultiColumnList GetMultiColumns(SqlTransaction tx)
	{
        // Runs the select-all procedure with no parameters inside tx and maps each row with
        // Select.
        string sp = "MultiColumn_PrSelectAll";
        return this.GetAccessor().QueryEntityListInTransaction(tx, sp, Select, null);
	}

	private static MultiColumn Select(TypeDataReader reader)
	{
        MultiColumn entity = new MultiColumn();
        entity.Id = reader.GetInteger("Id");
        // The database column Name is read into Name_Loc, and SaveMultiColumns writes Name_Loc
        // back under the parameter name name.
        entity.Name_Loc = reader.GetString("Name");
        entity.Visible = reader.GetBoolean("Visible");
        entity.ColumnClassDefId = reader.GetInteger("ColumnClassDefId");
        entity.DataRowId = reader.GetInteger("DataRowId");
		return entity;
	}

    internal void DeleteMultiColumnsByClassDef(SqlTransaction tx, Int32 id)
    {
        // Deletes by a single id, sent as the parameter id.
        string sp = "MultiColumn_PrDelete";
        //Sql parameters
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("id", id);

        //Exec sp
        this.GetAccessor().ExecuteNonQueryInTransaction(tx, sp, parameters);
    }

    internal void DeleteMultiColumnItem(SqlTransaction tx, Int32 id, Int32 columnClassDefId)
    {
        string sp = ResourceStrings3.GetString(-607751647);
        //Sql parameters
        SqlParameter[] parameters = new SqlParameter[2];
        // The method's id argument is sent as dataRowId and columnClassDefId is sent as id, so the
        // parameter names do not match the C# argument names.
        parameters[0] = SqlParameterCreator.CreateIntParameter("dataRowId", id);
        parameters[1] = SqlParameterCreator.CreateIntParameter("id", columnClassDefId);

        //Exec sp
        this.GetAccessor().ExecuteNonQueryInTransaction(tx, sp, parameters);

    }

    internal void SaveMultiColumns(SqlTransaction tx, MultiColumnList list, Int32 dataRowId)
    {
        // A null list does nothing; an empty list also inserts nothing, because the loop never
        // runs.
        if(list == null)
        {
            return; //Nothing to do
        }

        string sp = "MultiColumn_PrInsert";
        MultiColumn current = null;

        //Sql Parameters
        for(int i = 0; i < list.Count; i++)
        {
            // Each item gets its own insert and its own parameter array, and all share dataRowId.
            // If one insert throws, the loop stops and earlier inserts stay pending in tx until
            // the caller commits or rolls back.
            current = list[i];

            SqlParameter[] parameters = new SqlParameter[4];
            parameters[0] = SqlParameterCreator.CreateIntParameter("dataRowId", dataRowId);
            // This resource key is the same parameter name that UpdateMultiColumnOrder and
            // DeleteMultiColumnsByOwner use.
            parameters[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607843469), current.ColumnClassDefId);
            parameters[2] = SqlParameterCreator.CreateNVarcharParameter("name", current.Name_Loc);
            parameters[3] = SqlParameterCreator.CreateBitParameter("visible", current.Visible);

            this.GetAccessor().ExecuteNonQueryInTransaction(tx, sp, parameters);
        }
    }

    internal void UpdateMultiColumnOrder(int columnClassDefId, int parentClassDefId)
    {
        SqlParameter[] parameters = new SqlParameter[2];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607843469), columnClassDefId);
        parameters[1] = SqlParameterCreator.CreateIntParameter("id", parentClassDefId);

        // The command text is built by concatenating the two ids into resource text. It runs
        // outside any transaction, with null passed for parameters.
        this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607751932) + columnClassDefId + ResourceStrings3.GetString(-607751856) + parentClassDefId, null);
    }

    internal void DeleteMultiColumnsByOwner(SqlTransaction tx, Int32 classDefId)
    {
        // The class id is sent under the same parameter name that SaveMultiColumns uses for
        // ColumnClassDefId.
        string sp = ResourceStrings3.GetString(-607752005);
        //Sql parameters
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607843469), classDefId);

        //Exec sp
        this.GetAccessor().ExecuteNonQueryInTransaction(tx, sp, parameters);
    }
}
