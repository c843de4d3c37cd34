/*
 * Looks up an integer inside the caller's transaction in three steps. It rebuilds the global
 * temporary table ##tcs from QuickCriterionDef joined to QuickCriterion, filtered by id or by
 * name, then runs a resource-string command and returns its scalar. DeleteLookup runs one
 * parameterized command for an id.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class EntityLookupDataAccess : EntityManagerBase<EntityBase, EntityListBase<EntityBase>, FilterBase, DataLayer>
{
    internal EntityLookupDataAccess(DataLayer dl)
        : base(dl)
    {

    }

    internal int EnsureLookupId(SqlTransaction transaction, int? id, string name)
    {
        SqlParameter[] param = new SqlParameter[1];
        string whereIdText = String.Empty;
        string whereFieldName = string.Empty;

        // The id wins when present and the name is used only when id is null. For id = 5 both
        // queries filter on ColumnClassDefId = 5.
        if (id.HasValue)
        {
            param[0] = SqlParameterCreator.CreateIntParameter("ColumnClassDefId", id.Value);
            whereIdText = "@ClassDefId AS int = null,";
            whereFieldName = "ColumnClassDefId";
        }
        else
        {
            param[0] = SqlParameterCreator.CreateNVarcharParameter("Name", name);
            whereIdText = "@Name AS nvarchar(255) = null,";
            whereFieldName = "Name";
        }
        
        // SELECT INTO fails if ##tcs already exists, so any leftover copy is dropped first.
        string cmdText = @"if object_id('tempdb..##tcs') is not null drop table ##tcs";
        base.GetAccessor().ExecuteNonQueryInTransaction(transaction, cmdText, null);

        cmdText = @"
select s.QuickCriterion, t.o_PropertyDef as o_QuickCriterion 
into ##tcs
from QuickCriterionDef t, QuickCriterion s
where t.{0} = @{0} and t.Id = s.QuickCriterionDefId order by t.o_PropertyDef";
        // The chosen name fills both the column and the parameter, for example "t.Name = @Name".
        cmdText = String.Format(cmdText, whereFieldName);
        base.GetAccessor().ExecuteNonQueryInTransaction(transaction, cmdText, param);

        // The declaration picked above is appended, so this command follows the same filter mode
        // as the temp table.
        cmdText = ResourceStrings3.GetString(-607652777) + whereIdText;
        // The scalar must be a boxed int; any other type fails the cast.
        return (int)base.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, cmdText, param, null);
    }

    internal void DeleteLookup(SqlTransaction transaction, int id)
    {
        string cmdText = ResourceStrings3.GetString(-607652977);
        SqlParameter[] param = new SqlParameter[]
        {
            SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607652918), id)
        };

        base.GetAccessor().ExecuteNonQueryInTransaction(transaction, cmdText, param);
    }
}
