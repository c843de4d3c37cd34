/*
 * Reads and writes ScriptCall rows through the base entity manager's accessor. GetScriptCalls
 * builds a filtered SELECT and maps each row with Get. Inserts and updates go through the
 * OnInserting and OnUpdating overrides, while delete, disable and connection-string changes call
 * stored procedures directly. Update parameters carry the Version that Get read, and the
 * affected-row count goes to CheckVersion.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Com.SelveDex.Common;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.DataLayers;

// ScriptCall
internal sealed class ScriptCallAccess : EntityManagerBase<ScriptCall, ScriptCallList, ScriptCallFilter, DataLayer>
{
	#region ScriptCallAccess

	internal ScriptCallAccess(DataLayer helper)
		: base(helper)
	{
		// Registers the extra information for error 2627 on the accessor at construction, ahead of
		// every query and save this instance makes.
		GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607650208), null, ResourceStrings3.GetString(-607650188));
	}

	#endregion

	#region Get

	internal ScriptCallList GetScriptCalls(SqlTransaction tran, ScriptCallFilter filter)
	{
		FilterBase.SetSortIsEmpty(filter, "Code ASC");

		// The select text and the SubSelect both embed the localized column for ModelId between
		// resource-string fragments, and ';' is set as the mapping column separator before any
		// filter conditions are added.
		SqlBuilder builder = new SqlBuilder(filter, string.Empty,
			ResourceStrings3.GetString(-607783010) +
			GetDataLayer().GetLocalizer().GetLocalizedColumn(ParentLocalizeType.Model, "ModelId") +
			ResourceStrings3.GetString(-607650387));
		
		builder.MappingColumnSeparator = ';';
		builder.SubSelect =
			ResourceStrings3.GetString(-607650510) +
			GetDataLayer().GetLocalizer().GetLocalizedColumn(ParentLocalizeType.Model, "ModelId") +
			ResourceStrings3.GetString(-607650561);

		// With a null filter no Id or ModelId conditions are added.
		if (filter != null)
		{
			builder.Add("Id", filter.Id);
			builder.Add("ModelId", filter.ModelId);
		}

		// Runs inside tran, so callers can read rows written earlier in the same transaction; Get
		// turns each row into a ScriptCall.
		return GetAccessor().QueryEntityListInTransaction(tran, builder.Sql, new SqlDataAccess<ScriptCall, ScriptCallList>.EntityMapper(Get), builder.Parameters);
	}

	private ScriptCall Get(TypeDataReader dr)
	{
		ScriptCall result = new ScriptCall();
		result.Id = dr.GetInteger("Id");
		result.ModelId = dr.GetInteger("ModelId");
		result.Code = dr.GetString("Code");
		result.Description = dr.GetString("Description");
		result.Enabled = dr.GetBoolean("Enabled");
		result.Script = dr.GetString("Script");
		result.EnableCallByHttp = dr.GetBoolean("EnableCallByHttp");
		result.EnableCallByWebService = dr.GetBoolean("EnableCallByWebService");
		result.Version = dr.GetInteger("Version");
		result.ForIntegration = dr.GetBoolean("ForIntegration");

		// Version is read here so that a later OnUpdating can send it back as @Version.
		ReadAuditFields(result, dr, true, false);

		return result;
	}

	#endregion

	#region Save

	internal void DeleteScriptCall(SqlTransaction tran, int id)
	{
		SqlParameter[] paras = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter("@Id", id),
		};

		GetAccessor().ExecuteNonQueryInTransaction(tran, "spScriptCallDelete", paras);
	}

	/// <summary>
	/// Unlike DeleteScriptCall, this calls the disable procedure; both take only the id and run
	/// inside the caller's transaction.
	/// </summary>
	internal void PurgeScriptCall(SqlTransaction tran, int id)
	{
		SqlParameter[] paras = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter("@Id", id),
		};

		GetAccessor().ExecuteNonQueryInTransaction(tran, "spScriptCallDisable", paras);
	}

	/// <summary>
	/// Code and ModelId are sent only on insert; OnUpdating omits them, so an update cannot change
	/// them.
	/// </summary>
	protected override void OnInserting(SqlTransaction tran, ScriptCall item)
	{
		SqlParameter[] paras = new SqlParameter[]
		{
			SqlParameterCreator.CreateNVarcharParameter("@Code", item.Code),
			SqlParameterCreator.CreateNVarcharParameter("@Creator", item.Creator),
			SqlParameterCreator.CreateNullIntParameter("@ModelId", item.ModelId),
			SqlParameterCreator.CreateNVarcharParameter("@Description", item.Description),
			SqlParameterCreator.CreateBitParameter("@Enabled", item.Enabled),
			SqlParameterCreator.CreateNVarcharParameter("@Script", item.Script),
			SqlParameterCreator.CreateBitParameter("@EnableCallByHttp", item.EnableCallByHttp),
			SqlParameterCreator.CreateBitParameter("@EnableCallByWebService", item.EnableCallByWebService),
			SqlParameterCreator.CreateBitParameter("@ForIntegration", item.ForIntegration),
		};

		// The new id comes back as a boxed decimal, so it must be unboxed as decimal before
		// narrowing to int; unboxing a boxed decimal straight to int throws InvalidCastException.
		// Example: 17m becomes 17.
		item.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(tran, "spScriptCallInsert", paras, null);
	}

	protected override void OnUpdating(SqlTransaction tran, ScriptCall item)
	{
		SqlParameter[] paras = new SqlParameter[]
		{
			SqlParameterCreator.CreateNVarcharParameter("@Modifier", item.Modifier),
			SqlParameterCreator.CreateIntParameter("@Id", item.Id),
			SqlParameterCreator.CreateNVarcharParameter("@Description", item.Description),
			SqlParameterCreator.CreateBitParameter("@Enabled", item.Enabled),
			SqlParameterCreator.CreateNVarcharParameter("@Script", item.Script),
			SqlParameterCreator.CreateBitParameter("@EnableCallByHttp", item.EnableCallByHttp),
			SqlParameterCreator.CreateBitParameter("@EnableCallByWebService", item.EnableCallByWebService),
			SqlParameterCreator.CreateIntParameter("@Version", item.Version),
			SqlParameterCreator.CreateBitParameter("@ForIntegration", item.ForIntegration),
		};

		// The affected-row count, not a scalar, is passed to CheckVersion together with a fixed
		// key and the item.
		CheckVersion(GetAccessor().ExecuteNonQueryInTransaction(tran, "spScriptCallUpdate", paras), "0268304E39064B56902F1070B0F9012B", item);
	}

	internal void RemoveScriptCall(int id, string connectionString)
	{
		SqlParameter[] paras = new SqlParameter[]
		{
			SqlParameterCreator.CreateNVarcharParameter("@ConnectionString", connectionString),
			SqlParameterCreator.CreateNVarcharParameter("@Modifier", GetDataLayer().GetUserFullName()),
			SqlParameterCreator.CreateIntParameter("@Id", id)
		};

		GetAccessor().ExecuteNonQuery("spScriptCallUpdateConnectionStr", paras);
	}
	#endregion
}
