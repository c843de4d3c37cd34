/*
 * Data access for persons. Searches go through SqlBuilder or hand-built SQL and map rows into a
 * full Person or a light PersonInfo (Id and DisplayName). Inserts and updates use the base-class
 * hooks, and the update also runs a version check. Several methods read session values from
 * AppObject (org structure, login user, person class def) or the login user code from the data
 * layer. Many commands take their SQL text from ResourceStrings3. Methods with a SqlTransaction
 * run inside the caller's transaction, and the rest run their commands without one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Specialized;
using System.Collections.Generic;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.DataLayers;

///<summary> 
/// Person
///</summary> 
internal sealed class PersonRepository : EntityManagerBase<Person, PersonList, PersonFilter, DataLayer>
{

	internal PersonRepository(DataLayer dl) : base(dl)
	{
		// Error 2627, a unique-key violation, is registered against "Get_Persons" and column Id.
		GetAccessor().RegisterExceptionInfo(2627, "Get_Persons", null, "Id");
	}
	
	internal PersonList FindPersons(PersonFilter filter)
	{
		// A null filter is not replaced here, so the query runs with no conditions added.
		SqlBuilder sb = new SqlBuilder(filter, "Person", "Get_Persons");
		if (filter != null)
		{
			sb.Add("Id", filter.Id);
			sb.Add("Id", filter.Ids);
			
			sb.Add("Code", filter.Code);
			sb.Add("FullName", filter.FullName);
			
			sb.Add("FirstName", filter.FirstName);
			sb.Add("LastName", filter.LastName);
			
			sb.Add("Email", filter.Email);
			
			// The one FindText parameter is compared, after dbo.BuildLike, against four columns
			// joined with OR; the whole group is appended with AND.
			if (!string.IsNullOrEmpty(filter.FindText))
			{
				sb.AddParameter(SqlParameterCreator.CreateNVarcharParameter("@filter_BuildLike_FindText_filter", filter.FindText));
				sb.AddSql(@" AND ((dbo.BuildLike([FullName]) like @filter_BuildLike_FindText_filter)
 OR (dbo.BuildLike([FirstName]) like @filter_BuildLike_FindText_filter)
 OR (dbo.BuildLike([LastName]) like @filter_BuildLike_FindText_filter)
 OR (dbo.BuildLike([Email]) like @filter_BuildLike_FindText_filter))");
			}
			
			// Only true adds a condition; false and null both leave LoginEnable unfiltered.
			bool? loginEnable = filter.LoginEnable;
			if (loginEnable != null)
			{
				if (filter.LoginEnable == true)
					sb.Add("LoginEnable", true);
			}
			
			// Account goes through AddNoLike rather than Add, and only when it is not empty.
			if (!string.IsNullOrEmpty(filter.Account))
			{
				sb.AddNoLike("Account", filter.Account);
			}
			
			sb.AddIsNullIfTrue("Enabled", filter.Filter_OnlyActive);
		}
		return GetAccessor().QueryEntityList(sb.Sql, new SqlDataAccess<Person, PersonList>.EntityMapper(ReadPerson), sb.Parameters);
	}
	
	/// <summary>
	/// Internal so other code can pass it as a row mapper. The two language ids stay nullable,
	/// Version is kept for the check in OnUpdating, and ReadAuditFields fills the audit fields from
	/// the same row.
	/// </summary>
	internal Person ReadPerson(TypeDataReader reader)
	{
		Person em = new Person();	 		 
		em.Id = reader.GetInteger("Id");	 
		em.Code = reader.GetString("Code");	 
		em.FullName = reader.GetString("FullName");	 
		em.FirstName = reader.GetString("FirstName");	 
		em.LastName = reader.GetString("LastName");	 
		em.Email = reader.GetString("Email");	 
		em.Account = reader.GetString("Account");	 
		em.LoginEnable = reader.GetBoolean("LoginEnable");	 
		em.NotificationLanguageId = reader.GetNullInteger("NotificationLanguageId");	 
		em.AppLanguageId = reader.GetNullInteger("AppLanguageId");
		em.Version = reader.GetInteger("Version");
		em.EnableSendEmail = reader.GetBoolean("EnableSendEmail");
		em.EnableSendSms = reader.GetBoolean("EnableSendSms");
		this.ReadAuditFields(em, reader);
		return em;
	}

	/// <summary>
	/// Runs "Delete_Person_Cascade" with the id and the login user code as LastModifyUser, inside
	/// the caller's transaction.
	/// </summary>
	internal void StampCurrentUser(SqlTransaction transaction, int id)
	{
		SqlParameter[] p = { SqlParameterCreator.CreateIntParameter("Id", id), SqlParameterCreator.CreateNVarcharParameter("LastModifyUser", GetDataLayer().GetLoginUserCode())};
		GetAccessor().ExecuteNonQueryInTransaction(transaction, "Delete_Person_Cascade", p);
	}
	
	protected override void OnInserting(SqlTransaction transaction, Person what)
	{
		// Creator is sent here, while OnUpdating sends Modifier instead.
		SqlParameter[] p = {SqlParameterCreator.CreateNVarcharParameter("Code", what.Code),
							SqlParameterCreator.CreateNVarcharParameter("FullName", what.FullName),
							SqlParameterCreator.CreateNVarcharParameter("FirstName", what.FirstName),
							SqlParameterCreator.CreateNVarcharParameter("LastName", what.LastName),
							SqlParameterCreator.CreateNVarcharParameter("Email", what.Email),
							SqlParameterCreator.CreateNVarcharParameter("Creator", what.Creator),
							SqlParameterCreator.CreateNVarcharParameter("Account", what.Account),
							SqlParameterCreator.CreateBitParameter("LoginEnable", what.LoginEnable),
							SqlParameterCreator.CreateNullIntParameter("NotificationLanguageId", what.NotificationLanguageId),
							SqlParameterCreator.CreateNullIntParameter("AppLanguageId", what.AppLanguageId),
							SqlParameterCreator.CreateBitParameter("enableSendEmail", what.EnableSendEmail),
							SqlParameterCreator.CreateBitParameter("enableSendSms", what.EnableSendSms)};
		
		// The scalar from "Create_Person" is read as decimal, narrowed to int and stored as the
		// new Id.
		what.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, "Create_Person", p, null);
	}

	protected override void OnUpdating(SqlTransaction transaction, Person what)
	{
		SqlParameter[] p = {SqlParameterCreator.CreateNVarcharParameter("Code", what.Code),
		                    SqlParameterCreator.CreateNVarcharParameter("FullName", what.FullName),
		                    SqlParameterCreator.CreateNVarcharParameter("FirstName", what.FirstName),
		                    SqlParameterCreator.CreateNVarcharParameter("LastName", what.LastName),
		                    SqlParameterCreator.CreateNVarcharParameter("Email", what.Email),
		                    SqlParameterCreator.CreateNVarcharParameter("Modifier", what.Modifier),
		                    SqlParameterCreator.CreateIntParameter("Id", what.Id),
		                    SqlParameterCreator.CreateBitParameter("LoginEnable", what.LoginEnable),
		                    SqlParameterCreator.CreateNullIntParameter("NotificationLanguageId", what.NotificationLanguageId),
		                    SqlParameterCreator.CreateNullIntParameter("AppLanguageId", what.AppLanguageId),
		                    SqlParameterCreator.CreateIntParameter("Version", what.Version),
		                    SqlParameterCreator.CreateBitParameter("enableSendEmail", what.EnableSendEmail),
		                    SqlParameterCreator.CreateBitParameter("enableSendSms", what.EnableSendSms)};

		// The affected-row count goes to CheckVersion with the entity, and Version is sent as a
		// parameter so that count depends on it.
		this.CheckVersion(GetAccessor().ExecuteNonQueryInTransaction(transaction, "Update_Person", p), "Person", what);
	}

	internal PersonInfoList FindPersonInfos(string filter, ConditionBase fi, int nrRecords, bool ignoreOrgStructureFilters)
	{
		// The WHERE text starts as " 1 = 1" so each later part can be appended with AND. The
		// org-structure branch replaces it with the udf test instead.
		string sqlWhere = " 1 = 1";
		List<SqlParameter> parameters = new List<SqlParameter>();
		
		// Org structure filter
		if (AppObject.PersonOrgStructureId != null && !ignoreOrgStructureFilters)
		{
			// Takes the first org structure returned for the session's id. Its ClassDefId, its
			// PersonColumnClassDefId and LoginUserId are formatted into the SQL text, so the last
			// two must have values.
			OrgStructureFilter osFilter = new OrgStructureFilter();
			osFilter.Id = AppObject.PersonOrgStructureId.Value;
			OrgStructure os = GetDataLayer().GetOrgStructure().GetList(osFilter)[0];
			
			sqlWhere = string.Format(@" (dbo.udf_RightOrgStructureUnitsByUserId({0} ,{1} ,{2}) > 0)",
			                         os.ClassDefId, os.PersonColumnClassDefId.Value, AppObject.LoginUserId.Value);
		}
		
		// Client filter
		if (!string.IsNullOrEmpty(filter))
		{
			sqlWhere += @" AND (dbo.BuildLike([DisplayName]) like @filter)";
			parameters.Add(SqlParameterCreator.CreateNVarcharParameter("filter", filter));
		}
		
		// Extra filters
		if (fi != null)
		{
			// GetSql adds its own parameters to the shared list, and the %REF_TABLE_ALIAS
			// placeholder is removed.
			sqlWhere += @" AND " + fi.GetSql(parameters).Replace("%REF_TABLE_ALIAS", string.Empty);
		}
		
		// nrRecords caps the rows: 20 with no filters gives "SELECT top 20 Id, -1 AS PageIndex,
		// DisplayName FROM vw_Persons WHERE  1 = 1 ORDER BY DisplayName".
		string sql = @"SELECT top " + nrRecords + @" Id, -1 AS PageIndex, DisplayName FROM vw_Persons WHERE " + sqlWhere + " ORDER BY DisplayName";
		return GetAccessor().QueryTypedList<PersonInfo, PersonInfoList>(sql, new SqlDataAccess<Person, PersonList>.RowMapper<PersonInfo>(FillPersonInfo), parameters.ToArray());
	}
	
	internal PersonInfoList GetPersonInfosByIds(StringCollection ids)
	{
		// Each id gets its own parameter, so three ids give "Id in (@pid0,@pid1,@pid2)". A null or
		// empty collection returns null, not an empty list.
		if (ids != null && ids.Count > 0)
		{
			StringBuilder sbColIds = new StringBuilder("Select Id, DisplayName From vw_Persons Where Id in (");
			
			SqlParameter[] p = new SqlParameter[ids.Count];
			for (int i = 0; i < ids.Count; i++)
			{
				p[i] = SqlParameterCreator.CreateNVarcharParameter("pid" + i, ids[i]);
				if (i > 0) sbColIds.Append(',');
				sbColIds.Append("@pid").Append(i);
			}
			
			sbColIds.Append(") order by DisplayName");
			
			return GetAccessor().QueryTypedList<PersonInfo, PersonInfoList>(sbColIds.ToString(), new SqlDataAccess<Person, PersonList>.RowMapper<PersonInfo>(FillPersonInfo), p);
		}

		return null;
	}
	
	private PersonInfo FillPersonInfo(TypeDataReader reader)
	{
		PersonInfo em = new PersonInfo();	 		 
		em.Id = reader.GetInteger("Id");
		em.DisplayName = reader.GetString("DisplayName");
		return em;
	}

	internal int CountPersons()
	{
		// The scalar is cast to int, and no parameters or transaction are passed.
		return (int)GetAccessor().ExecuteScalarInTransactionWithInfo(null, @"SELECT COUNT(Person.Id)
			      FROM Person 
				 INNER JOIN dbo.vw_UserProfileSession ups ON Person.Id = ups.UserId
                 Where Person.Id = @loginUserId", null, null);
	}
	
	/// <summary>
	/// The two nullable values are paired with UpdateEmail and UpdateSms, which say which option to
	/// change. The command runs without a transaction.
	/// </summary>
	internal void SavePersonOptions(int id, int? enableSendEmail, int? enableSendSms, bool updateEmail, bool updateSms)
	{			
		SqlParameter[] p = new SqlParameter[5];
		p[0] = SqlParameterCreator.CreateIntParameter("Id", id);
		p[1] = SqlParameterCreator.CreateNullIntParameter("EnableSendEmail", enableSendEmail);
		p[2] = SqlParameterCreator.CreateNullIntParameter("EnableSendSms", enableSendSms);
		p[3] = SqlParameterCreator.CreateBitParameter("UpdateEmail", updateEmail);
		p[4] = SqlParameterCreator.CreateBitParameter("UpdateSms", updateSms);
		GetAccessor().ExecuteNonQueryInTransaction(null, "Update_PersonNotification", p);
	}
	
	internal void ValidateUniqueValue(ClassDef classDef, ColumnClassDef cd)
	{
		// classDef.Id and the column name are formatted into the SQL text, not passed as
		// parameters.
		string sql = string.Format("SELECT ColumnClassDef.Id FROM ColumnClassDef INNER JOIN SchemaDef ON ColumnClassDef.SchemaDefId = SchemaDef.Id Where SchemaDef.ClassDefId = {0} AND ColumnClassDef.DBColumnName = '{1}' AND SchemaDef.Enabled = 1", classDef.Id, cd.DBColumnName);
		// Any match among the enabled schemas of the class def throws an ApplicationException with
		// localized text; no match returns quietly.
		if (GetAccessor().ExecuteScalar(sql, null) != null)
		{
			throw new ApplicationException(LocalizedResources.LocalizedText637());
		}
	}
	
	internal void DropUniqueIndex(ClassDef classDef, ColumnClassDef cd)
	{
		// The format string is two resource strings joined around the digit 4, and classDef.Id and
		// cd.DBColumnName fill its placeholders.
		string sql = string.Format(ResourceStrings3.GetString(-607758397) + 4 + ResourceStrings3.GetString(-607758508), classDef.Id, cd.DBColumnName);
		GetAccessor().ExecuteNonQuery(sql, null);
	}
	
	internal int DeleteForCurrentUser()
	{
		string sql = ResourceStrings3.GetString(-607758641);
		SqlParameter[] p = new SqlParameter[1];
		p[0] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607907618), GetDataLayer().GetLoginUserCode());
		// Returns the affected-row count; the login user code is the only parameter.
		return GetAccessor().ExecuteNonQuery(sql, p);
	}
	
	internal void DeletePerson(int id)
	{
		SqlParameter[] p = new SqlParameter[1];
		p[0] = SqlParameterCreator.CreateIntParameter("Id", id);
		GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607758987), p);
	}
	
	internal void ClearPersonClassDef(SqlTransaction transaction)
	{
		// Does nothing when AppObject.PersonClassDefId is null. Otherwise it looks up the column
		// class def for AppObject.PersonColumnClassDefId and runs two formatted statements in
		// order in the transaction.
		if (AppObject.PersonClassDefId != null)
		{
			ColumnClassDef cd = GetDataLayer().GetColumnClassDef().GetAll().GetById(AppObject.PersonColumnClassDefId);
			string sql = string.Format(ResourceStrings3.GetString(-607759221), AppObject.PersonClassDefId.Value, cd.DBColumnName);
			GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
			sql = string.Format(ResourceStrings3.GetString(-607759286), AppObject.PersonClassDefId.Value, cd.DBColumnName);
			GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, null);
		}
	}
	
	internal void ClearPersonTables(SqlTransaction transaction)
	{
		GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607759558), null);
	}
	
	internal bool ContainsAllIds(int first, int second, int third, List<int> ids)
	{
		// The ids are joined into one separated string, and the three ints also go into the SQL
		// text. The result is true only if the count equals ids.Count: three ids with count 3
		// gives true, count 2 gives false.
		string sql = string.Format(ResourceStrings3.GetString(-607759633), first, second, third, Utils.ConvertToSeparatedString(ids, ResourceStrings3.GetString(-607863674), string.Empty));
		return (int)GetAccessor().ExecuteScalar(sql, null) == ids.Count;
	}
	
	internal bool ContainsAnyId(int first, int second, List<int> ids, int last)
	{
		// True when the returned count is above zero, meaning at least one id matches.
		string sql = string.Format(ResourceStrings3.GetString(-607759751), first, second, Utils.ConvertToSeparatedString(ids, ResourceStrings3.GetString(-607863674), string.Empty), last);
		return (int)GetAccessor().ExecuteScalar(sql, null) > 0;
	}
	
	internal StringCollection GetSettingValues(int id)
	{
		SqlParameter[] parameters = new SqlParameter[1];
		parameters[0] = SqlParameterCreator.CreateIntParameter("Id", id);
		// Returns the "text" column of each row as a string collection.
		return GetAccessor().QueryStrings(ResourceStrings3.GetString(-607759885), "text", parameters);
	}
	
	internal void ApplyPersonSetting(int id, string value)
	{
		// One parameter array, holding the id and the value, is passed to four commands run in
		// this order, none in a transaction.
		SqlParameter[] parameters = new SqlParameter[2];
		parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), id);
		parameters[1] = SqlParameterCreator.CreateNVarcharParameter("text", value);
		GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607760099), parameters);
		GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607760199), parameters);
		GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607760190), parameters);
		GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607760283), parameters);
	}

	internal void UpdateAppLanguage(SqlTransaction transaction, System.Nullable<int> appLanguageId)
	{
		// A null appLanguageId is allowed, since the parameter is built with
		// CreateNullIntParameter.
		GetAccessor().ExecuteNonQueryInTransaction(transaction,
			ResourceStrings3.GetString(-607760464), 
			new SqlParameter[] { SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607755931), appLanguageId) }
		);
	}

}
