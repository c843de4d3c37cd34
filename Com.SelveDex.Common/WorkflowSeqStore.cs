/*
 * Stores and loads workflow sequences, their versions, diagram activities and links, runs, run
 * steps, run logs and tasks in SQL Server. All statement text is assembled from ResourceStrings3
 * fragments, in places with integers or localized column names spliced in. Values travel as named
 * SqlParameters through the accessor from the data layer. Rows come back through private Read
 * methods, which the accessor's query methods take as delegates and call once per row. Methods
 * that take a SqlTransaction join the caller's unit of work, and the rest commit on their own.
 * SaveSchemeData must insert activities before links, and each container activity before its
 * contents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using Com.SelveDex.Common;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Specialises the generic entity manager for WorkflowSeq rows and overrides its insert and update
/// hooks. The base class supplies GetAccessor, GetDataLayer, ReadAuditFields and CheckVersion,
/// which every other method here also uses. The other workflow tables have no base-class support,
/// so hand-written methods build their parameters and call the same accessor directly.
/// </summary>
internal sealed class WorkflowSeqStore : EntityManagerBase<WorkflowSeq, WorkflowSeqList, WorkflowSeqFilter, DataLayer>
{
	/// <summary>
	/// The registrations happen once per store instance, so later accessor calls can map these SQL
	/// Server error numbers to the registered resource texts instead of surfacing the bare
	/// SqlException.
	/// </summary>
	internal WorkflowSeqStore(DataLayer dataLayer)
		: base(dataLayer)
	{
		// 2627 is SQL Server's error number for a violated unique or primary key constraint. The
		// accessor receives two resource-text keys for it, with null in the third slot.
		this.GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607710683), null, ResourceStrings3.GetString(-607710705));
		// 547 is SQL Server's error number for a statement that conflicts with a foreign key,
		// check or other reference constraint.
		this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607710692), null, ResourceStrings3.GetString(-607710599));
	}

	#region WorkflowSeq

	#region Get

	/// <summary>
	/// Runs inside the caller's transaction, so it sees rows that the same transaction has written
	/// but not yet committed.
	/// </summary>
	internal WorkflowSeqList SelectWorkflowSeqs(SqlTransaction transaction, WorkflowSeqFilter filter)
	{
		// Installs the default sort key only when the filter has no sort of its own, so a caller's
		// sort wins. The key is the same one ReadWorkflowSeq reads into Name.
		FilterBase.SetSortIsEmpty(filter, ResourceStrings3.GetString(-607873437));
		// The base select text wraps the model column name, localized for the Model parent type,
		// between two fixed fragments. SubSelect uses the same localized name, so the outer text
		// and the sub-select refer to the same column.
		SqlBuilder sqlBuilder = new SqlBuilder(filter, string.Empty,
			ResourceStrings3.GetString(-607710602) + this.GetDataLayer().GetLocalizer().GetLocalizedColumnName(ParentLocalizeType.Model, ResourceStrings3.GetString(-607710840)) + ResourceStrings3.GetString(-607710823));
		// Tells the builder to split its column mappings on ';'.
		sqlBuilder.MappingColumnSeparator = ';';

		sqlBuilder.SubSelect =
			ResourceStrings3.GetString(-607711011) + this.GetDataLayer().GetLocalizer().GetLocalizedColumnName(ParentLocalizeType.Model, ResourceStrings3.GetString(-607710840)) + ResourceStrings3.GetString(-607711236);

		// With a null filter no conditions are added, so every row the base text selects is
		// returned.
		if (filter != null)
		{
			// Id and ModelId are handed to the builder as they are. What happens to an unset value
			// is decided inside SqlBuilder.Add.
			sqlBuilder.Add(ResourceStrings3.GetString(-607711369), filter.Id);
			sqlBuilder.Add(ResourceStrings3.GetString(-607710840), filter.ModelId);
			// The null-check condition on this column is added only when Filter_OnlyActive is
			// true. False leaves the column unconstrained.
			sqlBuilder.AddIsNullIfTrue(ResourceStrings3.GetString(-607711421), filter.Filter_OnlyActive);
		}

		// ReadWorkflowSeq is passed as a delegate and turns each result row into one WorkflowSeq.
		return this.GetAccessor().QueryEntityListInTransaction(transaction, sqlBuilder.Sql, this.ReadWorkflowSeq, sqlBuilder.Parameters);
	}

	/// <summary>
	/// Every column key read here must be a column of the SelectWorkflowSeqs result, since this
	/// reader serves no other query in this class.
	/// </summary>
	private WorkflowSeq ReadWorkflowSeq(TypeDataReader reader)
	{
		WorkflowSeq item = new WorkflowSeq();
		item.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));
		item.ModelId = reader.GetInteger(ResourceStrings3.GetString(-607883243));
		item.ModelName = reader.GetString(ResourceStrings3.GetString(-607761258));
		item.Name = reader.GetString(ResourceStrings3.GetString(-607873437));
		item.Code = reader.GetString(ResourceStrings3.GetString(-607865406));
		item.Description = reader.GetString(ResourceStrings3.GetString(-607873460));
		item.Enabled = reader.GetBoolean(ResourceStrings3.GetString(-607906360));
		// Read as a nullable int, so a sequence row may have no actual version.
		item.ActualWorkflowSeqVersionId = reader.GetNullInteger(ResourceStrings3.GetString(-607711404));
		item.ActualWorkflowSeqVersionName = reader.GetNullInteger(ResourceStrings3.GetString(-607711563));
		item.StartRestriction = reader.GetNullInteger(ResourceStrings3.GetString(-607711612));
		item.EnableWebServices = reader.GetBoolean(ResourceStrings3.GetString(-607884081));
		// Version is carried on the entity so that OnUpdating can send it back and CheckVersion
		// can judge the affected row count.
		item.Version = reader.GetInteger(ResourceStrings3.GetString(-607873410));

		// Audit fields are filled last with both flags true. ReadSeqVersion uses the same flags,
		// while ReadSeqActivity passes false as the second.
		this.ReadAuditFields(item, reader, true, true);

		return item;
	}

	#endregion

	#region Save

	/// <summary>
	/// The modifier name comes from the data layer, not from an entity. The statement runs in the
	/// caller's transaction, so it commits or rolls back with the surrounding work.
	/// </summary>
	internal void MarkSeqDeleted(SqlTransaction transaction, int workflowSeqId)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), workflowSeqId),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865257), this.GetDataLayer().GetModifierName())
		};
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607711509), parameters);
	}

	/// <summary>
	/// Runs twelve statements in a fixed order inside one transaction, all bound to the same single
	/// id parameter. If a statement throws, the earlier ones are still uncommitted and roll back
	/// with the caller's transaction.
	/// </summary>
	public void DeleteSeqWithDependencies(SqlTransaction transaction, int workflowSeqId)
	{
		// One SqlParameter array is shared by all twelve commands. ADO.NET allows a SqlParameter
		// in only one parameter collection at a time, so this reuse depends on each command
		// releasing the parameter before the next command adds it.
		SqlParameter[] prm = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607888453), workflowSeqId) };

		// Keep this order. Each later statement runs against whatever state the earlier ones left
		// inside the same transaction.
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607711681), prm);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607711753), prm);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607712014), prm);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607712354), prm);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607712581), prm);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607712643), prm);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607713002), prm);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607713237), prm);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607713348), prm);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607713475), prm);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607713664), prm);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607713788), prm);
	}

	/// <summary>
	/// Runs outside any transaction. The scalar is unboxed straight to int, so the statement must
	/// return a non-null int. A null result throws NullReferenceException, and a boxed bigint or
	/// decimal throws InvalidCastException. Any count above zero gives true.
	/// </summary>
	internal bool IsSeqInUse(int workflowSeqId)
	{
		SqlParameter[] parameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607888453), workflowSeqId) };
		string sql = ResourceStrings3.GetString(-607713866);
		return (int)this.GetAccessor().ExecuteScalar(sql, parameters) > 0;
	}

	/// <summary>
	/// Id and Version are not sent. The scalar the statement returns becomes the new Id, and
	/// Creator is taken from the entity.
	/// </summary>
	protected override void OnInserting(SqlTransaction transaction, WorkflowSeq entity)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607883243), entity.ModelId),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), entity.Code),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873437), entity.Name),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873460), entity.Description),
			SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607906360), entity.Enabled),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865235), entity.Creator),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607711612), entity.StartRestriction),
			SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607884081), entity.EnableWebServices)
		};
		// The scalar is unboxed as decimal and then converted to int, so the statement must return
		// a boxed decimal. A boxed int would make the first cast throw InvalidCastException.
		// Example: a returned 42m sets Id to 42.
		entity.Id = (int)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, ResourceStrings3.GetString(-607714016), parameters, null);
	}

	/// <summary>
	/// Only name, description, enabled flag, modifier, start restriction and web-service flag are
	/// sent as values. ModelId and Code are not part of this update. Id and Version identify the
	/// row.
	/// </summary>
	protected override void OnUpdating(SqlTransaction transaction, WorkflowSeq entity)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873437), entity.Name),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873460), entity.Description),
			SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607906360), entity.Enabled),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), entity.Modifier),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), entity.Id),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607711612), entity.StartRestriction),
			SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607884081), entity.EnableWebServices),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607873410), entity.Version)
		};
		// ExecuteNonQuery reports zero affected rows without throwing. If the statement filters on
		// the Id and Version it receives, a stale Version therefore shows up only as a count of 0.
		int affectedRows = this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607714256), parameters);
		// CheckVersion must see the count from the statement just run. It gets a message key and
		// the entity for its report.
		this.CheckVersion(affectedRows, ResourceStrings3.GetString(-607714339), entity);
	}

	/// <summary>
	/// Has the same shape as MarkSeqDeleted but uses the Id key from OnUpdating and a different
	/// statement. The modifier name again comes from the data layer.
	/// </summary>
	internal void MarkSeqInactive(SqlTransaction transaction, int workflowSeqId)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), workflowSeqId),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), this.GetDataLayer().GetModifierName())
		};
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607714513), parameters);
	}

	/// <summary>
	/// Not transactional: the statement commits on its own and will not roll back with any larger
	/// unit of work. The comment is sent as a parameter, so its characters reach the statement as
	/// data, not as SQL.
	/// </summary>
	internal void UpdateVersionComment(int workflowSeqVersionId, string comment)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607910609), comment),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), this.GetDataLayer().GetModifierName()),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), workflowSeqVersionId)
		};
		this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607714467), parameters);
	}

	/// <summary>
	/// A null version id is valid and is written as a database null through the nullable parameter
	/// helper. The statement runs outside any transaction.
	/// </summary>
	internal void SetActualVersion(int workflowSeqId, int? workflowSeqActualVersionId)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607725687), workflowSeqId),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607664964), workflowSeqActualVersionId)
		};
		this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607714571), parameters);
	}

	#endregion

	#region WorkflowSeqVersion

	/// <summary>
	/// The only variable part of the text is one of two fixed fragments, chosen by onlyEnabled and
	/// spliced between a fixed head and tail. No caller data enters the text, and the sequence id
	/// goes in as a parameter.
	/// </summary>
	internal WorkflowSeqVersionList ListSeqVersions(int workflowSeqId, bool onlyEnabled)
	{
		string whereEnabled = ResourceStrings3.GetString(-607714705);
		if (onlyEnabled)
		{
			whereEnabled = ResourceStrings3.GetString(-607714839);
		}
		string sql = ResourceStrings3.GetString(-607714987) + whereEnabled + ResourceStrings3.GetString(-607715314);

		SqlParameter[] parameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), workflowSeqId) };

		// Each row becomes a WorkflowSeqVersion through ReadSeqVersion.
		return this.GetAccessor().QueryTypedList<WorkflowSeqVersion, WorkflowSeqVersionList>(sql, this.ReadSeqVersion, parameters);
	}

	/// <summary>
	/// QuerySingle uses the same row reader as ListSeqVersions, so both statements must return the
	/// same column set.
	/// </summary>
	internal WorkflowSeqVersion GetSeqVersion(int workflowSeqVersionId)
	{
		string sql = ResourceStrings3.GetString(-607682671);

		SqlParameter[] parameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607682860), workflowSeqVersionId) };

		return this.GetAccessor().QuerySingle<WorkflowSeqVersion>(sql, this.ReadSeqVersion, parameters);
	}

	private WorkflowSeqVersion ReadSeqVersion(TypeDataReader reader)
	{
		WorkflowSeqVersion version = new WorkflowSeqVersion();
		version.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));
		version.WorkflowSeqId = reader.GetInteger(ResourceStrings3.GetString(-607787050));
		version.Number = reader.GetInteger(ResourceStrings3.GetString(-607661572));
		version.Description = reader.GetString(ResourceStrings3.GetString(-607873460));
		// IsActual compares the actual-version column with this row's Id, with -1 as the fallback
		// argument to GetInteger. Example: if a sequence's actual version is 7, the row with Id 7
		// gets true and all others false. If the fallback -1 comes back, every row with a
		// non-negative Id gets false.
		version.IsActual = reader.GetInteger(ResourceStrings3.GetString(-607711404), -1) == version.Id;
		version.IsValid = reader.GetBoolean(ResourceStrings3.GetString(-607683015));
		// The five per-state counters are read as plain ints, so the query must supply all five
		// columns.
		version.CountByStateRunning = reader.GetInteger(ResourceStrings3.GetString(-607683017));
		version.CountByStateFinished = reader.GetInteger(ResourceStrings3.GetString(-607683055));
		version.CountByStateCanceled = reader.GetInteger(ResourceStrings3.GetString(-607682948));
		version.CountByStateFailed = reader.GetInteger(ResourceStrings3.GetString(-607683001));
		version.CountByStatePaused = reader.GetInteger(ResourceStrings3.GetString(-607683168));

		this.ReadAuditFields(version, reader, true, true);

		return version;
	}

	/// <summary>
	/// Only the sequence id and modifier name are sent, and every other column of the new version
	/// is left to the statement. The new id comes back as a boxed decimal and is unboxed and
	/// narrowed as in OnInserting.
	/// </summary>
	internal int CreateSeqVersion(SqlTransaction transaction, int workflowSeqId)
	{
		string sql = ResourceStrings3.GetString(-607683191);

		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607725687), workflowSeqId),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607903938), this.GetDataLayer().GetModifierName())
		};

		return (int)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, sql, parameters, null);
	}

	internal void SetVersionValid(SqlTransaction transaction, int workflowSeqVersionId, bool valid)
	{
		SqlParameter[] parameters =
		{
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), workflowSeqVersionId),
			SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607683447), valid)
		};

		// Runs in the caller's transaction, so the validity flag changes together with whatever
		// else that transaction saves.
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607683449), parameters);
	}

	/// <summary>
	/// Uses the same parameter keys as MarkSeqDeleted but a different statement. It commits on its
	/// own, outside any transaction.
	/// </summary>
	internal void DeleteSeqVersion(int workflowSeqVersionId)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), workflowSeqVersionId),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865257), this.GetDataLayer().GetModifierName())
		};
		this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607683363), parameters);
	}

	#endregion

	#region WorkflowSeqActivity

	internal WorkflowSeqActivity GetSeqActivity(int workflowSeqActivityId)
	{
		string sql = ResourceStrings3.GetString(-607683464);
		SqlParameter[] parameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607684129), workflowSeqActivityId) };

		// QuerySingle shares ReadSeqActivity with the list methods, so this statement must return
		// the full activity column set.
		return this.GetAccessor().QuerySingle<WorkflowSeqActivity>(sql, this.ReadSeqActivity, parameters);
	}

	/// <summary>
	/// filter is dereferenced without a null check, so passing null throws NullReferenceException.
	/// </summary>
	internal WorkflowSeqActivityList ListSeqActivities(WorkflowSeqActivityFilter filter)
	{
		string sql = ResourceStrings3.GetString(-607684293);
		List<SqlParameter> sqlParameters = new List<SqlParameter>();
		// Each id that is set adds its parameter and a condition fragment. The fragments are
		// appended back to back with nothing between them.
		if (filter.Data_ExportId != null)
		{
			sqlParameters.Add(SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607787786), filter.Data_ExportId.Value));
			sql += ResourceStrings3.GetString(-607684872);
		}
		if (filter.Data_ImportId != null)
		{
			sqlParameters.Add(SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607787656), filter.Data_ImportId.Value));
			sql += ResourceStrings3.GetString(-607684903);
		}
		if (filter.Filter_OnlyActive)
		{
			// The joining fragment is added only when an earlier condition exists. Example:
			// only-active with an export id gives head, export fragment, join, active fragment.
			// Only-active alone gives head and active fragment. No values gives the head alone.
			if (sqlParameters.Count > 0)
			{
				sql += ResourceStrings3.GetString(-607867079);
			}
			sql += ResourceStrings3.GetString(-607685062);
		}

		SqlParameter[] parameters = sqlParameters.ToArray();

		// Runs outside any transaction.
		return this.GetAccessor().QueryTypedList<WorkflowSeqActivity, WorkflowSeqActivityList>(sql, this.ReadSeqActivity, parameters);
	}

	internal WorkflowSeqActivityList ListActivitiesByVersion(int workflowSeqVersionId)
	{
		string sql = ResourceStrings3.GetString(-607685171);
		SqlParameter[] parameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607664964), workflowSeqVersionId) };

		// Reads through the same row reader as ListSeqActivities and GetSeqActivity.
		return this.GetAccessor().QueryTypedList<WorkflowSeqActivity, WorkflowSeqActivityList>(sql, this.ReadSeqActivity, parameters);
	}

	/// <summary>
	/// Fills every Data_ setting of every activity type from one row. The integer columns cast to
	/// enums keep any stored value, even one that no enum member names, because C# enum casts do
	/// not validate.
	/// </summary>
	private WorkflowSeqActivity ReadSeqActivity(TypeDataReader reader)
	{
		WorkflowSeqActivity item = new WorkflowSeqActivity();
		item.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));
		item.WorkflowSeqVersionId = reader.GetInteger(ResourceStrings3.GetString(-607664356));
		// The activity type is cast from its stored integer with no fallback, so this column must
		// not be null.
		item.ActivityTypeId = (WorkflowSeqActivityType)reader.GetInteger(ResourceStrings3.GetString(-607685961));
		item.ActivityId = reader.GetInteger(ResourceStrings3.GetString(-607685988));
		item.Name = reader.GetString(ResourceStrings3.GetString(-607873437));
		item.Description = reader.GetString(ResourceStrings3.GetString(-607873460));
		item.PositionX = reader.GetInteger(ResourceStrings3.GetString(-607685907));
		item.PositionY = reader.GetInteger(ResourceStrings3.GetString(-607685891));
		item.PositionWidth = reader.GetInteger(ResourceStrings3.GetString(-607685939));
		item.PositionHeight = reader.GetInteger(ResourceStrings3.GetString(-607685935));
		item.Data_Script = reader.GetString(ResourceStrings3.GetString(-607686106));
		item.Data_DistributionGroupId = reader.GetNullInteger(ResourceStrings3.GetString(-607686136));
		item.Data_NotificationId = reader.GetNullInteger(ResourceStrings3.GetString(-607686121));
		item.Data_EmailSubject = reader.GetString(ResourceStrings3.GetString(-607686031));
		item.Data_EmailBody = reader.GetString(ResourceStrings3.GetString(-607686055));
		item.Data_EmailTo = reader.GetString(ResourceStrings3.GetString(-607686226));
		item.Data_ExportId = reader.GetNullInteger(ResourceStrings3.GetString(-607686223));
		item.Data_ImportId = reader.GetNullInteger(ResourceStrings3.GetString(-607686267));
		item.Data_Condition = reader.GetString(ResourceStrings3.GetString(-607686167));
		item.Data_TimeSleep_Minute = reader.GetNullInteger(ResourceStrings3.GetString(-607686146));
		item.Data_TimeSleep_Hour = reader.GetNullInteger(ResourceStrings3.GetString(-607686182));
		item.Data_TimeSleep_Day = reader.GetNullInteger(ResourceStrings3.GetString(-607686364));
		item.Data_TimeSleep_Month = reader.GetNullInteger(ResourceStrings3.GetString(-607686387));
		item.Data_WF_WorkflowSeqId = reader.GetNullInteger(ResourceStrings3.GetString(-607686296));
		// The second argument is the fallback given to GetBoolean. It is true for
		// Data_WF_Synchronous and false for the other flags below. InsertSeqActivity writes this
		// flag through a nullable bit parameter.
		item.Data_WF_Synchronous = reader.GetBoolean(ResourceStrings3.GetString(-607686284), true);
		item.Data_Task_DeadlineAddDays = reader.GetNullInteger(ResourceStrings3.GetString(-607686306));
		item.Data_Task_AssignTo_ColumnId = reader.GetNullInteger(ResourceStrings3.GetString(-607686466));
		item.Data_Task_AssignGroupTo_ColumnId = reader.GetNullInteger(ResourceStrings3.GetString(-607686512));
		item.Data_Task_Deadline_ColumnId = reader.GetNullInteger(ResourceStrings3.GetString(-607686409));
		item.Data_Task_Done_ColumnId = reader.GetNullInteger(ResourceStrings3.GetString(-607686615));
		item.Data_Task_Category = reader.GetString(ResourceStrings3.GetString(-607686601));
		item.Data_Task_Initialize_Script = reader.GetString(ResourceStrings3.GetString(-607686640));
		item.Data_Task_UserSave_Script = reader.GetString(ResourceStrings3.GetString(-607686542));
		item.Data_Task_ClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607686574));
		item.Data_WF_BeforeScript = reader.GetString(ResourceStrings3.GetString(-607686723));
		item.Data_WF_AfterScript = reader.GetString(ResourceStrings3.GetString(-607686760));
		item.Data_WF_TaskActionAfterSave = reader.GetNullInteger(ResourceStrings3.GetString(-607686686));
		item.Data_Task_Code = reader.GetString(ResourceStrings3.GetString(-607686716));
		item.Data_Task_SendDefEmail = reader.GetBoolean(ResourceStrings3.GetString(-607686871), false);
		// The end type and event call type get 0 as their GetInteger fallback, and the cast
		// accepts whatever integer comes back.
		item.Data_End_Stop = (WorkflowSeqActivityEndType)reader.GetInteger(ResourceStrings3.GetString(-607686858), 0);
		item.Data_LogMessage = reader.GetString(ResourceStrings3.GetString(-607686886));
		item.ContainerId = reader.GetNullInteger(ResourceStrings3.GetString(-607686816));
		item.Data_Synch_InoreDupCall = reader.GetBoolean(ResourceStrings3.GetString(-607686798), false);
		item.Data_Synch_OnlyOnePassage = reader.GetBoolean(ResourceStrings3.GetString(-607686832), false);
		item.Data_Event_CallByHttp = reader.GetBoolean(ResourceStrings3.GetString(-607686992), false);
		item.Data_Event_CallByWebService = reader.GetBoolean(ResourceStrings3.GetString(-607687012), false);
		item.Data_Event_TypeCall = (WorkflowSeqActivityEventTypeCall)reader.GetInteger(ResourceStrings3.GetString(-607686914), 0);
		item.Data_Cycle_ForFrom = reader.GetNullInteger(ResourceStrings3.GetString(-607686952));
		item.Data_Cycle_ForTo = reader.GetNullInteger(ResourceStrings3.GetString(-607687135));
		item.Data_Cycle_ForStep = reader.GetNullInteger(ResourceStrings3.GetString(-607687160));

		// CreateOutPoints runs after all Data_ fields are set, so it sees the finished settings.
		// The audit fields follow with the second flag false, unlike the other readers.
		item.CreateOutPoints();
		this.ReadAuditFields(item, reader, true, false);

		return item;
	}

	/// <summary>
	/// SqlClient binds text-command parameters by name, so their order need not follow
	/// ReadSeqActivity. Each key here matches the key ReadSeqActivity reads for the same property.
	/// Creator comes from the data layer's modifier name, and Id is not sent.
	/// </summary>
	internal void InsertSeqActivity(SqlTransaction transaction, WorkflowSeqActivity workflowActivity)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607664356), workflowActivity.WorkflowSeqVersionId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607685961), (int)workflowActivity.ActivityTypeId),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873437), workflowActivity.Name),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873460), workflowActivity.Description),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607685907), workflowActivity.PositionX),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607685891), workflowActivity.PositionY),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607685939), workflowActivity.PositionWidth),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607685935), workflowActivity.PositionHeight),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865235), this.GetDataLayer().GetModifierName()),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607686106), workflowActivity.Data_Script),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686136), workflowActivity.Data_DistributionGroupId),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686121), workflowActivity.Data_NotificationId),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607686031), workflowActivity.Data_EmailSubject),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607686055), workflowActivity.Data_EmailBody),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607686226), workflowActivity.Data_EmailTo),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686223), workflowActivity.Data_ExportId),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686267), workflowActivity.Data_ImportId),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607686167), workflowActivity.Data_Condition),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686146), workflowActivity.Data_TimeSleep_Minute),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686182), workflowActivity.Data_TimeSleep_Hour),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686364), workflowActivity.Data_TimeSleep_Day),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686387), workflowActivity.Data_TimeSleep_Month),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686296), workflowActivity.Data_WF_WorkflowSeqId),
			SqlParameterCreator.CreateNullBitParameter(ResourceStrings3.GetString(-607686284), workflowActivity.Data_WF_Synchronous),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686306), workflowActivity.Data_Task_DeadlineAddDays),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686466), workflowActivity.Data_Task_AssignTo_ColumnId),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686409), workflowActivity.Data_Task_Deadline_ColumnId),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686615), workflowActivity.Data_Task_Done_ColumnId),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607686601), workflowActivity.Data_Task_Category),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607686640), workflowActivity.Data_Task_Initialize_Script),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607686542), workflowActivity.Data_Task_UserSave_Script),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686574), workflowActivity.Data_Task_ClassDefId),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607686723), workflowActivity.Data_WF_BeforeScript),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607686760), workflowActivity.Data_WF_AfterScript),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686686), workflowActivity.Data_WF_TaskActionAfterSave),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607686716), workflowActivity.Data_Task_Code),
			SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607686871), workflowActivity.Data_Task_SendDefEmail),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607686858), (int)workflowActivity.Data_End_Stop),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607686886), workflowActivity.Data_LogMessage),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686816), workflowActivity.ContainerId),
			SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607686798), workflowActivity.Data_Synch_InoreDupCall),
			SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607686832), workflowActivity.Data_Synch_OnlyOnePassage),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607685988), workflowActivity.ActivityId),
			SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607686992), workflowActivity.Data_Event_CallByHttp),
			SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607687012), workflowActivity.Data_Event_CallByWebService),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607686914), (int)workflowActivity.Data_Event_TypeCall),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686952), workflowActivity.Data_Cycle_ForFrom),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607687135), workflowActivity.Data_Cycle_ForTo),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607687160), workflowActivity.Data_Cycle_ForStep),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607686512), workflowActivity.Data_Task_AssignGroupTo_ColumnId)
		};

		// Overwrites workflowActivity.Id with the new database id as a decimal-then-int
		// conversion. SaveSchemeData depends on this and saves the old value beforehand.
		workflowActivity.Id = (int)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, ResourceStrings3.GetString(-607687151), parameters, null);
	}

	/// <summary>
	/// Runs five statements in order in the caller's transaction. All of them share one array
	/// holding the old id, the new id and the modifier name, with the same single-collection rule
	/// as DeleteSeqWithDependencies.
	/// </summary>
	internal void DeleteActivityLinks(SqlTransaction transaction, int oldActivityId, int newActivityId)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607816137), oldActivityId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607816189), newActivityId),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865235), this.GetDataLayer().GetModifierName())
		};

		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607688234), parameters);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607689489), parameters);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607689793), parameters);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607690016), parameters);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607690263), parameters);
	}

	internal int? UpdateActivityContainer(SqlTransaction transaction, int workflowSeqActivityId, int? userActivityResult)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607664964), workflowSeqActivityId),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607690448), userActivityResult)
		};
		string sql = ResourceStrings3.GetString(-607690470);
		// The tail of the text depends only on whether userActivityResult has a value. The value
		// is sent as a nullable parameter in either case.
		sql += userActivityResult.HasValue ? ResourceStrings3.GetString(-607690516) : ResourceStrings3.GetString(-607690611);

		// The scalar is unboxed to int?, which accepts a boxed int or a null reference. A
		// DBNull.Value or boxed decimal result would throw InvalidCastException.
		return (int?)this.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, sql, parameters, null);
	}

	internal WorkflowSeqActivityLinkList ListActivityLinks(int workflowSeqVersionId)
	{
		string sql = ResourceStrings3.GetString(-607690534);
		SqlParameter[] parameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607664964), workflowSeqVersionId) };
		// Reads links with ReadActivityLink, so the statement must return the from, to,
		// point-index and line columns.
		return this.GetAccessor().QueryTypedList<WorkflowSeqActivityLink, WorkflowSeqActivityLinkList>(sql, this.ReadActivityLink, parameters);
	}

	internal WorkflowSeqActivityLinkList ListActivityLinksByDirection(int workflowSeqActivityId, bool fromActivity)
	{
		// fromActivity picks which of two fragments ends the text. Their keys are the same ones
		// ReadActivityLink uses for the from and to columns.
		string sql = ResourceStrings3.GetString(-607690777) + (fromActivity ? ResourceStrings3.GetString(-607691109) : ResourceStrings3.GetString(-607691075));
		SqlParameter[] parameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607684129), workflowSeqActivityId) };
		return this.GetAccessor().QueryTypedList<WorkflowSeqActivityLink, WorkflowSeqActivityLinkList>(sql, this.ReadActivityLink, parameters);
	}

	/// <summary>
	/// Links carry no id of their own here. A link is read as its two activity ids, the out-point
	/// index and four drawing settings.
	/// </summary>
	private WorkflowSeqActivityLink ReadActivityLink(TypeDataReader reader)
	{
		WorkflowSeqActivityLink item = new WorkflowSeqActivityLink();
		item.FromActivityId = reader.GetInteger(ResourceStrings3.GetString(-607691109));
		item.ToActivityId = reader.GetInteger(ResourceStrings3.GetString(-607691075));
		item.FromPointIndex = reader.GetInteger(ResourceStrings3.GetString(-607691013));
		item.LineColor = reader.GetNullInteger(ResourceStrings3.GetString(-607814897));
		item.LineWidth = reader.GetNullInteger(ResourceStrings3.GetString(-607814797));
		// Line style and line type get 0 as their GetInteger fallback before the enum casts.
		item.LineStyle = (DataSchemeColumnLineStyle)reader.GetInteger(ResourceStrings3.GetString(-607815002), 0);
		item.LineType = (DataSchemeColumnLineType)reader.GetInteger(ResourceStrings3.GetString(-607815011), 0);
		return item;
	}

	/// <summary>
	/// Rewrites a version's diagram inside the caller's transaction. Three statements keyed by the
	/// version id run first. Then each activity is inserted with a new id, and each link is
	/// inserted with the ids translated. Objects in scheme are changed in place: activity Ids,
	/// WorkflowSeqVersionId, ContainerId and ActualContainerId all change.
	/// </summary>
	internal void SaveSchemeData(SqlTransaction transaction, int workflowSeqVersionId, WorkflowSeqSchemeData scheme)
	{
		SqlParameter[] parameters;
		WorkflowSeqActivity workflowActivity;
		WorkflowSeqActivityLink workflowActivityLink;
		SqlParameter[] drawParameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607664964), workflowSeqVersionId) };

		// These three statements run before any insert, in the same transaction, so a failure
		// during the inserts rolls back with them.
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607691072), drawParameters);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607691169), drawParameters);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607691306), drawParameters);

		// Maps each activity's incoming Id to the Id that InsertSeqActivity assigned. A
		// ContainerId int? that has a value boxes as a plain int, so lookups by ContainerId match
		// keys added from the int oldId.
		Hashtable mapping = new Hashtable();

		// Activities
		if (scheme != null && scheme.Activities != null)
		{
			int oldId;
			for (int i = 0; i < scheme.Activities.Count; i++)
			{
				workflowActivity = scheme.Activities[i];
				// Captured here because InsertSeqActivity overwrites Id.
				oldId = workflowActivity.Id;

				workflowActivity.WorkflowSeqVersionId = workflowSeqVersionId;
				if (workflowActivity.ContainerId != null)
				{
					// A container must come earlier in Activities than anything inside it. Looking
					// up a later or unknown container returns null, and unboxing null to int
					// throws NullReferenceException. Example: container 10 and a child with
					// ContainerId 10 are inserted as 57 and 58, and the child's ContainerId
					// becomes 57 before its own insert.
					workflowActivity.ContainerId = (int)mapping[workflowActivity.ContainerId];
				}
				this.InsertSeqActivity(transaction, workflowActivity);

				// Hashtable.Add throws ArgumentException on a repeated key, so every incoming
				// activity must carry a distinct Id. Two new activities that both arrive with Id 0
				// would fail on the second.
				mapping.Add(oldId, workflowActivity.Id);
			}
			if (scheme.ActualContainerId != null)
			{
				// ActualContainerId is remapped only when Activities is non-null. It must name one
				// of the inserted activities, for the same null-unboxing reason.
				scheme.ActualContainerId = (int)mapping[scheme.ActualContainerId.Value];
			}
		}

		// Links
		if (scheme != null && scheme.Links != null)
		{
			// Links are written after all activities, so both ends already have new ids. A link
			// that names an activity absent from Activities throws when its mapped id is unboxed.
			// If Activities is null the mapping is empty, and any link throws.
			for (int i = 0; i < scheme.Links.Count; i++)
			{
				workflowActivityLink = scheme.Links[i];

				parameters = new SqlParameter[]{
					SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607691109), (int)mapping[workflowActivityLink.FromActivityId]),
					SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607691075), (int)mapping[workflowActivityLink.ToActivityId]),
					SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607691013), workflowActivityLink.FromPointIndex),
					SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607814897), workflowActivityLink.LineColor),
					SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607814797), workflowActivityLink.LineWidth),
					SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607815002), (int)workflowActivityLink.LineStyle),
					SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607815011), (int)workflowActivityLink.LineType)
				};
				this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607691393), parameters);
			}
		}
	}

	#endregion

	#region WorkflowSeqRun

	/// <summary>
	/// The default sort key applies only when the filter has no sort. With a null filter no
	/// conditions are added and all runs the base text selects are returned.
	/// </summary>
	internal WorkflowSeqRunList ListSeqRuns(WorkflowSeqRunFilter filter)
	{
		FilterBase.SetSortIsEmpty(filter, ResourceStrings3.GetString(-607869087));
		SqlBuilder sqlBuilder = new SqlBuilder(filter, string.Empty, ResourceStrings3.GetString(-607691764));

		sqlBuilder.SubSelect = ResourceStrings3.GetString(-607691821);
		if (filter != null)
		{
			sqlBuilder.Add(ResourceStrings3.GetString(-607692046), filter.WorkFlowSeqVersionId);
			sqlBuilder.Add(ResourceStrings3.GetString(-607692065), filter.StartFromClassDefId);
			sqlBuilder.Add(ResourceStrings3.GetString(-607692229), filter.StartFromDataRowId);
			// Converts the nullable enum to a nullable int. An unset State passes null, and a set
			// one passes its numeric value.
			sqlBuilder.Add(ResourceStrings3.GetString(-607692282), filter.State.HasValue ? (int?)filter.State : null);

			if (filter.WorkflowSeqId != null)
			{
				// The sequence id does not go through the builder's column condition. It gets its
				// own parameter and a fixed fragment added directly.
				sqlBuilder.AddParameter(SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607692268), filter.WorkflowSeqId.Value));
				sqlBuilder.AddSql(ResourceStrings3.GetString(-607692177));
			}
			if (filter.States != null)
			{
				List<int> whereIn = new List<int>();
				for (int i = 0; i < filter.States.Count; i++)
				{
					whereIn.Add((int)filter.States[i]);
				}
				// States is copied into a list of ints and added under the same column key as
				// State, so a filter can carry both. An empty States list still reaches the
				// builder.
				sqlBuilder.Add(ResourceStrings3.GetString(-607692282), whereIn);
			}
		}

		return this.GetAccessor().QueryTypedList<WorkflowSeqRun, WorkflowSeqRunList>(sqlBuilder.Sql, this.ReadSeqRun, sqlBuilder.Parameters);
	}

	internal WorkflowSeqRun GetSeqRun(int workflowSeqRunId)
	{
		string sql = ResourceStrings3.GetString(-607692397);
		SqlParameter[] parameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607692593), workflowSeqRunId) };
		// QuerySingle shares ReadSeqRun with the two list methods, so all three statements must
		// return the same columns.
		return this.GetAccessor().QuerySingle<WorkflowSeqRun>(sql, this.ReadSeqRun, parameters);
	}

	internal WorkflowSeqRunList ListSeqRunsByVersion(int workflowSeqVersionId)
	{
		SqlParameter[] parameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607692586), workflowSeqVersionId) };
		// Runs outside any transaction, with the version id as the only parameter.
		string sql = ResourceStrings3.GetString(-607692737);
		return this.GetAccessor().QueryTypedList<WorkflowSeqRun, WorkflowSeqRunList>(sql, this.ReadSeqRun, parameters);
	}

	private WorkflowSeqRun ReadSeqRun(TypeDataReader reader)
	{
		WorkflowSeqRun item = new WorkflowSeqRun();
		item.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));
		item.WorkflowSeqVersionId = reader.GetInteger(ResourceStrings3.GetString(-607664356));
		item.State = (WorkflowSeqRunState)reader.GetInteger(ResourceStrings3.GetString(-607822562));
		// StartUser is built by PersonInfo.Create from three columns: a nullable person id, a name
		// and a nullable date.
		item.StartUser = PersonInfo.Create(reader.GetNullInteger(ResourceStrings3.GetString(-607693184)), reader.GetString(ResourceStrings3.GetString(-607865379)), reader.GetNullDateTime(ResourceStrings3.GetString(-607761079)));
		item.StartFromType = reader.GetInteger(ResourceStrings3.GetString(-607693168));
		item.StartFromTypeId = reader.GetNullInteger(ResourceStrings3.GetString(-607693084));
		item.StartDate = reader.GetDateTime(ResourceStrings3.GetString(-607722783));
		item.EndDate = reader.GetNullDateTime(ResourceStrings3.GetString(-607723407));
		item.StartFromDataRowId = reader.GetNullInteger(ResourceStrings3.GetString(-607693110));
		item.StartFromClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607693101));
		item.StartFromImportRunId = reader.GetNullInteger(ResourceStrings3.GetString(-607693251));
		return item;
	}

	/// <summary>
	/// Id is not sent. The new id comes back as a boxed decimal and replaces workflowSeqRun.Id.
	/// EndDate and the optional source ids go through the nullable helpers, so null becomes a
	/// database null.
	/// </summary>
	internal void InsertSeqRun(SqlTransaction transaction, WorkflowSeqRun workflowSeqRun)
	{
		string sql = ResourceStrings3.GetString(-607693288);

		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607664356), workflowSeqRun.WorkflowSeqVersionId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607822562), (int)workflowSeqRun.State),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607693184), workflowSeqRun.StartUser),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607693168), workflowSeqRun.StartFromType),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607693084), workflowSeqRun.StartFromTypeId),
			SqlParameterCreator.CreateDateTimeParameter(ResourceStrings3.GetString(-607722783), workflowSeqRun.StartDate),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607693110), workflowSeqRun.StartFromDataRowId),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607693101), workflowSeqRun.StartFromClassDefId),
			SqlParameterCreator.CreateNullDateTimeParameter(ResourceStrings3.GetString(-607723407), workflowSeqRun.EndDate),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607693251), workflowSeqRun.StartFromImportRunId)
		};
		workflowSeqRun.Id = (int)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, sql, parameters, null);
	}

	internal void SetSeqRunState(SqlTransaction transaction, int workflowSeqRunId, WorkflowSeqRunState workflowSeqRunState, DateTime? endDate)
	{
		string sql = ResourceStrings3.GetString(-607693544);
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607692593), workflowSeqRunId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607693642), (int)workflowSeqRunState),
			SqlParameterCreator.CreateNullDateTimeParameter(ResourceStrings3.GetString(-607723407), endDate)
		};
		// The scalar result is discarded, so only the statement's effect matters. A null endDate
		// is sent as a database null.
		this.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, sql, parameters, null);
	}

	internal void SetSeqRunActivity(SqlTransaction transaction, int workflowSeqRunId, int startWFSendType, int startActivityId, int? dataRowId)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607692593), workflowSeqRunId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607693680), startWFSendType),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607693575), startActivityId),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607693627), dataRowId)
		};
		string sql = ResourceStrings3.GetString(-607693780);

		// Same pattern as SetSeqRunState: the scalar is discarded, and a null dataRowId is sent as
		// a database null.
		this.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, sql, parameters, null);
	}

	internal bool IsSeqRunActive(int workflowSeqId)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607725687), workflowSeqId)
		};
		string sql = ResourceStrings3.GetString(-607694057);
		// Same contract as IsSeqInUse: runs outside any transaction, needs a non-null int scalar,
		// and returns true for any count above zero.
		return (int)this.GetAccessor().ExecuteScalar(sql, parameters) > 0;
	}

	internal bool IsActivityInUse(int workflowSeqActivityId)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607664964), workflowSeqActivityId)
		};
		string sql = ResourceStrings3.GetString(-607694114);
		// Same count contract as IsSeqInUse, keyed by the activity id.
		return (int)this.GetAccessor().ExecuteScalar(sql, parameters) > 0;
	}

	#endregion

	#region StartWorkflow

	/// <summary>
	/// Runs outside any transaction. It returns the statement's scalar unboxed straight to int, so
	/// the statement must yield a non-null boxed int.
	/// </summary>
	internal int StartWorkflow(int workflowSeqVersionId, bool isSync, WorkflowSeqStartData startData)
	{
		string rowIdPart = string.Empty;

		// A data row takes precedence. When startData has both a data row and an import run, only
		// the data-row fragment is appended, although the import run id is still sent. With
		// neither, the head statement runs with no extra fragment.
		if (startData != null && startData.DataRow != null)
		{
			rowIdPart = ResourceStrings3.GetString(-607694421);
		}
		else if (startData != null && startData.ImportRun != null)
		{
			rowIdPart = ResourceStrings3.GetString(-607694343);
		}

		// All four parameters are always created. The optional ones carry null when startData or
		// the relevant part of it is null.
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607725687), workflowSeqVersionId),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607694550), (startData == null || startData.DataRow == null) ? (int?)null : startData.DataRow.Id),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607907766), (startData == null || startData.DataRow == null) ? (int?)null : startData.DataRow.ParentId),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607739579), (startData == null || startData.ImportRun == null) ? (int?)null : startData.ImportRun.Id),
		};
		// isSync picks between two statement heads, and the same row or import fragment follows
		// either one.
		string sqlStart = isSync ? (ResourceStrings3.GetString(-607694555) + rowIdPart) : (ResourceStrings3.GetString(-607694610) + rowIdPart);
		return (int)this.GetAccessor().ExecuteScalar(sqlStart, parameters);
	}

	#endregion

	#region RunningWorkflow

	internal RunningWorkflowList ListRunningWorkflows(RunningWorkflowFilter filter)
	{
		FilterBase.SetSortIsEmpty(filter, ResourceStrings3.GetString(-607694773));
		SqlBuilder sqlBuilder = new SqlBuilder(filter, string.Empty, ResourceStrings3.GetString(-607694930));

		// The model column name is localized for the Model parent type and spliced between two
		// fixed fragments of the sub-select.
		sqlBuilder.SubSelect = ResourceStrings3.GetString(-607695047) + this.GetDataLayer().GetLocalizer().GetLocalizedColumnName(ParentLocalizeType.Model, ResourceStrings3.GetString(-607695119)) + ResourceStrings3.GetString(-607695167);
		if (filter != null)
		{
			// ModelId is the only filter condition this list supports.
			sqlBuilder.Add(ResourceStrings3.GetString(-607695546), filter.ModelId);
		}

		return this.GetAccessor().QueryTypedList<RunningWorkflow, RunningWorkflowList>(sqlBuilder.Sql, ReadRunningWorkflow, sqlBuilder.Parameters);
	}

	/// <summary>
	/// Static because it uses only the reader and needs no instance state.
	/// </summary>
	private static RunningWorkflow ReadRunningWorkflow(TypeDataReader reader)
	{
		RunningWorkflow item = new RunningWorkflow();
		item.Id = reader.GetInteger(ResourceStrings3.GetString(-607865042));
		item.ModelName = reader.GetString(ResourceStrings3.GetString(-607761258));
		item.WorkflowName = reader.GetString(ResourceStrings3.GetString(-608130585));
		item.VersionNumber = reader.GetInteger(ResourceStrings3.GetString(-607873410));
		item.StartPerson = reader.GetString(ResourceStrings3.GetString(-608130614));
		item.State = (WorkflowSeqRunState)reader.GetInteger(ResourceStrings3.GetString(-607822562));
		item.StartDate = reader.GetDateTime(ResourceStrings3.GetString(-607722783));
		return item;
	}

	#endregion

	#region WorkflowSeqRunDo

	internal WorkflowSeqRunDoList ListRunDosByRun(int workflowSeqRunId)
	{
		string sql = ResourceStrings3.GetString(-607695532);
		SqlParameter[] parameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607692593), workflowSeqRunId) };

		// Runs outside any transaction, keyed only by the run id.
		return this.GetAccessor().QueryTypedList<WorkflowSeqRunDo, WorkflowSeqRunDoList>(sql, this.ReadRunDo, parameters);
	}

	internal WorkflowSeqRunDoList ListEventRunDos(string eventCode, WorkflowSeqActivityEventTypeCall typeCall, int? containerRunDoId, WorkflowSeqActivityEventTypeCallFrom callFrom)
	{
		// The text grows in two steps. First comes an optional fragment for the caller kind: HTTP
		// request or web service, with any other value adding none. Then exactly one of three
		// fragments for the call type. Example: HttpRequest with CallByWorkflow appends the HTTP
		// fragment, then the workflow fragment.
		string sql = ResourceStrings3.GetString(-607695786);

		if (callFrom == WorkflowSeqActivityEventTypeCallFrom.HttpRequest)
		{
			sql += ResourceStrings3.GetString(-607696350);
		}
		else if (callFrom == WorkflowSeqActivityEventTypeCallFrom.WebService)
		{
			sql += ResourceStrings3.GetString(-607696357);
		}

		if (typeCall == WorkflowSeqActivityEventTypeCall.CallByWorkflow)
		{
			sql += ResourceStrings3.GetString(-607696310);
		}
		else if (typeCall == 0)
		{
			sql += ResourceStrings3.GetString(-607696464);
		}
		else
		{
			sql += ResourceStrings3.GetString(-607696410);
		}

		// typeCall is also sent as an int parameter, and a null containerRunDoId becomes a
		// database null.
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607696419), eventCode),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607696595), (int)typeCall),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607865042), containerRunDoId),
		};

		return this.GetAccessor().QueryTypedList<WorkflowSeqRunDo, WorkflowSeqRunDoList>(sql, this.ReadRunDo, parameters);
	}

	internal WorkflowSeqRunDo GetRunDo(int workflowSeqRunDoId)
	{
		string sql = ResourceStrings3.GetString(-607696580);
		SqlParameter[] parameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), workflowSeqRunDoId) };
		// Shares ReadRunDo with the list methods, so this statement must return the full run-step
		// column set.
		return this.GetAccessor().QuerySingle<WorkflowSeqRunDo>(sql, this.ReadRunDo, parameters);
	}

	internal WorkflowSeqRunDoList ListRunDosByRunAndActivity(int workflowSeqRunId, int workflowSeqActivityId)
	{
		string sql = ResourceStrings3.GetString(-607696654);
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607664281), workflowSeqRunId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607697019), workflowSeqActivityId)
		};
		return this.GetAccessor().QueryTypedList<WorkflowSeqRunDo, WorkflowSeqRunDoList>(sql, this.ReadRunDo, parameters);
	}

	private WorkflowSeqRunDo ReadRunDo(TypeDataReader reader)
	{
		WorkflowSeqRunDo item = new WorkflowSeqRunDo();
		item.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));
		item.WorkflowSeqRunId = reader.GetInteger(ResourceStrings3.GetString(-607664281));
		item.WorkflowSeqActivityId = reader.GetInteger(ResourceStrings3.GetString(-607697019));
		item.State = (WorkflowSeqRunDoState)reader.GetInteger(ResourceStrings3.GetString(-607822562));
		// Created is read as a non-null date and then wrapped in DateTime?, so a step read here
		// always has a creation date.
		item.Created = new DateTime?(reader.GetDateTime(ResourceStrings3.GetString(-607865221)));
		item.Data_WF_WorkflowSeqRunId = reader.GetNullInteger(ResourceStrings3.GetString(-607696927));
		item.ContainerRunDoId = reader.GetNullInteger(ResourceStrings3.GetString(-607696960));
		item.Data1 = reader.GetString(ResourceStrings3.GetString(-607696937));
		item.PreviousWorkflowSeqActivityId = reader.GetNullInteger(ResourceStrings3.GetString(-607697117));
		return item;
	}

	internal void SetRunDoState(SqlTransaction transaction, int workflowSeqRunDoId, WorkflowSeqRunDoState workflowSeqRunDoState)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607697145), workflowSeqRunDoId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607697056), (int)workflowSeqRunDoState)
		};
		// Runs in the caller's transaction, with the state sent as its integer value.
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607697076), parameters);
	}

	/// <summary>
	/// Only Id, the child-run id and Data1 are sent. A null child-run id becomes a database null.
	/// </summary>
	internal void UpdateRunDoData(SqlTransaction transaction, WorkflowSeqRunDo workflowSeqRunDo)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), workflowSeqRunDo.Id),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607696927), workflowSeqRunDo.Data_WF_WorkflowSeqRunId),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607696937), workflowSeqRunDo.Data1)
		};
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607697172), parameters);
	}

	/// <summary>
	/// dataRow must be non-null, since its Id and ParentId are read without a check. ParentId is
	/// sent as a required int.
	/// </summary>
	internal void LinkRunDoToDataRow(SqlTransaction transaction, WorkflowSeqRunDo workflowSeqRunDo, DataRow dataRow)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), workflowSeqRunDo.Id),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607843712), dataRow.Id),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907766), dataRow.ParentId)
		};

		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607697390), parameters);
	}

	internal bool IsRunDoLinked(int workflowSeqRunDoId, int dataRowId)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607697506), workflowSeqRunDoId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607697435), dataRowId)
		};
		// Same count contract as IsSeqInUse: runs outside any transaction and returns true for a
		// count above zero.
		return (int)this.GetAccessor().ExecuteScalar(ResourceStrings3.GetString(-607697463), parameters) > 0;
	}

	internal WorkflowSeqRunDoList ListRunDosByLink(int workflowSeqRunDoId, int dataRowId)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607697506), workflowSeqRunDoId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607697435), dataRowId)
		};
		// Takes the same two parameter keys as IsRunDoLinked but returns the matching steps
		// through ReadRunDo.
		return this.GetAccessor().QueryTypedList<WorkflowSeqRunDo, WorkflowSeqRunDoList>(ResourceStrings3.GetString(-607697574), this.ReadRunDo, parameters);
	}

	internal EntityInfoList<EntityInfo> ListRunEntities(int workflowSeqRunId)
	{
		SqlParameter[] parameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607692593), workflowSeqRunId) };
		string sql = ResourceStrings3.GetString(-607697793);
		return this.GetAccessor().QueryTypedList<EntityInfo, EntityInfoList<EntityInfo>>(sql, ReadRunEntity, parameters);
	}

	/// <summary>
	/// Packs each row into generic EntityInfo slots. Int01 reads the column key that ReadSeqRun
	/// uses for State, and Int04 the key that ReadSeqActivity uses for ActivityTypeId. DateTime01
	/// reads the key that ReadRunDo uses for Created.
	/// </summary>
	private static EntityInfo ReadRunEntity(TypeDataReader reader)
	{
		EntityInfo item = new EntityInfo();
		item.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));
		item.DisplayName = reader.GetString(ResourceStrings3.GetString(-607865060));
		item.Int01 = reader.GetInteger(ResourceStrings3.GetString(-607822562));
		item.Int02 = reader.GetInteger(ResourceStrings3.GetString(-608130596));
		item.Int03 = reader.GetInteger(ResourceStrings3.GetString(-608130783));
		item.Int04 = reader.GetInteger(ResourceStrings3.GetString(-607685961));
		item.DateTime01 = reader.GetDateTime(ResourceStrings3.GetString(-607865221));
		return item;
	}

	#endregion

	#region WorkflowSeqRunLog

	internal WorkflowSeqRunLogList ListRunLogs(int workflowSeqRunId)
	{
		string sql = ResourceStrings3.GetString(-607698093);
		SqlParameter[] parameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607698535), workflowSeqRunId) };
		// Runs outside any transaction, keyed by the run id.
		return this.GetAccessor().QueryTypedList<WorkflowSeqRunLog, WorkflowSeqRunLogList>(sql, this.ReadRunLog, parameters);
	}

	private WorkflowSeqRunLog ReadRunLog(TypeDataReader reader)
	{
		WorkflowSeqRunLog item = new WorkflowSeqRunLog();
		item.WorkflowSeqRunId = reader.GetInteger(ResourceStrings3.GetString(-607664281));
		item.ActivityId = reader.GetNullInteger(ResourceStrings3.GetString(-607698451));
		// The nullable int is cast straight to the nullable enum, so a null column gives a null
		// ActivityTypeId.
		item.ActivityTypeId = (WorkflowSeqActivityType?)reader.GetNullInteger(ResourceStrings3.GetString(-607685961));
		item.Date = reader.GetDateTime(ResourceStrings3.GetString(-607879765));
		item.Type = (WorkflowSeqRunLogType)reader.GetInteger(ResourceStrings3.GetString(-607905621));
		item.Message = reader.GetString(ResourceStrings3.GetString(-607718648));
		// Person is built by PersonInfo.Create from a nullable person id, a name and a nullable
		// date.
		item.Person = PersonInfo.Create(reader.GetNullInteger(ResourceStrings3.GetString(-607910332)), reader.GetString(ResourceStrings3.GetString(-607865379)), reader.GetNullDateTime(ResourceStrings3.GetString(-607874865)));
		item.PreviousActivityId = reader.GetNullInteger(ResourceStrings3.GetString(-607698434));
		return item;
	}

	/// <summary>
	/// Appends one log row in the caller's transaction. Date is sent from the entity, not taken
	/// from the database clock.
	/// </summary>
	internal void InsertRunLog(SqlTransaction transaction, WorkflowSeqRunLog workflowSeqRunLog)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607664281), workflowSeqRunLog.WorkflowSeqRunId),
			SqlParameterCreator.CreateDateTimeParameter(ResourceStrings3.GetString(-607879765), workflowSeqRunLog.Date),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607905621), (int)workflowSeqRunLog.Type),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607718648), workflowSeqRunLog.Message),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607910332), workflowSeqRunLog.Person),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607698451), workflowSeqRunLog.WorkflowSeqActivityId),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607697117), workflowSeqRunLog.PreviousWorkflowSeqActivityId)
		};

		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607698487), parameters);
	}

	#endregion

	#region WorkflowSeqTask

	internal void SendTaskNotifications(SqlTransaction transaction, int workflowSeqId)
	{
		// The two statements share one array: the sequence id, two localized texts and the
		// logged-in user id, which may be null. The single-collection rule from
		// DeleteSeqWithDependencies applies here too.
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607725687), workflowSeqId),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607698809), LocalizedResources.LocalizedText656()),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607698795), LocalizedResources.LocalizedText657()),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607755931), AppObject.LoginUserId)
		};
		// Runs first, and the second statement then runs against the state it leaves in the same
		// transaction.
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607698716), parameters);
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-608125121), parameters);
	}

	internal WorkflowSeqTaskList ListTasks(SqlTransaction transaction, WorkflowSeqTaskFilter filter)
	{
		// Builds the per-type condition text on its own reader outside the transaction. An empty
		// result means no task query runs and an empty list is returned.
		string sqlCondition = this.BuildTaskConditions();
		if (!string.IsNullOrEmpty(sqlCondition))
		{
			bool isSetUserGroup = AppObject.PersonGroupClassDefId != null;
			// Falls back to 0 when no group class is configured, but that 0 is only used inside
			// the branches that check isSetUserGroup.
			int userGroupId = AppObject.PersonGroupClassDefId == null ? 0 : AppObject.PersonGroupClassDefId.Value;

			string addToOrder = ResourceStrings3.GetString(-608125321);
			string addToJoin = string.Empty;
			if (isSetUserGroup)
			{
				// The group class id is concatenated into both fragments as an integer, so only
				// its numeric text enters the statement. Without it, the default order fragment is
				// used and no join is added.
				addToOrder = ResourceStrings3.GetString(-608125530) + userGroupId + ResourceStrings3.GetString(-608125469);
				addToJoin = ResourceStrings3.GetString(-608125652) + AppObject.PersonGroupClassDefId.Value + ResourceStrings3.GetString(-608125643);
			}

			// The pieces are joined in this order: head, order fragment, middle, per-type
			// conditions, fragment, join, fragment. Filter fragments are appended after this and a
			// closing fragment always comes last.
			string sql = string.Concat(
				ResourceStrings3.GetString(-608125586),
				addToOrder,
				ResourceStrings3.GetString(-608125964),
				sqlCondition,
				ResourceStrings3.GetString(-608126258),
				addToJoin,
				ResourceStrings3.GetString(-608126388));

			// A null filter counts as not all tasks, so this extra restriction is applied.
			if (filter == null || !filter.AllTask)
			{
				sql += ResourceStrings3.GetString(-608126721);
			}

			List<SqlParameter> sqlParameters = new List<SqlParameter>();
			if (filter != null)
			{
				// Adds its fragment only when the value is set and true. Null and false behave the
				// same.
				if (filter.OnlyNotFinishedTask.HasValue && filter.OnlyNotFinishedTask.Value)
				{
					sql += ResourceStrings3.GetString(-608127102);
				}
				if (filter.WorkflowSeqId != null)
				{
					sqlParameters.Add(SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607787050), filter.WorkflowSeqId.Value));
					sql += ResourceStrings3.GetString(-608127031);
				}
				// Category and activity name are skipped when null or empty, so an empty string
				// does not filter for empty values.
				if (!string.IsNullOrEmpty(filter.WorkFlowSeqTaskCategory))
				{
					sqlParameters.Add(SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-608127189), filter.WorkFlowSeqTaskCategory));
					sql += ResourceStrings3.GetString(-608127223);
				}
				if (!string.IsNullOrEmpty(filter.ActivityName))
				{
					sqlParameters.Add(SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-608127163), filter.ActivityName));
					sql += ResourceStrings3.GetString(-608127320);
				}
				if (filter.DataRowParentId != null)
				{
					sqlParameters.Add(SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-608127333), filter.DataRowParentId.Value));
					sql += ResourceStrings3.GetString(-608127263);
				}
				if (filter.DataRowId != null)
				{
					sqlParameters.Add(SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607853155), filter.DataRowId.Value));
					sql += ResourceStrings3.GetString(-608127267);
				}
				// The assignment condition is added when either person filter yields a fragment.
				// The group part is included only when a person-group class is configured.
				if (filter.AssignToPersonId != null || filter.AssingToGroupForPersonId != null)
				{
					string addToUserOrGroup = string.Empty;
					bool isBothAssigned = false;
					if (filter.AssignToPersonId != null)
					{
						sqlParameters.Add(SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-608127427), filter.AssignToPersonId.Value));
						addToUserOrGroup = ResourceStrings3.GetString(-608127474);
					}
					if (isSetUserGroup)
					{
						if (filter.AssignToPersonId != null && filter.AssingToGroupForPersonId != null)
						{
							addToUserOrGroup += ResourceStrings3.GetString(-607830054);
							isBothAssigned = true;
						}
						if (filter.AssingToGroupForPersonId != null)
						{
							sqlParameters.Add(SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-608127842), filter.AssingToGroupForPersonId.Value));
							// string.Format fills the group fragment with the group class id and
							// the persons-in-group column id, which falls back to 0 when unset.
							// Both are integers.
							addToUserOrGroup += string.Format(ResourceStrings3.GetString(-608127772), userGroupId,
								AppObject.PersonsInGroupColumnClassDefId == null ? 0 : AppObject.PersonsInGroupColumnClassDefId.Value);
						}
					}
					// Trace with a group class configured: person only gives the person fragment,
					// and group only gives the formatted group fragment. Both give person, joiner,
					// then group, wrapped in the two bracketing fragments. Without a group class,
					// a group-only filter leaves the string empty, so neither the condition nor
					// its joining fragment is added.
					if (!string.IsNullOrEmpty(addToUserOrGroup))
					{
						sql = sql + ResourceStrings3.GetString(-607867079)
							+ (isBothAssigned ? ResourceStrings3.GetString(-607874358) + addToUserOrGroup + ResourceStrings3.GetString(-607869758) : addToUserOrGroup);
					}
				}
				if (filter.WorkflowSeqRunId != null)
				{
					// The run and step filters come after the assignment condition and each bring
					// their own parameter.
					sqlParameters.Add(SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607664281), filter.WorkflowSeqRunId.Value));
					sql += ResourceStrings3.GetString(-608128406);
				}
				if (filter.WorkflowSeqRunDoId != null)
				{
					sqlParameters.Add(SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-608128448), filter.WorkflowSeqRunDoId.Value));
					sql += ResourceStrings3.GetString(-608128599);
				}
			}

			// The closing fragment is appended after all filters, so every filter fragment sits
			// before it.
			sql += ResourceStrings3.GetString(-608128639);
			// Unlike BuildTaskConditions, the task query itself runs in the caller's transaction.
			return this.GetAccessor().QueryTypedListInTransaction<WorkflowSeqTask, WorkflowSeqTaskList>(transaction, sql, this.ReadTask, sqlParameters.ToArray());
		}
		// Reached only when no task conditions exist, and the filter is then ignored.
		return new WorkflowSeqTaskList();
	}

	private WorkflowSeqTask ReadTask(TypeDataReader reader)
	{
		WorkflowSeqTask item = new WorkflowSeqTask();
		item.WorkFlowSeqId = reader.GetInteger(ResourceStrings3.GetString(-608128727));
		item.WorkflowSeqName = reader.GetString(ResourceStrings3.GetString(-608128732));
		item.WorkflowSeqVersionNumber = reader.GetInteger(ResourceStrings3.GetString(-607661572));
		item.WorkFlowSeqTaskCategory = reader.GetString(ResourceStrings3.GetString(-607686601));
		item.ActivityCode = reader.GetString(ResourceStrings3.GetString(-607686716));
		item.ActivityName = reader.GetString(ResourceStrings3.GetString(-608128719));
		item.TaskCreated = reader.GetDateTime(ResourceStrings3.GetString(-607865221));
		item.TaskDeadline = reader.GetNullDateTime(ResourceStrings3.GetString(-608128753));
		item.TaskDone = reader.GetInteger(ResourceStrings3.GetString(-608128738));
		// TaskAssignTo is built from a nullable person id, a name and a nullable date, and
		// TaskAssignGroupTo from a nullable id and a name.
		item.TaskAssignTo = PersonInfo.Create(reader.GetNullInteger(ResourceStrings3.GetString(-608128663)), reader.GetString(ResourceStrings3.GetString(-608128646)), reader.GetNullDateTime(ResourceStrings3.GetString(-607761079)));
		item.TaskAssignGroupTo = EntityInfo.Create(reader.GetNullInteger(ResourceStrings3.GetString(-608128695)), reader.GetString(ResourceStrings3.GetString(-608128673)));
		item.DataRowId = reader.GetInteger(ResourceStrings3.GetString(-607694550));
		item.DataRowParentId = reader.GetInteger(ResourceStrings3.GetString(-608128861));
		item.WorkFlowSeqRunId = reader.GetInteger(ResourceStrings3.GetString(-608128844));
		item.WorkFlowSeqRunDoId = reader.GetInteger(ResourceStrings3.GetString(-608128896));
		item.WorkFlowSeqActivityId = reader.GetInteger(ResourceStrings3.GetString(-608128868));
		item.IsFinished = reader.GetBoolean(ResourceStrings3.GetString(-608128792));
		item.FinishedDate = reader.GetNullDateTime(ResourceStrings3.GetString(-608128775));
		item.ModelId = reader.GetInteger(ResourceStrings3.GetString(-608128820));
		// IsOk is true only when the column holds exactly 1. Any other integer gives false.
		item.IsOk = (reader.GetInteger(ResourceStrings3.GetString(-608128804)) == 1);
		if (item.IsFinished)
		{
			// Deleted gets the local time of this read, not a stored value, so two reads of the
			// same finished task give different times.
			item.Deleted = new DateTime?(DateTime.Now);
		}

		return item;
	}

	/// <summary>
	/// Reads one row per task source with a statement that takes no parameters. For each row it
	/// emits one formatted block that ListTasks splices into its query. The four condition columns
	/// go into the statement as SQL text, so they must be valid fragments.
	/// </summary>
	private string BuildTaskConditions()
	{
		string sqlTypeActivity = ResourceStrings3.GetString(-608128809);
		StringBuilder sqlCond = new StringBuilder();
		using (TypeDataReader reader = this.GetAccessor().OpenReader(sqlTypeActivity, null))
		{
			while (reader.Read())
			{
				// The separator line is written before every row but the first. Example: two rows
				// give block one, newline, separator, newline, block two, newline. No rows give an
				// empty string.
				if (sqlCond.Length > 0)
				{
					sqlCond.AppendLine(ResourceStrings3.GetString(-607840984));
				}
				string condition = reader.GetString(ResourceStrings3.GetString(-608129296));
				string conditionO = reader.GetString(ResourceStrings3.GetString(-608129342));
				string conditionQ = reader.GetString(ResourceStrings3.GetString(-608129328));
				string conditionW = reader.GetString(ResourceStrings3.GetString(-608129504));
				// A null or empty condition becomes a fixed fallback, and the second column has a
				// fallback of its own. A non-empty condition gets a fixed prefix in front of it.
				condition = string.IsNullOrEmpty(condition) ? ResourceStrings3.GetString(-607878112) : ResourceStrings3.GetString(-608129483) + condition;
				conditionO = string.IsNullOrEmpty(conditionO) ? ResourceStrings3.GetString(-607864101) : ResourceStrings3.GetString(-608129483) + conditionO;
				conditionQ = string.IsNullOrEmpty(conditionQ) ? ResourceStrings3.GetString(-607878112) : ResourceStrings3.GetString(-608129483) + conditionQ;
				conditionW = string.IsNullOrEmpty(conditionW) ? ResourceStrings3.GetString(-607878112) : ResourceStrings3.GetString(-608129483) + conditionW;
				// The format takes seven arguments in this order: the column ReadTask reads as
				// WorkFlowSeqActivityId, another id, three conditions, the column ReadSeqActivity
				// reads as Data_Task_ClassDefId, and the fourth condition. The placeholders must
				// match this order.
				sqlCond.AppendFormat(
					ResourceStrings3.GetString(-608129521),
					reader.GetInteger(ResourceStrings3.GetString(-608128868)),
					reader.GetInteger(ResourceStrings3.GetString(-608129566)),
					condition,
					conditionO,
					conditionQ,
					reader.GetInteger(ResourceStrings3.GetString(-607686574)),
					conditionW);
				sqlCond.AppendLine();
			}
		}
		return sqlCond.ToString();
	}

	internal bool HasTasks(int activityId)
	{
		string sql = ResourceStrings3.GetString(-608129538);
		SqlParameter[] parameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607845174), activityId) };
		// Same count contract as IsSeqInUse: runs outside any transaction and returns true for any
		// count above zero.
		return (int)this.GetAccessor().ExecuteScalar(sql, parameters) > 0;
	}

	internal int? GetTaskDoneId(int activityId, int dataRowId)
	{
		string sql = ResourceStrings3.GetString(-608129683);
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607845174), activityId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607843712), dataRowId)
		};
		// Unboxes to int?. A null reference gives null and a boxed int gives its value, while a
		// DBNull.Value or boxed decimal would throw InvalidCastException.
		return (int?)this.GetAccessor().ExecuteScalar(sql, parameters);
	}

	internal int? GetTaskIdByRun(int activityId, int dataRowId)
	{
		string sql = ResourceStrings3.GetString(-608129941);
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607845174), activityId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607843712), dataRowId)
		};
		// Same int? unboxing as GetTaskDoneId, with the same two parameter keys but a different
		// statement.
		return (int?)this.GetAccessor().ExecuteScalar(sql, parameters);
	}

	internal void UpdateTaskAssignment(SqlTransaction transaction, int runId, int personId, int dataRowId)
	{
		string sql = ResourceStrings3.GetString(-608130284);
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-608130528), runId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-608130506), personId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607843712), dataRowId)
		};
		// Runs in the caller's transaction. The run id, person id and data row id are all required
		// ints.
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, parameters);
	}

	internal void DeleteTaskByRun(SqlTransaction transaction, int runId)
	{
		string sql = ResourceStrings3.GetString(-608130532);
		SqlParameter[] parameters = { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-608130528), runId) };
		// Runs in the caller's transaction, keyed only by the run id, with the same parameter key
		// as UpdateTaskAssignment.
		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, parameters);
	}

	#endregion

	#endregion
}
