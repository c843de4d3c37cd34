/*
 * Persists master-detail relation records of a class definition together with three kinds of
 * dependent data: the linked column class-definition ids, two data filters (a regular one and a
 * user one, handled through the data layer's DataFilter manager) and localized group, tab and
 * description texts. Reads go through SelectRelations, which maps rows with
 * GetClassDefMDRelationObject and then fills each relation's Columns, Filter and UserFilter with
 * extra queries. The base class's insert and update hooks write the relation row first, because
 * the column links, filters and localized texts are all keyed by the relation's Id. The delete
 * methods run stored procedures directly, some inside a caller's transaction and some without one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Entities = Com.SelveDex.Common.Entities;

internal sealed class ClassDefMDRelationDataAccess : EntityManagerBase<Entities.ClassDefMDRelation, Entities.ClassDefMDRelationList, Entities.ClassDefMDRelationFilter, DataLayer>
{
	internal ClassDefMDRelationDataAccess(DataLayer dataProvider): base(dataProvider)
	{
		// Both registrations attach messages to SQL Server error 547, which is raised when a
		// statement conflicts with a constraint such as a foreign key; each pairs a different
		// resource string with the same final one.
		this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607894840), null, ResourceStrings3.GetString(-607895005));
		this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607894991), null, ResourceStrings3.GetString(-607895005));
	}

	internal Entities.ClassDefMDRelationList SelectRelations(SqlTransaction transaction, Entities.ClassDefMDRelationFilter _filter)
	{
		// The sort is assigned to the filter before anything else, so whatever sort the caller put
		// on the filter is replaced.
		_filter.Filter_Sort = SP.ClassDefMDRelationList;

		SqlBuilder sqlBuilder = new SqlBuilder(_filter, "", ResourceStrings3.GetString(-607894974));

		sqlBuilder.SubSelect = SP.ClassDefMDRelationSub;
		
		if (_filter != null)
		{
			// Id and ClassDefId are the only conditions added here.
			sqlBuilder.Add(ResourceStrings3.GetString(-607797304), _filter.Id);
			sqlBuilder.Add("ClassDefID", _filter.ClassDefId);
		}

		Entities.ClassDefMDRelationList list = this.GetAccessor().QueryEntityListInTransaction(transaction, sqlBuilder.Sql, GetClassDefMDRelationObject, sqlBuilder.Parameters);

		// Both fill-ins query once or more per relation: for 3 relations GetClassDefColumnIDs runs
		// 3 column queries and GetFilters runs 6 filter searches, each of which also loads that
		// filter's columns.
		GetClassDefColumnIDs(transaction, list);
		GetFilters(list);

		// Called last, once no more items will be added to the list.
		list.SetFirstLastFlag();

		return list;
	}

	private Entities.ClassDefMDRelation GetClassDefMDRelationObject(TypeDataReader reader)
	{
		Entities.ClassDefMDRelation item = new Entities.ClassDefMDRelation();
		item.Id = reader.GetInteger(DataAccess.Id);
		item.ClassDefId = reader.GetInteger("ClassDefId");
		// ColumnClassDefId is nullable and read with GetNullInteger; the texts below go to the
		// _Loc properties, while the _Ls values used by insert and update are not read here.
		item.ColumnClassDefId = reader.GetNullInteger("ColumnClassDefId");
		item.ColumnClassDefDisplayName_Loc = reader.GetString("ColumnClassDefDisplayName");
		item.GroupName_Loc = reader.GetString("GroupName");
		item.TabName_Loc = reader.GetString("TabName");
		item.Description_Loc = reader.GetString("Description");
		item.ShowAs = reader.GetInteger("ShowAs");
		item.Position = reader.GetInteger("Position");
		item.Enabled = reader.GetBoolean("Enabled");
		item.Order = reader.GetInteger(DataAccess.Order);
		// EnableDelete and EnableNew use the overload that also takes false, unlike Enabled.
		item.EnableDelete = reader.GetBoolean("EnableDelete", false);
		item.EnableNew = reader.GetBoolean("EnableNew", false);
        item.NewReturnUrlPart = reader.GetString("NewReturnUrlPart");
        item.Type = reader.GetInteger("Type");

		ReadAuditFields(item, reader, true, false);

		return item;
	}

	/// <summary>
	/// Runs two stored procedures with the same parent class-definition id parameter, one after the
	/// other, each outside any transaction; nothing here ties the two calls together.
	/// </summary>
	internal void DeleteBySourceId(int parentClassDefId)
	{
		SqlParameter[] spParameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), parentClassDefId) };

		this.GetAccessor().ExecuteNonQuery(SP.ClassDefMDRelationCountPages, spParameters);
		this.GetAccessor().ExecuteNonQuery(SP.ClassDefMDRelationCount, spParameters);
	}

	/// <summary>
	/// Runs two procedures named by resource strings, in this order, inside the caller's
	/// transaction, both with the relation id parameter array.
	/// </summary>
	internal void DeleteColumnsOfRelation(SqlTransaction transaction, int classDefMDRelationId)
	{
		SqlParameter[] spParameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607797752), classDefMDRelationId) };
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607797735), spParameters);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607797866), spParameters);
	}

	protected override void OnInserting(SqlTransaction transaction, Entities.ClassDefMDRelation item)
	{
		SqlParameter[] spParameters = new SqlParameter[14];
		spParameters[0] = SqlParameterCreator.CreateIntParameter("ClassDefId", item.ClassDefId);
		spParameters[1] = SqlParameterCreator.CreateNullIntParameter("ColumnClassDefId", item.ColumnClassDefId);
		spParameters[2] = SqlParameterCreator.CreateNVarcharParameter("GroupName", item.GroupName_Loc);
		spParameters[3] = SqlParameterCreator.CreateNVarcharParameter("TabName", item.TabName_Loc);
		spParameters[4] = SqlParameterCreator.CreateNVarcharParameter("Description", item.Description_Loc);
		spParameters[5] = SqlParameterCreator.CreateIntParameter("ShowAs", item.ShowAs);
		spParameters[6] = SqlParameterCreator.CreateIntParameter("Position", item.Position);
		spParameters[7] = SqlParameterCreator.CreateBitParameter("Enabled", item.Enabled);
		spParameters[8] = SqlParameterCreator.CreateIntParameter(DataAccess.Order, item.Order);
		spParameters[9] = SqlParameterCreator.CreateNVarcharParameter(DataAccess.Creator, item.Creator);
		spParameters[10] = SqlParameterCreator.CreateBitParameter("EnableDelete", item.EnableDelete);
		spParameters[11] = SqlParameterCreator.CreateBitParameter("EnableNew", item.EnableNew);
		spParameters[12] = SqlParameterCreator.CreateNVarcharParameter("NewReturnUrlPart", item.NewReturnUrlPart);
        spParameters[13] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607798270), item.Type);
		// The new Id comes back boxed; the (decimal) unboxing must match the boxed type exactly,
		// so any other scalar type throws InvalidCastException before the int conversion.
		item.Id = (Int32)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, SP.ClassDefMDRelationInsert, spParameters, null);

		// Localized texts are stored only after the Id exists, passing false here where OnUpdating
		// passes true.
		this.GetDataLayer().GetLocalization().LocalizeData(transaction, item.Id, ParentLocalizeType.ClassDefMDRelationGroupName, item.GroupName_Ls, false);
		this.GetDataLayer().GetLocalization().LocalizeData(transaction, item.Id, ParentLocalizeType.ClassDefMDRelationTabName, item.TabName_Ls, false);
		this.GetDataLayer().GetLocalization().LocalizeData(transaction, item.Id, ParentLocalizeType.ClassDefMDRelationDescription, item.Description_Ls, false);

		// Columns and filters come last because both key their rows by the new item.Id.
		AddColumns(transaction, item);
		AddFilters(transaction, item);
	}

	protected override void OnUpdating(SqlTransaction transaction, Entities.ClassDefMDRelation item)
	{
		// The update sends 11 parameters; ClassDefId, ColumnClassDefId, Order, Creator and Type
		// are not among them.
		SqlParameter[] spParameters = new SqlParameter[11];
		spParameters[0] = SqlParameterCreator.CreateNVarcharParameter("GroupName", item.GroupName_Loc);
		spParameters[1] = SqlParameterCreator.CreateNVarcharParameter("TabName", item.TabName_Loc);
		spParameters[2] = SqlParameterCreator.CreateNVarcharParameter("Description", item.Description_Loc);
		spParameters[3] = SqlParameterCreator.CreateIntParameter("ShowAs", item.ShowAs);
		spParameters[4] = SqlParameterCreator.CreateIntParameter("Position", item.Position);
		spParameters[5] = SqlParameterCreator.CreateBitParameter("Enabled", item.Enabled);
		spParameters[6] = SqlParameterCreator.CreateIntParameter(DataAccess.Id, item.Id);
		spParameters[7] = SqlParameterCreator.CreateNVarcharParameter(DataAccess.Modifier, item.Modifier);
		spParameters[8] = SqlParameterCreator.CreateBitParameter("EnableDelete", item.EnableDelete);
		spParameters[9] = SqlParameterCreator.CreateBitParameter("EnableNew", item.EnableNew);
		spParameters[10] = SqlParameterCreator.CreateNVarcharParameter("NewReturnUrlPart", item.NewReturnUrlPart);

		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SP.ClassDefMDRelationUpdate, spParameters);

		this.GetDataLayer().GetLocalization().LocalizeData(transaction, item.Id, ParentLocalizeType.ClassDefMDRelationGroupName, item.GroupName_Ls, true);
		this.GetDataLayer().GetLocalization().LocalizeData(transaction, item.Id, ParentLocalizeType.ClassDefMDRelationTabName, item.TabName_Ls, true);
		this.GetDataLayer().GetLocalization().LocalizeData(transaction, item.Id, ParentLocalizeType.ClassDefMDRelationDescription, item.Description_Ls, true);

		// Columns and filters are rewritten on every update: existing links are deleted and
		// re-created from the item, so a null Columns list or a null Filter clears what was
		// stored.
		AddColumns(transaction, item);
		AddFilters(transaction, item);
	}

	/// <summary>
	/// Loads the column class-definition ids of each relation with one query per relation in the
	/// caller's transaction; a null list is skipped.
	/// </summary>
	private void GetClassDefColumnIDs(SqlTransaction transaction, Entities.ClassDefMDRelationList classDefMDRelations)
	{
		if (classDefMDRelations != null)
		{
			for (int i = 0; i < classDefMDRelations.Count; i++)
			{
				Entities.ClassDefMDRelation classDefMDRelation = classDefMDRelations[i];

				SqlParameter[] spParameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), classDefMDRelation.Id) };

				classDefMDRelation.Columns = this.GetAccessor().QueryIntegersInTransaction(transaction, SP.ClassDefMDRelationColumnGetList, DataAccess.ColumnClassDefId, spParameters);
			}
		}
	}
	/// <summary>
	/// Replaces rather than merges: all existing column links of the relation are deleted, then one
	/// insert runs per id in item.Columns, in list order. With Columns {4, 9}, one delete and two
	/// inserts run; with null or empty Columns only the delete runs. Duplicate ids are inserted as
	/// given.
	/// </summary>
	private void AddColumns(SqlTransaction transaction, Entities.ClassDefMDRelation item)
	{
		SqlParameter[] spParameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), item.Id) };

		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SP.ClassDefMDRelationColumnDeleteForClassDefMDRelation, spParameters);

		if (item.Columns != null && item.Columns.Count > 0)
		{
			for (int i = 0; i < item.Columns.Count; i++)
			{
				// A fresh array each iteration gives every insert its own SqlParameter objects.
				SqlParameter[] cSpParameters = new SqlParameter[2];
				cSpParameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), item.Id);
				cSpParameters[1] = SqlParameterCreator.CreateIntParameter(DataAccess.ColumnClassDefId, item.Columns[i]);
				this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SP.ClassDefMDRelationColumnInsert, cSpParameters);
			}
		}
	}

	/// <summary>
	/// For each relation, two searches by parent id and type put the first ClassDefMD filter into
	/// Filter and the first ClassDefMDUser filter into UserFilter, or null when none match; both
	/// searches pass a null transaction.
	/// </summary>
	private void GetFilters(Entities.ClassDefMDRelationList relationList)
	{
		if (relationList != null)
		{
			foreach (Entities.ClassDefMDRelation cd in relationList)
			{
				var filterFilter = new Entities.DataFilterFilter();
				filterFilter.ParentId = cd.Id;
				filterFilter.ParentType = DataFilterParentType.ClassDefMD;
				Entities.DataFilterList filterList = this.GetDataLayer().GetDataFilter().SelectFilters(null, filterFilter);
				cd.Filter = filterList != null && filterList.Count > 0 ? filterList[0] : null;

				filterFilter = new Entities.DataFilterFilter();
				filterFilter.ParentId = cd.Id;
				filterFilter.ParentType = DataFilterParentType.ClassDefMDUser;
				filterList = this.GetDataLayer().GetDataFilter().SelectFilters(null, filterFilter);
				cd.UserFilter = filterList != null && filterList.Count > 0 ? filterList[0] : null;
			}
		}
	}

	/// <summary>
	/// Needs item.Id to be set, which is why both hooks call it last. A non-null filter is
	/// re-parented to this relation with the matching type and saved; a null one deletes any stored
	/// filter of that type, so clearing Filter or UserFilter removes the stored filter on the next
	/// save.
	/// </summary>
	private void AddFilters(SqlTransaction transaction, Entities.ClassDefMDRelation item)
	{
		if (item.Filter != null)
		{
			item.Filter.ParentId = item.Id;
			item.Filter.ParentType = DataFilterParentType.ClassDefMD;
			this.GetDataLayer().GetDataFilter().Save(transaction, item.Filter);
		}
		else
		{
			this.GetDataLayer().GetDataFilter().DeleteByParent(transaction, item.Id, DataFilterParentType.ClassDefMD);
		}

		if (item.UserFilter != null)
		{
			item.UserFilter.ParentId = item.Id;
			item.UserFilter.ParentType = DataFilterParentType.ClassDefMDUser;
			this.GetDataLayer().GetDataFilter().Save(transaction, item.UserFilter);
		}
		else
		{
			this.GetDataLayer().GetDataFilter().DeleteByParent(transaction, item.Id, DataFilterParentType.ClassDefMDUser);
		}
	}

	/// <summary>
	/// Deletes by Id outside any transaction.
	/// </summary>
	internal void DeleteRelation(Int32 id)
	{
		SqlParameter[] spParameters = { SqlParameterCreator.CreateIntParameter(DataAccess.Id, id)};

		this.GetAccessor().ExecuteNonQuery(SP.ClassDefMDRelationDelete, spParameters);
	}

	/// <summary>
	/// Runs three procedures named by resource strings, in this order, inside the caller's
	/// transaction, all with the same ColumnClassDefId parameter array.
	/// </summary>
	internal void DeleteByColumnClassDef(SqlTransaction transaction, Int32 classDefId)
	{
		SqlParameter[] spParameters = { SqlParameterCreator.CreateIntParameter(DataAccess.ColumnClassDefId, classDefId) };

		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607797974), spParameters);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607797904), spParameters);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607798030), spParameters);
	}

	/// <summary>
	/// Removes the single link between one relation and one column class definition, the row one
	/// insert in AddColumns creates.
	/// </summary>
	internal void DeleteColumnLink(SqlTransaction transaction, Int32 c_ClassDefMDRelationID, Int32 columnClassDefID)
	{
		SqlParameter[] spParameters = {
                                          SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), c_ClassDefMDRelationID),
                                          SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607799132), columnClassDefID)
                                      };

		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, SP.ClassDefMDRelationColumnDelete, spParameters);
	}

	/// <summary>
	/// Maps the localize type to the property name passed to the base SaveLocalizedString; only the
	/// tab, group and description types are accepted, and any other value throws
	/// ApplicationException before anything is saved. For example, ClassDefMDRelationTabName is
	/// saved as "TabName" under "ClassDefMDRelation".
	/// </summary>
	internal void SetLocalizedString(Int32 classDef_ID, LocalizeString data, ParentLocalizeType type)
	{
		string propName = string.Empty;
		switch (type)
		{
			case ParentLocalizeType.ClassDefMDRelationTabName: propName = "TabName"; break;
			case ParentLocalizeType.ClassDefMDRelationGroupName: propName = "GroupName"; break;
			case ParentLocalizeType.ClassDefMDRelationDescription: propName = "Description"; break;
			default: throw new ApplicationException("No such property defined in ClassDef: " + type.ToString());
		}

		base.SaveLocalizedString(classDef_ID, data, propName, "ClassDefMDRelation", type);
	}
}
