/*
 * Reads and writes DataOrder rows, each of which gives a parent, identified by id and type, a
 * column, a sort direction and a position. SelectDataOrders filters by id, id list, parent id and
 * parent type, and MapTo builds entities, including audit fields from the base class. Inserts and
 * updates come through the base class's OnInserting and OnUpdating hooks inside a transaction, and
 * an update sends the entity's Version and passes the affected row count to CheckVersion.
 * DeleteDataOrder runs without a transaction, while DeleteByParent runs inside the caller's
 * transaction.
 */
using System;
using System.Data;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System.Data.SqlClient;
using Entities = Com.SelveDex.Common.Entities;

internal sealed partial class DataOrderDataAccess : EntityManagerBase<Entities.DataOrder,
    DataOrderList, DataOrderFilter, DataLayer>
{
    #region Constructor
    internal DataOrderDataAccess(DataLayer dl)
        : base(dl)
    {
    }
    #endregion

    #region Read
    internal DataOrderList SelectDataOrders(DataOrderFilter filter)
    {
        if (filter == null) filter = new DataOrderFilter();
        // The default order by Order and then Id applies only when the filter has no sort.
        FilterBase.SetSortIsEmpty(filter, "ORDER BY Order, Id");

        SqlBuilder sqlBuilder = new SqlBuilder(filter, @"[MS_DataOrder]", "[MS_DataOrder].[Id]");
        if (filter != null)
        {
            sqlBuilder.Add("[Id]", filter.Id);
            sqlBuilder.Add("[Id]", filter.Ids);
            sqlBuilder.Add("[ParentId]", filter.ParentId);
            // The cast to int? passes the enum as a nullable integer and keeps null when the
            // filter's value is null.
            sqlBuilder.Add("[ParentType]", (int?)filter.ParentType);
        }

        // Unlike ClassDefRoleDataAccess.SelectRoles, this read takes no transaction.
        return this.GetAccessor().QueryEntityList(sqlBuilder.Sql, this.MapTo, sqlBuilder.Parameters);
    }

    Entities.DataOrder MapTo(TypeDataReader reader)
    {
        Entities.DataOrder entity = new Entities.DataOrder();

        entity.Id = reader.GetInteger("Id");
        entity.ParentId = reader.GetInteger("ParentId");
        entity.ParentType = (Entities.DataOrderParentType)reader.GetInteger("ParentType");
        entity.ColumnClassDefId = reader.GetNullInteger("ColumnClassDefId");
        entity.AscDesc = reader.GetBoolean("AscDesc");
        entity.Order = reader.GetInteger("Order");
        entity.Version = reader.GetInteger("Version");
        entity.LinkId = reader.GetNullInteger("LinkId");
        // ReadAuditFields is called with true, false here, while DistributionGroupDataAccess
        // passes true, true.
        this.ReadAuditFields(entity, reader, true, false);
        
        return entity;
    }
    #endregion

    #region Delete
    /// <summary>
    /// Deletes one order by its id, outside any transaction.
    /// </summary>
    internal void DeleteDataOrder(int id)
    {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("Id", id);

        this.GetAccessor().ExecuteNonQuery("MS_DataOrder_Delete", parameters);
    }

    /// <summary>
    /// Both ParentId and ParentType are sent because a parent is identified by the pair, so all
    /// orders of that one parent are removed.
    /// </summary>
    internal void DeleteByParent(SqlTransaction transaction, int parentId, DataOrderParentType parentType)
    {
        SqlParameter[] parameters = new SqlParameter[2];
        parameters[0] = SqlParameterCreator.CreateIntParameter("ParentId", parentId);
        parameters[1] = SqlParameterCreator.CreateIntParameter("ParentType", (int)parentType);

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "MS_DataOrder_DeleteByParent", parameters);
    }
    #endregion

    #region CUD
    /// <summary>
    /// The insert sends Creator but no Id or Version; the new Id comes back as the procedure's
    /// scalar result.
    /// </summary>
    protected override void OnInserting(SqlTransaction transaction, Entities.DataOrder entity)
    {
        SqlParameter[] parameters = new SqlParameter[7];
        parameters[0] = SqlParameterCreator.CreateIntParameter("ParentId", entity.ParentId);
        parameters[1] = SqlParameterCreator.CreateIntParameter("ParentType", (int)entity.ParentType);
        parameters[2] = SqlParameterCreator.CreateNullIntParameter("ColumnClassDefId", entity.ColumnClassDefId);
        parameters[3] = SqlParameterCreator.CreateNVarcharParameter("Creator", entity.Creator);
        parameters[4] = SqlParameterCreator.CreateBitParameter("AscDesc", entity.AscDesc);
        parameters[5] = SqlParameterCreator.CreateIntParameter("Order", entity.Order);
        parameters[6] = SqlParameterCreator.CreateNullIntParameter("LinkId", entity.LinkId);

        // Unboxing to decimal throws NullReferenceException when the scalar is null, and
        // InvalidCastException when it is any other boxed type.
        entity.Id = (int)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, "MS_DataOrder_Create", parameters, null);
    }

    /// <summary>
    /// The update sends both Id and the entity's current Version, along with Modifier instead of
    /// Creator.
    /// </summary>
    protected override void OnUpdating(SqlTransaction transaction, Entities.DataOrder entity)
    {
        SqlParameter[] parameters = new SqlParameter[9];
        parameters[0] = SqlParameterCreator.CreateIntParameter("ParentId", entity.ParentId);
        parameters[1] = SqlParameterCreator.CreateIntParameter("ParentType", (int)entity.ParentType);
        parameters[2] = SqlParameterCreator.CreateNullIntParameter("ColumnClassDefId", entity.ColumnClassDefId);
        parameters[3] = SqlParameterCreator.CreateNVarcharParameter("Modifier", entity.Modifier);
        parameters[4] = SqlParameterCreator.CreateBitParameter("AscDesc", entity.AscDesc);
        parameters[5] = SqlParameterCreator.CreateIntParameter("Version", entity.Version);
        parameters[6] = SqlParameterCreator.CreateIntParameter("Id", entity.Id);
		parameters[7] = SqlParameterCreator.CreateNullIntParameter("LinkId", entity.LinkId);
        parameters[8] = SqlParameterCreator.CreateIntParameter("Order", entity.Order);
		
        int rowsAffected = this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "MS_DataOrder_Edit", parameters);
        // CheckVersion gets the row count, the table name and the entity, and it decides the
        // result of the version check; for example, zero rows affected is what it sees when no row
        // matched both the Id and the Version.
        this.CheckVersion(rowsAffected, "[MS_DataOrder]", entity);
    }
    #endregion
}
