/*
 * Reads and writes script blocks and their object links with inline SQL through the base class's
 * accessor. FindScriptBlocks builds the WHERE clause from the filter with FilterQuery, adds the
 * sort, and pages the returned list, with ReadScriptBlock mapping each row. Inserts and updates
 * run in the caller's transaction through the OnInserting and OnUpdating hooks, which share the
 * value parameters of GetValueParameters. Updates check a Version column and increment it. The
 * link methods work on ScriptBlockLink rows keyed by object id and object type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Data access for script blocks (table ScriptBlock), shared pieces of script, and for their links
/// to the objects whose scripts use them (table ScriptBlockLink).
/// </summary>
internal sealed class ScriptBlockDataLayer : EntityManagerBase<ScriptBlock, ScriptBlockList, ScriptBlockFilter, DataLayer>
{
    /// <summary>
    /// Holds no WHERE or ORDER BY, because FindScriptBlocks appends both. Its column list must
    /// cover every column that ReadScriptBlock reads.
    /// </summary>
    private const string SelectSql = "SELECT Id, ModelId, Code, Name, Description, IsClientScript, Script, Enabled, Created, Creator, Modified, Modifier, Version FROM ScriptBlock";

    /// <summary>
    /// Handed to FilterQuery.OrderBy together with the filter's Filter_Sort, with "Code, Id" given
    /// there as the fallback.
    /// </summary>
    private static readonly string[] SortColumns = { "Id", "Code", "Name", "ModelId", "Enabled" };

    internal ScriptBlockDataLayer(DataLayer dl) : base(dl)
    {
    }

    /// <summary>
    /// With a null filter no condition is added, so every block is returned, sorted by the fallback
    /// and paged with a null filter.
    /// </summary>
    internal IList FindScriptBlocks(ScriptBlockFilter filter)
    {
        FilterQuery query = new FilterQuery();
        if (filter != null)
        {
            // Both the single id and the id list constrain the same Id column.
            query.Add("Id", filter.Id);
            query.Add("Id", filter.Ids);
            query.Add("ModelId", filter.ModelId);
            // Enabled is only filtered when Filter_OnlyActive is set, so by default disabled
            // blocks are returned too.
            if (filter.Filter_OnlyActive)
                query.Add("Enabled", true);
        }
        string sql = SelectSql + query.Where + FilterQuery.OrderBy(filter == null ? null : filter.Filter_Sort, SortColumns, "Code, Id");
        // The query returns every matching row, and FilterQuery.Page is then applied to that list.
        return FilterQuery.Page(GetAccessor().QueryEntityList(sql, ReadScriptBlock, query.Parameters), filter);
    }

    /// <summary>
    /// ModelId, Created and Modified are read with the nullable getters; the other columns are read
    /// as plain values.
    /// </summary>
    private ScriptBlock ReadScriptBlock(TypeDataReader reader)
    {
        ScriptBlock item = new ScriptBlock();
        item.Id = reader.GetInteger("Id");
        item.ModelId = reader.GetNullInteger("ModelId");
        item.Code = reader.GetString("Code");
        item.Name = reader.GetString("Name");
        item.Description = reader.GetString("Description");
        item.IsClientScript = reader.GetBoolean("IsClientScript");
        item.Script = reader.GetString("Script");
        item.Enabled = reader.GetBoolean("Enabled");
        item.Created = reader.GetNullDateTime("Created");
        item.Creator = reader.GetString("Creator");
        item.Modified = reader.GetNullDateTime("Modified");
        item.Modifier = reader.GetString("Modifier");
        item.Version = reader.GetInteger("Version");
        return item;
    }

    /// <summary>
    /// Only the columns that insert and update share. Each caller adds its own audit columns, and
    /// the update also adds Id and Version.
    /// </summary>
    private SqlParameter[] GetValueParameters(ScriptBlock entity)
    {
        return new SqlParameter[] {
            SqlParameterCreator.CreateNullIntParameter("@ModelId", entity.ModelId),
            SqlParameterCreator.CreateNVarcharParameter("@Code", entity.Code),
            SqlParameterCreator.CreateNVarcharParameter("@Name", entity.Name),
            SqlParameterCreator.CreateNVarcharParameter("@Description", entity.Description),
            SqlParameterCreator.CreateBitParameter("@IsClientScript", entity.IsClientScript),
            SqlParameterCreator.CreateNVarcharParameter("@Script", entity.Script),
            SqlParameterCreator.CreateBitParameter("@Enabled", entity.Enabled)
        };
    }

    protected override void OnInserting(SqlTransaction transaction, ScriptBlock entity)
    {
        List<SqlParameter> prms = new List<SqlParameter>(GetValueParameters(entity));
        // Created must be set before inserting, because .Value on an empty nullable throws
        // InvalidOperationException.
        prms.Add(SqlParameterCreator.CreateDateTimeParameter("@Created", entity.Created.Value));
        prms.Add(SqlParameterCreator.CreateNVarcharParameter("@Creator", entity.Creator));
        // The row starts at Version 1. SCOPE_IDENTITY in the same batch returns the identity of
        // this insert.
        object id = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction,
            "INSERT INTO ScriptBlock (ModelId, Code, Name, Description, IsClientScript, Script, Enabled, Created, Creator, Version) VALUES (@ModelId, @Code, @Name, @Description, @IsClientScript, @Script, @Enabled, @Created, @Creator, 1); SELECT CAST(SCOPE_IDENTITY() AS int)",
            prms.ToArray(), null);
        // The new id is written back so that the caller sees it after the save.
        entity.Id = Convert.ToInt32(id);
    }

    /// <summary>
    /// A stale Version matches no row, which CheckVersion reports.
    /// </summary>
    protected override void OnUpdating(SqlTransaction transaction, ScriptBlock entity)
    {
        List<SqlParameter> prms = new List<SqlParameter>(GetValueParameters(entity));
        // Modified must be set before the update, for the same reason as Created on insert.
        prms.Add(SqlParameterCreator.CreateDateTimeParameter("@Modified", entity.Modified.Value));
        prms.Add(SqlParameterCreator.CreateNVarcharParameter("@Modifier", entity.Modifier));
        prms.Add(SqlParameterCreator.CreateIntParameter("@Id", entity.Id));
        prms.Add(SqlParameterCreator.CreateIntParameter("@Version", entity.Version));
        // The comparison and the increment happen in one statement. For example, an entity read at
        // Version 3 matches a row still at 3, which then becomes 4; if another save already moved
        // the row to 4, no row is affected.
        int rows = GetAccessor().ExecuteNonQueryInTransaction(transaction,
            "UPDATE ScriptBlock SET ModelId = @ModelId, Code = @Code, Name = @Name, Description = @Description, IsClientScript = @IsClientScript, Script = @Script, Enabled = @Enabled, Modified = @Modified, Modifier = @Modifier, Version = Version + 1 WHERE Id = @Id AND Version = @Version",
            prms.ToArray());
        CheckVersion(rows, "ScriptBlock", entity);
    }

    /// <summary>
    /// Deletes one block in the caller's transaction.
    /// </summary>
    internal void DeleteForOwner(SqlTransaction transaction, int id)
    {
        // Only the ScriptBlock row is removed; its ScriptBlockLink rows are left in place.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ScriptBlock WHERE Id = @Id",
            SqlParameterCreator.CreateIntParameter("@Id", id));
    }

    /// <summary>
    /// Deletes every block and every link.
    /// </summary>
    internal void DeleteAll(SqlTransaction transaction)
    {
        // Links are removed first, then blocks, both in the caller's transaction.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ScriptBlockLink");
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ScriptBlock");
    }

    /// <summary>
    /// Switches the block on or off (ScriptBlockBL.ChangeEnabled).
    /// </summary>
    internal void DeleteById(int id)
    {
        // The block is read first to learn its current Enabled value, and an unknown id returns
        // without a write.
        ScriptBlockFilter filter = new ScriptBlockFilter();
        filter.Id = id;
        IList blocks = FindScriptBlocks(filter);
        if (blocks.Count == 0)
            return;
        // Writes the inverse of the value just read; for example, a block with Enabled true
        // becomes false. The read and the write run as separate statements with no transaction,
        // and Version is not changed.
        GetAccessor().ExecuteNonQuery("UPDATE ScriptBlock SET Enabled = @Enabled, Modified = @Modified, Modifier = @Modifier WHERE Id = @Id",
            SqlParameterCreator.CreateBitParameter("@Enabled", !((ScriptBlock)blocks[0]).Enabled),
            SqlParameterCreator.CreateDateTimeParameter("@Modified", DateTime.Now),
            SqlParameterCreator.CreateNVarcharParameter("@Modifier", GetDataLayer().GetLoginUser()),
            SqlParameterCreator.CreateIntParameter("@Id", id));
    }

    /// <summary>
    /// Sets the code of the block (ScriptBlockBL.ChangeCode).
    /// </summary>
    internal void DeleteByIdAndName(int id, string code)
    {
        // Changes Code with no version check, no Version increment and no transaction.
        GetAccessor().ExecuteNonQuery("UPDATE ScriptBlock SET Code = @Code, Modified = @Modified, Modifier = @Modifier WHERE Id = @Id",
            SqlParameterCreator.CreateNVarcharParameter("@Code", code),
            SqlParameterCreator.CreateDateTimeParameter("@Modified", DateTime.Now),
            SqlParameterCreator.CreateNVarcharParameter("@Modifier", GetDataLayer().GetLoginUser()),
            SqlParameterCreator.CreateIntParameter("@Id", id));
    }

    /// <summary>
    /// True when a script of some object still links the block.
    /// </summary>
    internal bool HasScriptBlock(SqlTransaction transaction, int id)
    {
        // Runs in the caller's transaction, so it sees links written earlier in that transaction.
        object count = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, "SELECT COUNT(*) FROM ScriptBlockLink WHERE ScriptBlockId = @Id",
            new SqlParameter[] { SqlParameterCreator.CreateIntParameter("@Id", id) }, null);
        // A null scalar counts as not linked.
        return count != null && Convert.ToInt32(count) > 0;
    }

    /// <summary>
    /// Replaces the blocks linked to the object; a null or empty list only removes the links.
    /// </summary>
    internal void ReplaceTypeAssignments(SqlTransaction transaction, int objectId, ScriptBlockType objectType, List<int> scriptBlockIds)
    {
        // All existing links of the object are deleted first, so afterwards the links match the
        // given list exactly.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ScriptBlockLink WHERE ObjectId = @ObjectId AND ObjectType = @ObjectType",
            SqlParameterCreator.CreateIntParameter("@ObjectId", objectId),
            SqlParameterCreator.CreateIntParameter("@ObjectType", (int)objectType));
        // A null list stops after the delete. An empty list gets through but runs no insert.
        if (scriptBlockIds == null)
            return;
        // One INSERT per id. An id that appears twice in the list is inserted twice.
        foreach (int scriptBlockId in scriptBlockIds)
        {
            GetAccessor().ExecuteNonQueryInTransaction(transaction, "INSERT INTO ScriptBlockLink (ObjectId, ObjectType, ScriptBlockId) VALUES (@ObjectId, @ObjectType, @ScriptBlockId)",
                SqlParameterCreator.CreateIntParameter("@ObjectId", objectId),
                SqlParameterCreator.CreateIntParameter("@ObjectType", (int)objectType),
                SqlParameterCreator.CreateIntParameter("@ScriptBlockId", scriptBlockId));
        }
    }

    /// <summary>
    /// Ids of the blocks linked to the object.
    /// </summary>
    internal List<int> GetAssignedIds(int objectId, ScriptBlockType objectType)
    {
        // Ids come back in ascending ScriptBlockId order.
        return GetAccessor().QueryIntegers("SELECT ScriptBlockId FROM ScriptBlockLink WHERE ObjectId = @ObjectId AND ObjectType = @ObjectType ORDER BY ScriptBlockId", "ScriptBlockId",
            SqlParameterCreator.CreateIntParameter("@ObjectId", objectId),
            SqlParameterCreator.CreateIntParameter("@ObjectType", (int)objectType));
    }
}
