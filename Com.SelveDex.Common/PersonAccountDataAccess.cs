/*
 * Reads and writes person-account rows through the accessor and data layer that the base class
 * supplies. GetList builds SQL and parameters from a filter, and SetEntity maps each returned row
 * to a PersonAccount. OnInserting and OnUpdating are hooks that receive the caller's transaction.
 * The two delete methods run fixed statements keyed by person id or by account id. All SQL text
 * and column and parameter names come from resource strings.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>「人员帐户」逻辑数据层。</summary>
internal sealed class PersonAccountDataAccess : EntityManagerBase<PersonAccount, PersonAccountList, PersonAccountFilter, DataLayer> {
	internal PersonAccountDataAccess(DataLayer parent) : base(parent) {
		// Maps SQL Server error 2627 (a duplicate key) to these resource strings in the accessor.
		GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607755896), null, ResourceStrings3.GetString(-607755873));
	}
	internal PersonAccountList GetList(PersonAccountFilter entityFilter) {
		SqlBuilder sqlHelper = new SqlBuilder(entityFilter, ResourceStrings3.GetString(-607755795), ResourceStrings3.GetString(-607755791));
		// With a null filter no conditions are added, so the query comes from the two base strings
		// alone.
		if (entityFilter != null) {
			sqlHelper.Add(ResourceStrings3.GetString(-607864836), entityFilter.Id);
			// Id and Ids share one column name, so a single id and a set of ids are matched on the
			// same column.
			sqlHelper.Add(ResourceStrings3.GetString(-607864836), entityFilter.Ids);
			sqlHelper.Add(ResourceStrings3.GetString(-607910332), entityFilter.PersonId);
			// The active-only flag is handed to AddIsNullIfTrue together with one column name, not
			// bound as a value parameter.
			sqlHelper.AddIsNullIfTrue(ResourceStrings3.GetString(-607865435), entityFilter.Filter_OnlyActive);
		}
		// SetEntity is wrapped as the row mapper, so it runs once for each row the query returns.
		return GetAccessor().QueryEntityList(sqlHelper.Sql, new SqlDataAccess<PersonAccount, PersonAccountList>.EntityMapper(SetEntity), sqlHelper.Parameters);
	}
	PersonAccount SetEntity(TypeDataReader dataReader) {
		PersonAccount entity = new PersonAccount();
		entity.Id = dataReader.GetInteger(ResourceStrings3.GetString(-607864836));
		entity.PersonId = dataReader.GetInteger(ResourceStrings3.GetString(-607910332));
		entity.Account = dataReader.GetString(ResourceStrings3.GetString(-607865593));
		entity.System = dataReader.GetString(ResourceStrings3.GetString(-607755928));
		entity.LoginEnable = dataReader.GetBoolean(ResourceStrings3.GetString(-607865579));
		entity.Version = dataReader.GetInteger(ResourceStrings3.GetString(-607873410));
		// Audit columns are read after the account's own columns, with both flags passed as true.
		ReadAuditFields(entity, dataReader, true, true);
		return entity;
	}
	internal void DeleteByPersonId(SqlTransaction transaction, int personId) {
		// Besides the person id, the result of the data layer's eqc() is sent as a second nvarchar
		// parameter. The statement runs in the caller's transaction, so it commits or rolls back
		// with it.
		SqlParameter[] parameters = new SqlParameter[] { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607755931), personId), SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865257), GetDataLayer().eqc()) };
		GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607755916), parameters);
	}
	internal void DeleteById(int id) {
		// Uses the same pair of parameters as DeleteByPersonId, but is keyed by account id and
		// runs outside any transaction.
		SqlParameter[] parameters = new SqlParameter[] { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), id), SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865257), GetDataLayer().eqc()) };
		GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607756038), parameters);
	}
	protected override void OnInserting(SqlTransaction transaction, PersonAccount entity) {
		SqlParameter[] parameters = new SqlParameter[] { SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607910332), entity.PersonId), SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865593), entity.Account), SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607755928), entity.System), SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607865579), entity.LoginEnable), SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865235), entity.Creator) };
		// The cast unboxes the scalar as a decimal and then narrows it to int. Unboxing a boxed
		// decimal straight to int would throw InvalidCastException.
		entity.Id = (int) (decimal) GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, ResourceStrings3.GetString(-607756268), parameters, null);
	}
	protected override void OnUpdating(SqlTransaction transaction, PersonAccount entity) {
		// Version is sent alongside Id. The count of rows the update touches is then given to
		// CheckVersion together with the entity.
		SqlParameter[] parameters = new SqlParameter[] { SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865593), entity.Account), SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607755928), entity.System), SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607865579), entity.LoginEnable), SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), entity.Modifier), SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), entity.Id), SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607873410), entity.Version) };
		CheckVersion(GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607756323), parameters), ResourceStrings3.GetString(-607755795), entity);
	}
}
