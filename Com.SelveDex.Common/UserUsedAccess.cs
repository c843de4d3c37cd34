/*
 * Manages UserUsed rows through the base entity manager. GetUsedEntries builds a filtered SELECT
 * outside any transaction and maps rows with Get, and the OnInserting and OnUpdating overrides
 * write rows through stored procedures. Three methods remove, delete or clear a row by id.
 * OnUpdating sends back the Version that Get read and passes its row count to CheckVersion.
 */
using System.Data.SqlClient;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

// UserUsed
internal sealed class UserUsedAccess : EntityManagerBase<UserUsed, UserUsedList, UserUsedFilter, DataLayer>
{
	#region UserUsedAccess

	internal UserUsedAccess(DataLayer helper)
		: base(helper)
	{
	}

	#endregion

	#region Get

	public UserUsedList GetUsedEntries(UserUsedFilter filter)
	{
		FilterBase.SetSortIsEmpty(filter, ResourceStrings3.GetString(-607662843));

		// Two localized columns, one for the class definition and one for the column class
		// definition, are spliced into both the select and the SubSelect, in the same order each
		// time.
		SqlBuilder builder = new SqlBuilder(filter, string.Empty, string.Concat(
			ResourceStrings3.GetString(-607662725),
			GetDataLayer().GetLocalizer().GetLocalizedColumn(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607662962)),
			ResourceStrings3.GetString(-607662958),
			GetDataLayer().GetLocalizer().GetLocalizedColumn(ParentLocalizeType.ColumnClassDefName, ResourceStrings3.GetString(-607840171)),
			ResourceStrings3.GetString(-607663062)));

		builder.MappingColumnSeparator = ';';
		builder.SubSelect = string.Concat(
			ResourceStrings3.GetString(-607663214),
			GetDataLayer().GetLocalizer().GetLocalizedColumn(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607662962)),
			ResourceStrings3.GetString(-607663279),
			GetDataLayer().GetLocalizer().GetLocalizedColumn(ParentLocalizeType.ColumnClassDefName, ResourceStrings3.GetString(-607840171)),
			ResourceStrings3.GetString(-607663480));

		// With a null filter no Id or ModelId conditions are added.
		if (filter != null)
		{
			builder.Add(ResourceStrings3.GetString(-607663585), filter.Id);
			builder.Add(ResourceStrings3.GetString(-607754794), filter.ModelId);
		}

		// Unlike the ScriptCall reader, this query takes no transaction and runs outside one.
		return GetAccessor().QueryEntityList(builder.Sql, new SqlDataAccess<UserUsed, UserUsedList>.EntityMapper(Get), builder.Parameters);
	}

	private UserUsed Get(TypeDataReader dr)
	{
		UserUsed result = new UserUsed();
		result.Id = dr.GetInteger("Id");
		result.ModelId = dr.GetInteger("ModelId");
		result.ClassDefId = dr.GetInteger(ResourceStrings3.GetString(-607854374));
		result.ClassDefName = dr.GetString(ResourceStrings3.GetString(-607733751));
		result.ColumnClassDefId = dr.GetInteger(ResourceStrings3.GetString(-607887910));
		result.ColumnClassDefName = dr.GetString(ResourceStrings3.GetString(-607737036));
		// ContactPerson is assembled from three columns: an integer and a date read with the
		// nullable getters, and a string between them.
		result.ContactPerson = PersonInfo.Create(
			dr.GetNullInteger(ResourceStrings3.GetString(-607663509)),
			dr.GetString(ResourceStrings3.GetString(-607865379)),
			dr.GetNullDateTime(ResourceStrings3.GetString(-607663503)));
		result.Description = dr.GetString("Description");
		result.Version = dr.GetInteger("Version");

		ReadAuditFields(result, dr, true, false);

		return result;
	}

	#endregion

	#region Save

	public void RemoveUsedEntry(int id)
	{
		SqlParameter[] paras = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter("@Id", id),
		};

		GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607663551), paras);
	}

	public void DeleteUsedEntry(SqlTransaction tran, int id)
	{
		SqlParameter[] paras = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter("@Id", id),
		};

		GetAccessor().ExecuteNonQueryInTransaction(tran, ResourceStrings3.GetString(-607663684), paras);
	}

	public void ClearUsedEntry(SqlTransaction tran, int id)
	{
		SqlParameter[] paras = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter("@Id", id),
		};

		GetAccessor().ExecuteNonQueryInTransaction(tran, ResourceStrings3.GetString(-607663633), paras);
	}

	/// <summary>
	/// Each id parameter takes its name from the same resource string that Get uses as that
	/// column's name.
	/// </summary>
	protected override void OnInserting(SqlTransaction tran, UserUsed item)
	{
		SqlParameter[] paras = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607854374), item.ClassDefId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607887910), item.ColumnClassDefId),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607663509), item.ContactPerson),
			SqlParameterCreator.CreateNVarcharParameter("@Creator", item.Creator),
			SqlParameterCreator.CreateNVarcharParameter("@Description", item.Description),
		};

		// The new id is unboxed as decimal and then narrowed to int, because unboxing a boxed
		// decimal directly to int would throw.
		item.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(tran, ResourceStrings3.GetString(-607663832), paras, null);
	}

	protected override void OnUpdating(SqlTransaction tran, UserUsed item)
	{
		SqlParameter[] paras = new SqlParameter[]
		{
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607663509), item.ContactPerson),
			SqlParameterCreator.CreateNVarcharParameter("@Description", item.Description),
			SqlParameterCreator.CreateNVarcharParameter("@Modifier", item.Modifier),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607854374), item.ClassDefId),
			SqlParameterCreator.CreateIntParameter("@Id", item.Id),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607887910), item.ColumnClassDefId),
			SqlParameterCreator.CreateIntParameter("@Version", item.Version),
		};

		// The affected-row count and a resource-string key are passed to CheckVersion with the
		// item.
		CheckVersion(GetAccessor().ExecuteNonQueryInTransaction(tran, ResourceStrings3.GetString(-607663980), paras), ResourceStrings3.GetString(-607664042), item);
	}

	#endregion
}
