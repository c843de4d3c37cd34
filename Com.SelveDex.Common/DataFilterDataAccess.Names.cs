/*
 * Gives the data filter store several extra method names for the same two operations, and maps one
 * condition row of a reader to a DataFilterColumn. Each read name passes its transaction and
 * filter unchanged to SelectFilters, so every read name returns the same list for the same
 * arguments. Each delete name passes the parent id and type to DeleteByParent.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Entities = Com.SelveDex.Common.Entities;

/// <summary>
/// The names under which the other data classes read and delete data filters.
/// </summary>
internal sealed partial class DataFilterDataAccess
{
	/// <summary>
	/// All six read names here make the same call; choosing one over another changes nothing.
	/// </summary>
	internal Entities.DataFilterList GetList(SqlTransaction transaction, Entities.DataFilterFilter filter) { return SelectFilters(transaction, filter); }
	internal Entities.DataFilterList GetAll(SqlTransaction transaction, Entities.DataFilterFilter filter) { return SelectFilters(transaction, filter); }
	internal Entities.DataFilterList Load(SqlTransaction transaction, Entities.DataFilterFilter filter) { return SelectFilters(transaction, filter); }
	internal Entities.DataFilterList SelectByFilter(SqlTransaction transaction, Entities.DataFilterFilter filter) { return SelectFilters(transaction, filter); }
	internal Entities.DataFilterList FindDataFilters(SqlTransaction transaction, Entities.DataFilterFilter filter) { return SelectFilters(transaction, filter); }
	internal Entities.DataFilterList GetDataFilterList(SqlTransaction transaction, Entities.DataFilterFilter filter) { return SelectFilters(transaction, filter); }

	/// <summary>
	/// Deletes every filter of the parent, with its columns.
	/// </summary>
	internal void Delete(SqlTransaction transaction, int parentId, DataFilterParentType parentType) { DeleteByParent(transaction, parentId, parentType); }
	/// <summary>
	/// Same as Delete above: every filter of the given parent is removed through DeleteByParent.
	/// </summary>
	internal void Remove(SqlTransaction transaction, int parentId, DataFilterParentType parentType) { DeleteByParent(transaction, parentId, parentType); }
	internal void DeleteDataFiltersByParent(SqlTransaction transaction, int parentId, DataFilterParentType parentType) { DeleteByParent(transaction, parentId, parentType); }
	internal void DeleteDataFilterAndCondition(SqlTransaction transaction, int parentId, DataFilterParentType parentType) { DeleteByParent(transaction, parentId, parentType); }

	/// <summary>
	/// Reads one condition row of a data filter.
	/// </summary>
	private Entities.DataFilterColumn GetFilterColumnObject(TypeDataReader reader)
	{
		Entities.DataFilterColumn item = new Entities.DataFilterColumn();
		item.Id = reader.GetInteger(DataAccess.Id);
		item.DataFilterId = reader.GetInteger("DataFilterId");
		item.Order = reader.GetInteger(DataAccess.Order);
		// ColumnClassDefId, DataDateTime and ChildClassDef are read as nullable values; the other
		// columns use the non-null getters.
		item.ColumnClassDefId = reader.GetNullInteger(DataAccess.ColumnClassDefId);
		// The stored integer is cast to DataFilterOperatorType; a number with no matching member
		// still casts without error, since C# enum casts are not checked.
		item.Operator = (DataFilterOperatorType)reader.GetInteger("Operator");
		item.Data = reader.GetString("Data");
		item.DataDateTime = reader.GetNullDateTime("DataDateTime");
		item.AndOr = reader.GetBoolean("AndOr");
		item.IsBracket = reader.GetBoolean("IsBracket");
		item.Index = reader.GetInteger("Index");
		item.ParentIndex = reader.GetInteger("ParentIndex");
		item.ChildClassDef = reader.GetNullInteger("ChildClassDef");
		return item;
	}
}
