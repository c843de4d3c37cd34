/*
 * Reads and writes distribution groups: coded, named records that hold e-mail and phone text, send
 * flags, linked persons and an optional model. SelectDistributionGroups queries the groups with a
 * localized model title, then runs one extra procedure per group to load its persons. Inserts and
 * updates run through the base class hooks in a transaction, and both end in createUpdatePersons,
 * which deletes all person links of the group and re-creates one for each entry in Persons. The
 * constructor maps SQL Server errors 2627 (unique key) and 547 (constraint conflict) to
 * group-specific messages. DeleteDistributionGroup and InsertLog take the current user name from
 * the data layer and run without a transaction.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Entities = Com.SelveDex.Common.Entities;

internal sealed class DistributionGroupDataAccess : EntityManagerBase<Entities.DistributionGroup, DistributionGroupList, DistributionGroupFilter, DataLayer>
{
    internal DistributionGroupDataAccess(DataLayer dl)
        : base(dl)
    {
        // The return values are not kept, unlike in ClassDefRoleDataAccess, so these mappings are
        // not chosen per call.
        this.GetAccessor().RegisterExceptionInfo(2627, "ErrorDistributionGroupExists", null, "ErrorDistributionGroupExistsDetail");
        this.GetAccessor().RegisterExceptionInfo(547, "ErrorDistributionGroupUsed", null, "ErrorDistributionGroupUsedDetail");
    }

    internal DistributionGroupList SelectDistributionGroups(DistributionGroupFilter filter)
    {
        // Groups are ordered by Code only when the filter has no sort of its own.
        FilterBase.SetSortIsEmpty(filter, "ORDER BY Code");
        
        // The model title column comes from the data layer's localizer and is used in both the
        // base query and SubSelect, and the LEFT JOIN keeps groups whose ModelId is null.
        SqlBuilder sqlBuilder = new SqlBuilder(filter, String.Empty, "SELECT DistributionGroup.*, " + this.GetDataLayer().GetLocalizer().GetColumnName(ParentLocalizeType.Model, "Title") + " AS ModelDisplayText" +
                    " FROM DistributionGroup" +
                    " LEFT JOIN Model ON Model.Id = DistributionGroup.ModelId");
        sqlBuilder.MappingColumnSeparator = ';';
        sqlBuilder.SubSelect = @"SELECT DistributionGroup.Id
                                    , DistributionGroup.ModelId
                                    , " + this.GetDataLayer().GetLocalizer().GetColumnName(ParentLocalizeType.Model, "Title") + @" AS ModelDisplayText
                                    , DistributionGroup.Name
                                    , DistributionGroup.Code
                                    , DistributionGroup.Description
                                    , DistributionGroup.Enabled
                                    , DistributionGroup.Emails
                                    , DistributionGroup.Phones
                                    , DistributionGroup.SendAsEmail
                                    , DistributionGroup.SendASSMS
                                    , DistributionGroup.Version
                                FROM DistributionGroup
                                   LEFT JOIN Model ON Model.Id = DistributionGroup.ModelId";
        if (filter != null)
        {
            sqlBuilder.Add("DistributionGroup.Id", filter.Id);
            sqlBuilder.Add("DistributionGroup.Id", filter.Ids);
            sqlBuilder.Add("DistributionGroup.ModelId", filter.ModelId);
            sqlBuilder.Add("DistributionGroup.Code", filter.Code);
            // When OnlyWithoutModel is true, only groups with a null ModelId are returned.
            sqlBuilder.AddIsNullIfTrue("ModelId", filter.OnlyWithoutModel);
            // Comparing with true means a null or false value adds no Enabled condition.
            if (filter.Filter_OnlyActive == true)
            {
                // Active is matched as the integer 1, passed as int? like the other nullable
                // filter values.
                sqlBuilder.Add("DistributionGroup.Enabled", (int?)1);
            }
        }

        var result = this.GetAccessor().QueryEntityList(sqlBuilder.Sql, this.MapTo, sqlBuilder.Parameters);

        // Each returned group costs one more procedure call, so a list of N groups takes N + 1
        // database round trips.
        ReadNotifyViaParameters(result);

        return result;
    }

    Entities.DistributionGroup MapTo(TypeDataReader reader)
    {
        Entities.DistributionGroup entity = new Entities.DistributionGroup();
        entity.Id = reader.GetInteger("Id");
        entity.ModelId = reader.GetNullInteger("ModelId");
        entity.ModelDisplayText = reader.GetString("ModelDisplayText");
        entity.Name = reader.GetString("Name");
        entity.Code = reader.GetString("Code");
        entity.Description = reader.GetString("Description");
        entity.Enabled = reader.GetBoolean("Enabled");
        entity.Emails = reader.GetString("Emails");
        entity.Phones = reader.GetString("Phones");
        entity.SendAsEmail = reader.GetBoolean("SendAsEmail");
        entity.SendAsSMS = reader.GetBoolean("SendAsSMS");
        entity.Version = reader.GetInteger("Version");
        // Both audit flags are true here, while DataOrderDataAccess passes true, false.
        this.ReadAuditFields(entity, reader, true, true);
        return entity;
    }

    internal void DeleteDistributionGroup(int id)
    {
        SqlParameter[] parameters = new SqlParameter[2];
        parameters[0] = SqlParameterCreator.CreateIntParameter("Id", id);
        // The current user name is sent as Modifier, so the delete records who ran it.
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter("Modifier", this.GetDataLayer().GetUserName());

        this.GetAccessor().ExecuteNonQuery("MS_DistributionGroup_Delete", parameters);
    }

    /// <summary>
    /// Person links are removed first, then the after-process procedure runs with the same
    /// parameter array, and both run in the caller's transaction.
    /// </summary>
    internal void DeleteWithPersons(SqlTransaction transaction, int id)
    {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("Id", id);

        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "MS_DistributionGroup_DeletePersons", parameters);
        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "MS_DistributionGroup_Delete_AfterProcess", parameters);
    }

    /// <summary>
    /// The insert sends Code and ModelId, which the update below does not send.
    /// </summary>
    protected override void OnInserting(SqlTransaction transaction, Entities.DistributionGroup entity)
    {
        SqlParameter[] parameters = new SqlParameter[10];
        parameters[0] = SqlParameterCreator.CreateNVarcharParameter("Code", entity.Code);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter("Name", entity.Name);
        parameters[2] = SqlParameterCreator.CreateNVarcharParameter("Description", entity.Description);
        parameters[3] = SqlParameterCreator.CreateBitParameter("Enabled", entity.Enabled);
        parameters[4] = SqlParameterCreator.CreateNVarcharParameter("Emails", entity.Emails);
        parameters[5] = SqlParameterCreator.CreateNVarcharParameter("Creator", entity.Creator);
        parameters[6] = SqlParameterCreator.CreateNullIntParameter("ModelId", entity.ModelId);
        parameters[7] = SqlParameterCreator.CreateNVarcharParameter("Phones", entity.Phones);
        parameters[8] = SqlParameterCreator.CreateBitParameter("SendAsEmail", entity.SendAsEmail);
        parameters[9] = SqlParameterCreator.CreateBitParameter("SendAsSMS", entity.SendAsSMS);

        entity.Id = (int)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, "MS_DistributionGroup_Create", parameters, null);
        // Must come after the Id assignment because every person link is written with entity.Id.
        createUpdatePersons(transaction, entity);
    }

    protected override void OnUpdating(SqlTransaction transaction, Entities.DistributionGroup entity)
    {
        // Code and ModelId are not sent on update.
        SqlParameter[] parameters = new SqlParameter[10];
        parameters[0] = SqlParameterCreator.CreateNVarcharParameter("Name", entity.Name);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter("Description", entity.Description);
        parameters[2] = SqlParameterCreator.CreateBitParameter("Enabled", entity.Enabled);
        parameters[3] = SqlParameterCreator.CreateNVarcharParameter("Emails", entity.Emails);
        parameters[4] = SqlParameterCreator.CreateNVarcharParameter("Modifier", entity.Modifier);
        parameters[5] = SqlParameterCreator.CreateIntParameter("Id", entity.Id);
        parameters[6] = SqlParameterCreator.CreateNVarcharParameter("Phones", entity.Phones);
        parameters[7] = SqlParameterCreator.CreateBitParameter("SendAsEmail", entity.SendAsEmail);
        parameters[8] = SqlParameterCreator.CreateBitParameter("SendAsSMS", entity.SendAsSMS);
        parameters[9] = SqlParameterCreator.CreateIntParameter("Version", entity.Version);
    
        int rowsAffected = this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "MS_DistributionGroup_Edit", parameters);
        // The person links are rewritten only after CheckVersion has returned.
        this.CheckVersion(rowsAffected, "DistributionGroup", entity);
        createUpdatePersons(transaction, entity);
    }

    /// <summary>
    /// A null list is skipped; otherwise each group's Persons is replaced with the result of
    /// MS_DistributionGroup_GetPersons, read through the Id, Login and ADName columns.
    /// </summary>
    void ReadNotifyViaParameters(DistributionGroupList entity)
    {
        if (entity != null)
        {
            for(int i=0;i<entity.Count;i++)
            {
                Entities.DistributionGroup item = entity[i];

                SqlParameter[] parameters = new SqlParameter[1];

                parameters[0] = SqlParameterCreator.CreateIntParameter("DistributionGroupId", item.Id);
                item.Persons = this.GetAccessor().QueryPersonInfos("MS_DistributionGroup_GetPersons", parameters, "Id", "Login", "ADName");
            }
        }
    }

    void createUpdatePersons(SqlTransaction transaction, Entities.DistributionGroup entity)
    {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("Id", entity.Id);
        // All existing links are deleted first, so a null or empty Persons leaves the group with
        // none; for example, Persons [4, 9] ends as exactly two links, (Id, 4) and (Id, 9).
        this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "MS_DistributionGroup_DeletePersons", parameters);

        if (entity.Persons != null && entity.Persons.Count > 0)
        {
            //Conctact persons
            for (int i = 0; i < entity.Persons.Count; i++)
            {
                PersonInfo person = entity.Persons[i];
                SqlParameter[] personParameters = new SqlParameter[2];
                personParameters[0] = SqlParameterCreator.CreateIntParameter("DistributionGroupId", entity.Id);
                personParameters[1] = SqlParameterCreator.CreateIntParameter("PersonId", person.Id);
                this.GetAccessor().ExecuteNonQueryInTransaction(transaction, "MS_DistributionGroup_CreatePerson", personParameters);
            }
        }
    }

    /// <summary>
    /// Sends the given modifier together with the current user as ModifierNEW to
    /// MS_DistributionGroup_UpdateVersion, outside any transaction.
    /// </summary>
    internal void InsertLog(int id, string modifier)
    {
        SqlParameter[] parameters = new SqlParameter[3];
        parameters[0] = SqlParameterCreator.CreateNVarcharParameter("Modifier", modifier);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter("ModifierNEW", this.GetDataLayer().GetUserName());
        parameters[2] = SqlParameterCreator.CreateIntParameter("Id", id);

        this.GetAccessor().ExecuteNonQuery("MS_DistributionGroup_UpdateVersion", parameters);
    }
}
