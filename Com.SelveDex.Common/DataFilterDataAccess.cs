/*
 * Reads and writes data filters, each owned by a parent identified by an id plus a
 * DataFilterParentType, together with their filter-column rows. SelectFilters maps the filter rows
 * and then loads the columns of each filter with one query apiece. The insert and update hooks
 * write the filter row and then replace its columns wholesale, and DeleteByParent removes a
 * parent's column rows before its filters. ClassDefMDRelationDataAccess uses SelectFilters, Save
 * and DeleteByParent for the regular and user filters of its relations.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Entities = Com.SelveDex.Common.Entities;

internal sealed partial class DataFilterDataAccess : EntityManagerBase<Entities.DataFilter, Entities.DataFilterList, Entities.DataFilterFilter, DataLayer>
{
	internal DataFilterDataAccess(DataLayer dataProvider)
		: base(dataProvider)
	{
	}

	internal Entities.DataFilterList SelectFilters(SqlTransaction transaction, Entities.DataFilterFilter dataFilterFilter)
	{
		// A null filter becomes an empty one so the sort can be assigned to it.
		if (dataFilterFilter == null)
		{
			dataFilterFilter = new Entities.DataFilterFilter();
		}
		Entities.FilterBase.SetSortIsEmpty(dataFilterFilter, SP.DataFilterList);
		
		SqlBuilder sqlBuilder = new SqlBuilder(dataFilterFilter, SP.DataFilterSub, SP.DataFilter);

		if (dataFilterFilter != null)
		{
			sqlBuilder.Add("Id", dataFilterFilter.Id);
			sqlBuilder.Add("ParentId", dataFilterFilter.ParentId);
			// ParentType is cast to Int32? so the builder receives the enum as a nullable integer.
			sqlBuilder.Add("ParentType", (Int32?)dataFilterFilter.ParentType);
			sqlBuilder.Add("IsSystem", dataFilterFilter.IsSystem);
			sqlBuilder.Add("Owner", dataFilterFilter.Owner);
		}

        Entities.DataFilterList list = this.GetAccessor().QueryEntityListInTransaction(transaction, sqlBuilder.Sql, GetDataFilterObject, sqlBuilder.Parameters);

        // Fills FilterColumns for every returned filter in the same transaction.
        GetFilterColumnList(transaction, list);

        return list;
	}

	private Entities.DataFilter GetDataFilterObject(TypeDataReader reader)
	{
		Entities.DataFilter item = new Entities.DataFilter();
		item.Id = reader.GetInteger(DataAccess.Id);
		item.ParentId = reader.GetInteger("ParentId");
		// The stored integer is cast to the enum without a range check, so an unknown number
		// yields an undefined DataFilterParentType value rather than an error.
		item.ParentType = (DataFilterParentType)reader.GetInteger("ParentType");
		item.Name = reader.GetString("Name"); 

		return item;
	}

	/// <summary>
	/// Runs the procedure named by the resource string and then SP.DataFilterDelete with the same
	/// id parameter, each outside any transaction.
	/// </summary>
	internal void DeleteBySourceKey(Int32 id)
	{
		SqlParameter[] spParameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), id)};

        this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607791248), spParameters);

        this.GetAccessor().ExecuteNonQuery(SP.DataFilterDelete, spParameters);
	}
    /// <summary>
    /// Needs both parent id and type, since one parent id can own filters of several types, as a
    /// relation does with ClassDefMD and ClassDefMDUser; the column rows of the parent's filters
    /// are deleted before the filters themselves.
    /// </summary>
    internal void DeleteByParent(SqlTransaction transaction, int parentId, DataFilterParentType parentType)
    {
        SqlParameter[] spParameters = { 
                                          SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), parentId),
                                          SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607798270), (int)parentType)
                                      };

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SP.DataFilterColumnDeleteForDataFilterParent, spParameters);

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SP.DataFilterDeleteForParent, spParameters);
    }

    internal void DeleteAll(SqlTransaction transaction)
    {
        // Runs SP.DataFilterDeleteEmpty with no parameters in the caller's transaction.
        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SP.DataFilterDeleteEmpty, null);
    }

    protected override void OnInserting(SqlTransaction transaction, Entities.DataFilter item)
    {
        SqlParameter[] spParameters = { 
                                          SqlParameterCreator.CreateIntParameter("ParentId", item.ParentId),
                                          SqlParameterCreator.CreateIntParameter("ParentType", (int)item.ParentType),
                                          SqlParameterCreator.CreateNVarcharParameter("Name", item.Name)
                                      };

        // The scalar must be a boxed decimal for the unboxing cast; the new Id is set before
        // AddFilterColumns, which keys the column rows by it.
        item.Id = (Int32)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, SP.DataFilterInsert, spParameters, null);
        AddFilterColumns(transaction, item);
    }

    protected override void OnUpdating(SqlTransaction transaction, Entities.DataFilter item)
    {
        SqlParameter[] spParameters = { 
                                          SqlParameterCreator.CreateIntParameter("ParentId", item.ParentId),
                                          SqlParameterCreator.CreateIntParameter("ParentType", (int)item.ParentType),
                                          SqlParameterCreator.CreateNVarcharParameter("Name", item.Name),
                                          SqlParameterCreator.CreateIntParameter(DataAccess.Id, item.Id)
                                      };

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SP.DataFilterUpdate, spParameters);

        // Columns are replaced on every update, so an item whose FilterColumns is null or empty
        // ends up with none stored.
        AddFilterColumns(transaction, item);
    }

    private void GetFilterColumnList(SqlTransaction transaction, Entities.DataFilterList list)
    {
        if (list != null)
        {
            // One query per filter: three filters mean three column queries. The one-element array
            // is reused, but each pass puts a new SqlParameter into it.
            string spName = SP.DataFilterColumnList;
            SqlParameter[] spParameters = new SqlParameter[1];
            foreach (Entities.DataFilter dataFilter in list)
            {
                spParameters[0] = SqlParameterCreator.CreateIntParameter("DataFilterId", dataFilter.Id);
                dataFilter.FilterColumns = this.GetAccessor().QueryTypedListInTransaction<Entities.DataFilterColumn, Entities.DataFilterColumnList>(transaction, spName, GetFilterColumnObject, spParameters);
            }
        }
    }

    /// <summary>
    /// Deletes all column rows of the filter, then inserts each FilterColumns entry in list order
    /// and writes the Id returned for it back to the column, so after a save every column object
    /// carries its database Id.
    /// </summary>
    private void AddFilterColumns(SqlTransaction transaction, Entities.DataFilter item)
    {
        SqlParameter[] spParameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), item.Id) };
        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SP.DataFilterColumnDeleteForDataFilter, spParameters);

        if (item.FilterColumns != null && item.FilterColumns.Count > 0)
        {
            foreach (DataFilterColumn col in item.FilterColumns)
            {
                // spParameters is reassigned to a fresh 11-element array for every column.
                spParameters = new SqlParameter[11];
                spParameters[0] = SqlParameterCreator.CreateIntParameter("DataFilterId", item.Id);
                spParameters[1] = SqlParameterCreator.CreateIntParameter(DataAccess.Order, col.Order);
                spParameters[2] = SqlParameterCreator.CreateNullIntParameter(DataAccess.ColumnClassDefId, col.ColumnClassDefId);
                spParameters[3] = SqlParameterCreator.CreateIntParameter("Operator", (int)col.Operator);
                spParameters[4] = SqlParameterCreator.CreateNVarcharParameter("Data", col.Data);
                spParameters[5] = SqlParameterCreator.CreateNullDateTimeParameter("DataDateTime", col.DataDateTime);
                spParameters[6] = SqlParameterCreator.CreateBitParameter("AndOr", col.AndOr);
                spParameters[7] = SqlParameterCreator.CreateBitParameter("IsBracket", col.IsBracket);
                spParameters[8] = SqlParameterCreator.CreateIntParameter("Index", col.Index);
                spParameters[9] = SqlParameterCreator.CreateIntParameter("ParentIndex", col.ParentIndex);
                spParameters[10] = SqlParameterCreator.CreateNullIntParameter("ChildClassDef", col.ChildClassDef);
                col.Id = (Int32)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, SP.DataFilterColumnInsert, spParameters, null);
            }
        }
    }

    /// <summary>
    /// Runs one procedure named by a resource string in the caller's transaction with a single id
    /// parameter; DeleteFilterColumnRows below has the same shape but calls a different procedure.
    /// </summary>
    internal void DeleteFilterColumns(SqlTransaction transaction, int id)
    {
        SqlParameter[] spParameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607792433), id) };

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607792418), spParameters);
    }

    internal void DeleteFilterColumnRows(SqlTransaction transaction, int id)
    {
        SqlParameter[] spParameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607792433), id) };

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607792689), spParameters);
    }
}
