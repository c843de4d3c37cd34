/*
 * Reads and writes QuickFilter rows. LoadFilters queries the filters of one class definition
 * ordered by o_QuickFilter, and Read turns each returned row into a QuickFilter, including the
 * audit fields handled by the base class. OnInserting sends the item's fields to the
 * QuickFilterInsert procedure and writes the returned key back into the item. The two delete
 * methods remove rows through stored procedures, either by the owning ClassDefId or by the
 * referenced ColumnClassDefId.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class QuickFilterDataAccess : EntityManagerBase<QuickFilter, QuickFilterList, FilterBase, DataLayer>
{
    internal QuickFilterDataAccess(DataLayer dl)
        : base(dl)
    {

    }

    internal QuickFilterList LoadFilters(int classDefId, bool loadFullEntity)
    {
        // The flag reaches SQL as the literal 1 or 0 and comes back as the LoadedPropertyList
        // column.
        string loadFullEntityText = loadFullEntity ? "1" : "0";
        string cmdText = @"select *, dbo.lzs_GetLoadedPropertyListText(" + loadFullEntityText + @") as LoadedPropertyList from dbo.QuickFilter where ClassDefId = " + classDefId +
            " order by o_QuickFilter";
        // Read is called once per returned row.
        return base.GetAccessor().QueryEntityList(cmdText, this.Read, null);
    }

    private QuickFilter Read(TypeDataReader dr)
    {
        QuickFilter item = new QuickFilter();
        item.Id = dr.GetInteger("Id");
        item.ClassDefId = dr.GetInteger("ClassDefId");
        item.ColumnClassDefId = dr.GetInteger("ColumnClassDefId");
        item.DefaultValueString = dr.GetString("DefaultValueString");
        // Only DefaultValueInteger and ColSpan are read as nullable; the other integer columns use
        // the non-null getter.
        item.DefaultValueInteger = dr.GetNullInteger("DefaultValueInteger");
        item.Title = dr.GetString("Title");
        item.NewRow = dr.GetBoolean("NewRow");
        item.ColSpan = dr.GetNullInteger("ColSpan");
        // A plain enum cast does no range check, so a stored number that matches no named value
        // still comes through as that number.
        item.ControlType = (QuickFilterControlType)(dr.GetInteger("ControlType"));
        item.Show = dr.GetBoolean("Show");

        base.ReadAuditFields(item, dr, false, false);

        return item;
    }

    protected override void OnInserting(SqlTransaction transaction, QuickFilter item)
    {
        SqlParameter[] param = new SqlParameter[]
        {
            SqlParameterCreator.CreateIntParameter("ClassDefId", item.ClassDefId),
            SqlParameterCreator.CreateIntParameter("ColumnClassDefId", item.ColumnClassDefId),
            SqlParameterCreator.CreateNVarcharParameter("DefaultValueString", item.DefaultValueString),
            SqlParameterCreator.CreateNullIntParameter("DefaultValueInteger", item.DefaultValueInteger),
            SqlParameterCreator.CreateNVarcharParameter("@Creator", item.Creator),
            SqlParameterCreator.CreateNVarcharParameter("Title", item.Title),
            SqlParameterCreator.CreateBitParameter("NewRow", item.NewRow),
            SqlParameterCreator.CreateNullIntParameter("ColSpan", item.ColSpan),
            SqlParameterCreator.CreateIntParameter("ControlType", (int)item.ControlType),
            SqlParameterCreator.CreateBitParameter("Show", item.Show)
        };

        // The scalar is a boxed decimal, which can only be unboxed as decimal; casting straight to
        // Int32 would throw. The key is stored on the item so the caller sees it.
        item.Id = (Int32)(decimal)base.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, "QuickFilterInsert", param, null);
    }

    /// <summary>
    /// Removes the filters that belong to one class definition.
    /// </summary>
    internal void DeleteFilter(SqlTransaction transaction, int classDefId)
    {
        SqlParameter[] param = new SqlParameter[]
        {
            SqlParameterCreator.CreateIntParameter("@ClassDefId", classDefId)
        };

        base.GetAccessor().ExecuteNonQueryInTransaction(transaction, "QuickFilterDeleteByClassDefId", param);
    }

    /// <summary>
    /// Removes the filters that point at the given column class definition.
    /// </summary>
    internal void DeleteFilterValues(SqlTransaction transaction, int columnClassDefId)
    {
        SqlParameter[] param = new SqlParameter[]
        {
            SqlParameterCreator.CreateIntParameter("@ColumnClassDefId", columnClassDefId)
        };

        base.GetAccessor().ExecuteNonQueryInTransaction(transaction, "QuickFilterDeleteByColumnClassDefId", param);
    }
}
