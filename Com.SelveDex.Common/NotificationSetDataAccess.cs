/*
 * Reads and replaces the notification sets attached to a parent record, each joined to its
 * notification's and distribution group's name and enabled flag. GetList builds a filtered query,
 * maps each row with fillObject, then fillCollection attaches each set's data filter through a
 * separate lookup per set. Create deletes every set of the parent, inserts each given item through
 * a stored procedure, and uses the returned id to save or remove that item's data filter. Writes
 * run in the caller's transaction, while fillCollection reads filters with a null transaction.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Helpers;

#endregion

/// <summary>
/// This class defines the Notification Set entity operations
/// </summary>
internal sealed partial class NotificationSetDataAccess : EntityManagerBase<NotificationSet, NotificationSetList, NotificationSetFilter, DataLayer>
{
	#region Constructors

	internal NotificationSetDataAccess(DataLayer dl) : base(dl)
	{
	}

	#endregion

	#region Retrieve

	/// <summary>
	/// This method retrieves a list of notification sets matching the filter
	/// </summary>
	internal NotificationSetList GetList(SqlTransaction trans, NotificationSetFilter filter)
	{
		// The LEFT JOINs keep sets whose notification or distribution group row is missing, so the
		// joined name and enabled columns may be NULL for those rows.
		SqlBuilder builder = new SqlBuilder(filter, String.Empty,
			@"SELECT	NS.NotificationSetId,
						NS.ParentId,
						NS.ParentType,
						NS.ParentSubType,
						NS.NotificationId,
						N.Name AS NotificationName, N.Enabled AS NotificationEnabled,
						NS.DistributionGroupId,
						DG.Name AS DistributionGroupName, DG.Enabled AS DistributionGroupEnabled,
						NS.Enabled
			 FROM		NotificationSet AS NS
					LEFT JOIN Notification AS N ON NS.NotificationId = N.NotificationId
					LEFT JOIN DistributionGroup AS DG ON NS.DistributionGroupId = DG.DistributionGroupId
			");
		builder.SubSelect = @"SELECT	S.NotificationSetId
			 FROM		NotificationSet AS S
					LEFT JOIN Notification AS N ON S.NotificationId = N.NotificationId
					LEFT JOIN DistributionGroup AS DG ON S.DistributionGroupId = DG.DistributionGroupId
			";
		// The conditions below use the S alias, which is defined only in SubSelect and not in the
		// outer NS query.
		if (filter != null)
		{
			builder.Add("S.ParentId = @ParentId", filter.ParentId);
			// The nullable enum becomes a nullable int, so an unset ParentType stays null.
			builder.Add("S.ParentType = @ParentType", filter.ParentType == null ? null : (int?)filter.ParentType);
		}

		// After the rows are mapped, fillCollection runs one more filter query for each returned
		// set.
		NotificationSetList items = this.GetAccessor().QueryEntityListInTransaction(trans,
			builder.Sql, new SqlDataAccess<NotificationSet, NotificationSetList>.EntityMapper(fillObject), builder.Parameters);
		fillCollection(items);

		return items;
	}

	#endregion

	#region Fill

	/// <summary>
	/// This method fills the object from the data record.
	/// </summary>
	private NotificationSet fillObject(TypeDataReader reader)
	{
		NotificationSet item = new NotificationSet();

		item.Id = reader.GetInteger(@"NotificationSetId");
		item.ParentId = reader.GetInteger(@"ParentId");
		// Stored integers are cast straight to the enum types with no range check.
		item.ParentType = (NotificationSetType)reader.GetInteger(@"ParentType");
		item.ParentSubType = (NotificationSetSubType)reader.GetInteger(@"ParentSubType");
		item.NotificationId = reader.GetInteger(@"NotificationId");
		item.NotificationName = reader.GetString(@"NotificationName");
		item.NotificationEnabled = reader.GetBoolean(@"NotificationEnabled");
		item.DistributionGroupId = reader.GetInteger(@"DistributionGroupId");
		item.DistributionGroupName = reader.GetString(@"DistributionGroupName");
		item.DistributionGroupEnabled = reader.GetBoolean(@"DistributionGroupEnabled");
		item.Enabled = reader.GetBoolean(@"Enabled");

		return item;
	}

	#endregion

	#region Create/Edit/Remove
	
	/// <summary>
	/// This method removes sets for the parent object
	/// </summary>
	internal void Remove(SqlTransaction trans, NotificationSetType parentType, int parentId)
	{
		SqlParameter[] parameters = new SqlParameter[] {
			SqlParameterCreator.CreateIntParameter("@ParentId", parentId),
			SqlParameterCreator.CreateIntParameter("@ParentType", (int)parentType)
		};

		// Every set matching both the parent id and the parent type is deleted in the caller's
		// transaction.
		this.GetAccessor().ExecuteNonQueryInTransaction(trans, "usp_NotificationSets_Delete_ByParent", parameters);
	}
	
	/// <summary>
	/// This method removes all existing sets and inserts all items from the provided collection
	/// </summary>
	internal void Create(SqlTransaction trans, NotificationSetList items, NotificationSetType parentType, int parentId)
	{
		// Create acts as a full replace: the old sets go first, so a null or empty list leaves the
		// parent with none. Each item's own parent fields are ignored in favour of the arguments.
		Remove(trans, parentType, parentId);

		if (items != null && items.Count > 0)
		{
			for (int i = 0; i < items.Count; i++)
			{
				NotificationSet item = items[i];
				SqlParameter[] parameters = new SqlParameter[]
				{
					SqlParameterCreator.CreateIntParameter("@ParentId", parentId),
					SqlParameterCreator.CreateIntParameter("@ParentType", (int)parentType),
					SqlParameterCreator.CreateIntParameter("ParentSubType", (int)item.ParentSubType),
					SqlParameterCreator.CreateBitParameter("Enabled", item.Enabled),
					SqlParameterCreator.CreateIntParameter("DistributionGroupId", item.DistributionGroupId),
					SqlParameterCreator.CreateIntParameter("NotificationId", item.NotificationId),
					SqlParameterCreator.CreateNVarcharParameter("@LastUpdatedBy", this.GetDataLayer().GetDataLogOperator())
				};

				// The scalar is unboxed as decimal before narrowing to int, so the procedure must
				// return a decimal. The id is stored before saveFilter because the filter is
				// linked to it.
				item.Id = (int)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(trans, "usp_NotificationSets_Edit", parameters, null);

				saveFilter(trans, item);
			}
		}
	}

	#endregion

	#region FillFilter
	
	/// <summary>
	/// This method loads the filter of each notification set in the collection.
	/// </summary>
	private void fillCollection(NotificationSetList items)
	{
		if (items != null)
		{
			foreach (NotificationSet item in items)
			{
				// A filter is looked up for each set by its id and the NotificationSet parent
				// type.
				DataFilterFilter filter = new DataFilterFilter();
				filter.ParentId = item.Id;
				filter.ParentType = DataFilterParentType.NotificationSet;

				DataFilterList filters = this.GetDataLayer().GetDataFilter().GetList(null, filter);
				// Only the first matching filter is kept, and a set with no filter gets null.
				item.Filter = (filters != null && filters.Count > 0) ? filters[0] : null;
			}
		}
	}
	
	/// <summary>
	/// This method saves filter for the NotificationSet
	/// </summary>
	private void saveFilter(SqlTransaction trans, NotificationSet item)
	{
		// A present filter is relinked to the set's new id and saved. A null filter instead
		// removes any stored filter for that id.
		if (item.Filter != null)
		{
			item.Filter.ParentId = item.Id;
			item.Filter.ParentType = DataFilterParentType.NotificationSet;
			this.GetDataLayer().GetDataFilter().Save(trans, item.Filter);
		}
		else
		{
			this.GetDataLayer().GetDataFilter().Remove(trans, item.Id, DataFilterParentType.NotificationSet);
		}
	}

	#endregion
}
