/*
 * Reads and writes Role rows: searches read Role, while inserts, updates and single-column edits
 * target RoleL. OnInserting and OnUpdating override base-class hooks. They write the row and then
 * pass the localized description, with the row's Id, to the data layer's localizer. Updates keep
 * history in RoleH and raise Version for optimistic locking. UpdateRoleADName and TouchRole change
 * RoleL directly, with no transaction and no change to Version. FindRoleInfos lists
 * id/display-name pairs from the localization projection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Base DL for Role
/// </summary>
internal sealed class RoleRepository : EntityManagerBase<Role, RoleList, RoleFilter, DataLayer>
{
    #region constructors

    internal RoleRepository (DataLayer dl)
        : base(dl)
    {
        // SQL Server error 2627 is a unique-key violation; each registration links one constraint
        // name to an entity/field label. For example, a clash on UQ_Role_Name is tied to "Role,
        // Name".
        GetAccessor().RegisterExceptionInfo(2627, "UQ_Operation_Code", null, "Role, Code");
        GetAccessor().RegisterExceptionInfo(2627, "UQ_Role_ADName", null, "Role, ADName");
        GetAccessor().RegisterExceptionInfo(2627, "UQ_Role_Name", null, "Role, Name");
    }
    #endregion

    #region select

    internal RoleList SearchRoles(RoleFilter filter)
    {
        // Called before the SqlBuilder is created, because the builder takes the filter, including
        // its sort, in its constructor.
        FilterBase.SetSortIsEmpty(filter, "Name");
        SqlBuilder builder = new SqlBuilder(filter, "Role R", "R.*");
        // Each filter field is handed to the builder together with the column it applies to; Id
        // and Ids both map to R.Id.
        if (filter != null) {
            builder.Add("R.Id", filter.Id);
            builder.Add("R.Id", filter.Ids);
            builder.Add("R.Name", filter.Name);
            builder.Add("R.Code", filter.Code);
            builder.Add("R.Note", filter.Note);
            builder.Add("R.Description", filter.Description);
            builder.Add("R.Enabled", filter.Enabled);
            builder.Add("R.DefaultAssigned", filter.DefaultAssigned);
            builder.Add("R.ADName", filter.ADName);
            // Type is a nullable RoleType; it is converted to int? so it compares with the stored
            // integer, and a missing type stays null.
            builder.Add("R.Type", (filter.Type==null)?null:(int?)filter.Type);
        }
        return GetAccessor().QueryEntityList(builder.Sql, RowReader, builder.Parameters);
    }

    private Role RowReader(TypeDataReader reader)
    {
        Role obj = new Role();
        obj.Id = reader.GetInteger("Id");
        obj.Name = reader.GetString("Name");
        obj.Code = reader.GetString("Code");
        obj.Note = reader.GetString("Note");
        obj.Description_Loc = reader.GetString("Description");
        obj.Enabled = reader.GetBoolean("Enabled");
        obj.DefaultAssigned = reader.GetBoolean("DefaultAssigned");
        obj.ADName = reader.GetString("ADName");
        obj.Version = reader.GetInteger("Version");
        obj.Type = (RoleType)(reader.GetInteger("Type"));
        ReadAuditFields(obj, reader, true, false);
        return obj;
    }
    #endregion

    #region crud
    internal void DeleteRole(SqlTransaction transaction, int Id)
    {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@Id", Id);
        // RoleD is run by name with only @Id, inside the caller's transaction.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "RoleD", parameters);
    }

    protected override void OnInserting(SqlTransaction transaction, Role obj)
    {
        string sColumn = string.Empty;
        string sParameter = string.Empty;
        // Only a System-type role with Code WorkflowService gets Enabled and DefaultAssigned
        // written, as the literals 1, 1. Any other role omits both columns, so the table supplies
        // them and obj.Enabled and obj.DefaultAssigned go unused. For the service role, the column
        // list ends "ADName , Enabled, DefaultAssigned" and the values end "@ADName , 1, 1".
        if (obj.Type == RoleType.System && obj.Code == "WorkflowService") { // service role
            sColumn = ", Enabled, DefaultAssigned";
            sParameter = ", 1, 1";
        }
        SqlParameter[] parameters = new SqlParameter[9];
        parameters[0] = SqlParameterCreator.CreateNVarcharParameter("@Code", obj.Code);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter("@Name", obj.Name);
        parameters[2] = SqlParameterCreator.CreateNVarcharParameter("@Description", obj.Description_Loc);
        parameters[3] = SqlParameterCreator.CreateBitParameter("@Enabled", obj.Enabled);
        parameters[4] = SqlParameterCreator.CreateNVarcharParameter("@ADName", obj.ADName);
        parameters[5] = SqlParameterCreator.CreateNVarcharParameter("@Creator", obj.Creator);
        parameters[6] = SqlParameterCreator.CreateNVarcharParameter("@Note", obj.Note);
        parameters[7] = SqlParameterCreator.CreateIntParameter("@Type", (int)obj.Type);
        parameters[8] = SqlParameterCreator.CreateBitParameter("@DefaultAssigned", obj.DefaultAssigned);
        // The creation time comes from the server's getdate(), not from the object.
        string sql = String.Format (@"
insert into RoleL (Code, Name, Description, Creator, Created, Note, Type, ADName {0})
values (@Code, @Name, @Description, @Creator, getdate(), @Note, @Type, @ADName {1})
select scope_identity()", sColumn, sParameter);
        // scope_identity() returns a decimal, so the scalar is unboxed as decimal before it is
        // narrowed to int. The Id must be set before the localizer call below uses it.
        obj.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, sql, parameters, null);

        /// localizations
        GetDataLayer().GetLocalizer().Localize(transaction, obj.Id, ParentLocalizeType.RoleDescription, obj.Description_Ls, false);
    }

    protected override void OnUpdating(SqlTransaction transaction, Role obj)
    {
        SqlParameter[] parameters = new SqlParameter[10];
        parameters[0] = SqlParameterCreator.CreateNVarcharParameter("@Name", obj.Name);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter("@Description", obj.Description_Loc);
        parameters[2] = SqlParameterCreator.CreateBitParameter("@Enabled", obj.Enabled);
        parameters[3] = SqlParameterCreator.CreateNVarcharParameter("@ADName", obj.ADName);
        parameters[4] = SqlParameterCreator.CreateNVarcharParameter("@Modifier", obj.Modifier);
        parameters[5] = SqlParameterCreator.CreateIntParameter("@Id", obj.Id);
        parameters[6] = SqlParameterCreator.CreateNVarcharParameter("@Note", obj.Note);
        parameters[7] = SqlParameterCreator.CreateIntParameter("@Version", obj.Version);
        parameters[8] = SqlParameterCreator.CreateBitParameter("@DefaultAssigned", obj.DefaultAssigned);
        parameters[9] = SqlParameterCreator.CreateNVarcharParameter("@Code", obj.Code);
        // First, the current RoleL row is copied into RoleH, but only when RoleH has no row for
        // this Id yet, so the state before the first edit is kept once. The update then increments
        // Version, and its OUTPUT clause appends the new state to RoleH. Type is never updated
        // here.
        string sql = @"
if not exists (select Id from RoleH where Id = @Id)
    insert into RoleH (Id, Name, Code, Description, Note, Enabled, Creator, Created, LastModifier, LastModified, Version, ADName, Type)
    select Id, Name, Code, Description, Note, Enabled, Creator, Created, LastModifier, LastModified, Version, ADName, Type from RoleL where Id = @Id
update RoleL set
Code = @Code, Name = @Name, Description = @Description, Note = @Note,
Enabled = @Enabled, LastModifier = @Modifier, LastModified = getdate(), ADName = @ADName,
Version = Version + 1, DefaultAssigned = @DefaultAssigned
OUTPUT INSERTED.Id, INSERTED.Name, INSERTED.Code, INSERTED.Description, INSERTED.Note, INSERTED.Enabled, INSERTED.Creator, INSERTED.Created, INSERTED.LastModifier, INSERTED.LastModified, INSERTED.Version, INSERTED.ADName, INSERTED.Type
into RoleH (Id, Name, Code, Description, Note, Enabled, Creator, Created, LastModifier, LastModified, Version, ADName, Type)
output inserted.Id, inserted.Name, inserted.Code, inserted.Description, inserted.Note, inserted.Enabled, inserted.Creator, inserted.Created, inserted.LastModifier, inserted.LastModified, inserted.Version, inserted.ADName, inserted.Type
where id = @Id and Version = @Version";
        // The update matches only while the stored Version equals obj.Version, and the
        // affected-row count goes to CheckVersion. For example, if the object was loaded at
        // Version 3 and another save already made it 4, no row is touched and the count is 0.
        CheckVersion(GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, parameters), "RoleL", obj);

        /// localizations
        GetDataLayer().GetLocalizer().Localize(transaction, obj.Id, ParentLocalizeType.RoleDescription, obj.Description_Ls, true);
    }

    internal void UpdateRoleADName(int Id, string adName)
    {
        SqlParameter[] parameters = new SqlParameter[3];
        parameters[0] = SqlParameterCreator.CreateNVarcharParameter("@ADName", adName);
        // The modifier name comes from the data layer's eqc(). Unlike OnUpdating, this runs
        // outside any transaction, ignores Version and writes no RoleH history.
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter("@Modifier", GetDataLayer().eqc());
        parameters[2] = SqlParameterCreator.CreateIntParameter("@Id", Id);

        string sql = @"update RoleL set ADName = @ADName, LastModifier = @Modifier, LastModified = getdate() where Id = @Id";
        GetAccessor().ExecuteNonQuery(sql, parameters);
    }

    internal void TouchRole(int Id)
    {
        SqlParameter[] parameters = new SqlParameter[2];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@Id", Id);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter("@Modifier", GetDataLayer().eqc());

        // Same as UpdateRoleADName, except that ADName is set to null.
        string sql = @"update RoleL set ADName = null, LastModifier = @Modifier, LastModified = getdate() where Id = @Id";
        GetAccessor().ExecuteNonQuery(sql, parameters);
    }

    internal void SaveRoleDescription(int masterId, LocalizeString description)
    {
        // Writes the Description column of RoleL under the RoleDescription localization type.
        SaveLocalizedString(masterId, description, "Description", "RoleL", ParentLocalizeType.RoleDescription);
    }

    internal EntityInfoList<EntityInfo> FindRoleInfos(string departmentLsName)
    {
        string whereClause = string.Empty;
        SqlParameter[] departmentParams = null;
        // When a department name is given, roles whose RoleL Code is Administrator are excluded; a
        // null or empty name lists every role in the projection.
        if (!string.IsNullOrEmpty(departmentLsName)) {
            whereClause += " and id not in (select Id from RoleL where Code = 'Administrator')";
            departmentParams = new SqlParameter[1];
            departmentParams[0] = SqlParameterCreator.CreateNVarcharParameter("@ChampionName", departmentLsName);
        }

        // Only projection rows with tablename rolel are returned, ordered by their localized
        // value. The aliases id and value are the column names EntityInfoReader reads.
        string sqlText = @"select id as id,  value as value from localizestringprojection where tablename = 'rolel'" + whereClause + " order by Value";
        return GetAccessor().QueryTypedList<EntityInfo, EntityInfoList<EntityInfo>>(sqlText, EntityInfoReader, departmentParams);
    }

    private EntityInfo EntityInfoReader(TypeDataReader reader)
    {
        EntityInfo unit = new EntityInfo();
        unit.Id = reader.GetInteger("id");
        unit.DisplayName = reader.GetString("value");
        return unit;
    }
    #endregion
}
