/*
 * Reads and writes ClassDefRole rows through a DataLayer. SelectRoles builds a joined query with
 * SqlBuilder over model, class definition, role, org structure and a second class definition for
 * the person column, and MapTo turns each row into a ClassDefRole entity. Saving runs one stored
 * procedure whose scalar result, when not null, becomes the entity's Id, and inserts from the base
 * class reach the same method through OnInserting. Each delete method runs a single stored
 * procedure inside the caller's transaction, keyed by model, org structure, class definition or
 * role. The duplicate-key mapping set up in the constructor is used only when a caller asks for a
 * clean save.
 */
using System;
using System.Data;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System.Data.SqlClient;
using Entities = Com.SelveDex.Common.Entities;

internal sealed class ClassDefRoleDataAccess : EntityManagerBase<Entities.ClassDefRole,
	ClassDefRoleList, ClassDefRoleFilter, DataLayer>
{
	/// <summary>
	/// Holds the mapping for SQL Server error 2627, a unique-key violation, so SaveRole can choose
	/// per call whether to use it.
	/// </summary>
	private ExceptionInfo roleExistsError;

	#region Constructor
	internal ClassDefRoleDataAccess(DataLayer dl)
		: base(dl)
	{
		// Registered once per instance, and the returned info is kept instead of applying to every
		// call.
		roleExistsError = this.GetAccessor().RegisterExceptionInfo(2627, "ErrorSchemeRoleExists", null, "ErrorSchemeRoleExistsDetail");
	}
	#endregion

	#region Read
	internal ClassDefRoleList SelectRoles(SqlTransaction transaction, ClassDefRoleFilter filter)
	{
		// A null filter becomes an empty one so the default sort and the Add calls below always
		// have an object to work on.
		if (filter == null) filter = new ClassDefRoleFilter();
		// Rows are ordered by model and then by id only when the filter carries no sort of its
		// own.
		FilterBase.SetSortIsEmpty(filter, "ORDER BY ClassDefRole.ModelId, ClassDefRole.Id");

		// Inner joins drop role rows whose model, class definition or role is missing, while the
		// two LEFT JOINs keep rows whose nullable OrgStructureId or PersonColumnClassDefId is
		// null, and their names then come back null.
		SqlBuilder sqlBuilder = new SqlBuilder(filter, String.Empty,
                @"FROM ClassDefRole
                    INNER JOIN Model ON Model.Id = ClassDefRole.ModelId
                    INNER JOIN ClassDef ON ClassDef.Id = ClassDefRole.ClassDefId
                    INNER JOIN Role ON Role.Id = ClassDefRole.RoleId
                    LEFT JOIN OrgStructure ON OrgStructure.Id = ClassDefRole.OrgStructureId
                    LEFT JOIN ClassDef AS PersonColumnClassDef ON PersonColumnClassDef.Id = ClassDefRole.PersonColumnClassDefId");
		sqlBuilder.MappingColumnSeparator = ';';
		// Enabled is the bitwise AND of three bit columns, so a row is enabled only when role,
		// model and class definition all are; for example 1 & 1 & 0 gives 0.
		sqlBuilder.SubSelect = 
                @"ClassDefRole.Id
                , ClassDefRole.ModelId
                , ClassDefRole.ClassDefId
                , ClassDefRole.RoleId
                , ClassDefRole.Operation
                , Model.Name_Loc AS ModelName_Loc
                , ClassDef.Name_Loc AS ClassDefName_Loc
                , Role.Name AS RoleName
                , Role.ADNameLower AS RoleADNameLower
                , Role.Enabled & Model.Enabled & ClassDef.Enabled AS Enabled
                , ClassDef.EntityType
                , ClassDefRole.OrgStructureId
                , OrgStructure.Name_Loc AS OrgStructureName
                , ClassDefRole.OrgStructureAccesslevel
                , ClassDefRole.PersonColumnClassDefId
                , PersonColumnClassDef.Name_Loc AS PersonColumnClassDef_Loc";
		if (filter != null)
		{
			// Column names are qualified with the table because several joined tables have an Id
			// column.
			sqlBuilder.Add("ClassDefRole.Id", filter.Id);
			sqlBuilder.Add("ClassDefRole.Id", filter.Ids);
			sqlBuilder.Add("ClassDefRole.ModelId", filter.ModelId);
			sqlBuilder.Add("ClassDefRole.ClassDefId", filter.ClassDefId);
			sqlBuilder.Add("ClassDefRole.RoleId", filter.RoleId);
		}

		// Runs in the caller's transaction, which is null when the cache loads its shared list.
		return this.GetAccessor().QueryEntityListInTransaction(transaction, sqlBuilder.Sql, this.MapTo, sqlBuilder.Parameters);
	}

	Entities.ClassDefRole MapTo(TypeDataReader reader)
	{
        Entities.ClassDefRole entity = new Entities.ClassDefRole();

		entity.Id			= reader.GetInteger("Id");
		entity.ModelId      = reader.GetInteger("ModelId");
        entity.ClassDefId   = reader.GetInteger("ClassDefId");
		entity.RoleId       = reader.GetInteger("RoleId");
		// A C# enum cast does not check the value, so an integer that is not defined in
		// ClassDefRoleOperation passes through unchanged.
		entity.Operation    = (Entities.ClassDefRoleOperation)reader.GetInteger("Operation");
		entity.ModelName_Loc= reader.GetString("ModelName_Loc");
		entity.ClassDefName_Loc = reader.GetString("ClassDefName_Loc");
		entity.RoleName     = reader.GetString("RoleName");
		// The value is lowercased again in code, so the entity holds a lowercase name even when
		// the stored value has capital letters.
		entity.RoleADNameLower = reader.GetString("RoleADNameLower").ToLower();
        entity.Enabled      = reader.GetBoolean("Enabled");
        entity.EntityType = (ClassDefEntityType)reader.GetInteger("EntityType");
        entity.OrgStructureId = reader.GetNullInteger("OrgStructureId");
        entity.OrgStructureName = reader.GetString("OrgStructureName");
        // Read with 0 as the fallback value before the cast to OrgStructureAccessLevel.
        entity.OrgStructureAccesslevel = (OrgStructureAccessLevel)reader.GetInteger("OrgStructureAccesslevel", 0);
        entity.PersonColumnClassDefId = reader.GetNullInteger("PersonColumnClassDefId");
        entity.PersonColumnClassDef_Loc = reader.GetString("PersonColumnClassDef_Loc");

		return entity;
	}
	#endregion

	#region Delete
    /// <summary>
    /// Removes every role row of one model through a single stored procedure.
    /// </summary>
    internal void DeleteRole(SqlTransaction transaction, int modelId)
	{
		SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("ModelId", modelId);

		this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "MS_ClassDefRole_DeleteByModelId", parameters);
	}
	#endregion
	
	#region Save
    /// <summary>
    /// Inserts from the base save path use clean = false, so they never get the 2627 mapping.
    /// </summary>
    protected override void OnInserting(SqlTransaction transaction, Entities.ClassDefRole entity)
    {
        this.SaveRole(transaction, entity, false);
    }

    internal void SaveRole(SqlTransaction transaction, Entities.ClassDefRole entity, bool clean)
	{
        SqlParameter[] parameters = new SqlParameter[7];
        parameters[0] = SqlParameterCreator.CreateIntParameter("ModelId", entity.ModelId);
		parameters[1] = SqlParameterCreator.CreateIntParameter("RoleId", entity.RoleId);
        parameters[2] = SqlParameterCreator.CreateIntParameter("ClassDefId", entity.ClassDefId);
        parameters[3] = SqlParameterCreator.CreateIntParameter("Operation", (int)entity.Operation);
        parameters[4] = SqlParameterCreator.CreateNullIntParameter("OrgStructureId", entity.OrgStructureId);
        parameters[5] = SqlParameterCreator.CreateIntParameter("OrgStructureAccesslevel", (int)entity.OrgStructureAccesslevel);
        parameters[6] = SqlParameterCreator.CreateNullIntParameter("PersonColumnClassDefId", entity.PersonColumnClassDefId);

        // Only a clean save passes the 2627 mapping; otherwise null is passed and a duplicate-key
        // error is not turned into the ErrorSchemeRoleExists info.
        ExceptionInfo ei = clean ? roleExistsError : null;
        object resultObj = this.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, "MS_ClassDefRole_CleanUpCache", parameters, ei);
        // The scalar is unboxed as decimal before it becomes an int, so a boxed value of any other
        // type throws InvalidCastException; a null result leaves entity.Id unchanged.
        if (resultObj != null) entity.Id = (int) (decimal) resultObj;
	}

	#endregion

    #region DeleteById
    /// <summary>
    /// Removes every role row tied to one org structure, inside the caller's transaction.
    /// </summary>
    internal void DeleteById(SqlTransaction transaction, int orgstructureId)
    {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("OrgStructureId", orgstructureId);

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "MS_ClassDefRole_DeleteByOrgStructureId", parameters);
    }
    #endregion

    #region DeleteByClassDef
    /// <summary>
    /// Removes every role row of one class definition.
    /// </summary>
    internal void DeleteByClassDef(SqlTransaction transaction, int classDefId)
    {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("ClassDefId", classDefId);

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "MS_ClassDefRole_DeleteByClassDefId", parameters);
    }
    #endregion

    #region DeleteByRole
    /// <summary>
    /// Removes every class-definition row granted to one role.
    /// </summary>
    internal void DeleteByRole(SqlTransaction transaction, int roleId)
    {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("RoleId", roleId);

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "MS_ClassDefRole_DeleteByRoleId", parameters);
    }
    #endregion
}
