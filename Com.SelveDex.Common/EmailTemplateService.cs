/*
 * Stores e-mail templates, each optionally tied to a model, through stored procedures and one
 * query built in code. The constructor registers error info with the accessor for SQL errors 2627
 * (unique key) and 547 (constraint conflict). Search joins each template to a localized model
 * name, and Create maps each row, including its audit fields. Inserts and updates come in through
 * the base class's OnInserting and OnUpdating; the update sends the current version and passes the
 * affected-row count to CheckVersion.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

#region EmailTemplate

internal sealed class EmailTemplateService : EntityManagerBase<EmailTemplate, EmailTemplateList, EmailTemplateFilter, DataLayer>
{
    internal EmailTemplateService(DataLayer dataLayer) : base(dataLayer)
    {
        // The returned info objects are not kept; registration alone makes the accessor aware of
        // these error numbers.
        GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607822801), null, ResourceStrings3.GetString(-607822837));
        GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607822823), null, ResourceStrings3.GetString(-607822723));
    }

    internal EmailTemplateList Search(EmailTemplateFilter filter)
    {
        // The localized model-name expression from the localizer is the source joined against the
        // templates' ModelId.
        SqlBuilder sql = new SqlBuilder(filter, string.Empty, @"[EmailTemplate]
LEFT JOIN " + GetDataLayer().GetLocalizer().FT_NAME_LOC(ParentLocalizeType.Model, "Name") + @" on [Model].[Id] = [EmailTemplate].[ModelId]");
        sql.MappingColumnSeparator = ';';
        sql.SubSelect = "SELECT [EmailTemplate].*, " + GetDataLayer().GetLocalizer().FT_NAME_LOC(ParentLocalizeType.Model, "Name") + ResourceStrings3.GetString(-607823153);

        if (filter != null)
        {
            sql.Add("[EmailTemplate].[Id]", filter.Id);
            // Id and Ids both target the template Id column, so a single id and an id list can be
            // combined.
            sql.Add("[EmailTemplate].[Id]", filter.Ids);
            sql.Add("[EmailTemplate].[Code]", filter.Code);
            sql.Add("[EmailTemplate].[ModelId]", filter.ModelId);
            // WithoutModel restricts results to templates whose ModelId is null.
            if (filter.WithoutModel)
                sql.AddIsNull("[EmailTemplate].[ModelId]");
        }

        return GetAccessor().QueryEntityList(sql.Sql, Create, sql.Parameters);
    }
    private EmailTemplate Create(TypeDataReader reader)
    {
        EmailTemplate item = new EmailTemplate();

        item.Id = reader.GetInteger("Id");
        item.ModelId = reader.GetNullInteger("ModelId");
        item.ModelName = reader.GetString("ModelName");
        item.Code = reader.GetString("Code");
        item.Subject = reader.GetString("Subject");
        item.Body = reader.GetString("Body");
        item.Description = reader.GetString("Description");
        item.Version = reader.GetInteger("Version");
        // Audit columns are read by the shared base helper rather than one by one here.
        ReadAuditFields(item, reader, true, false);

        return item;
    }

    internal void DeleteTemplate(int id)
    {
        SqlParameter[] pars ={
            SqlParameterCreator.CreateIntParameter("Id", id)};
        // Deletes a single template by id outside any transaction.
        GetAccessor().ExecuteNonQuery("FormsSP_EmailTemplate_DeleteById", pars);
    }

    /// <summary>
    /// delete Email Template by Model
    /// </summary>
    /// <param name="trans">transaction</param>
    /// <param name="modelId">Model Id</param>
    internal void DeleteTemplateInTransaction(SqlTransaction trans, int modelId)
    {
        SqlParameter[] pars ={
            SqlParameterCreator.CreateIntParameter("ModelId", modelId)};
        GetAccessor().ExecuteNonQueryInTransaction(trans, "FormsSP_EmailTemplate_DeleteByModelId", pars);
    }

    protected override void OnInserting(SqlTransaction trans, EmailTemplate item)
    {
        SqlParameter[] pars ={
             SqlParameterCreator.CreateNullIntParameter("ModelId",item.ModelId)
            , SqlParameterCreator.CreateNVarcharParameter("Code", item.Code)
            , SqlParameterCreator.CreateNVarcharParameter("Subject", item.Subject)
            , SqlParameterCreator.CreateNVarcharParameter("Body", item.Body)
            , SqlParameterCreator.CreateNVarcharParameter("Creator", item.Creator)
            , SqlParameterCreator.CreateNVarcharParameter("Description", item.Description)};
        // No Version or error info is sent on insert; the new id comes back as a decimal scalar
        // and is narrowed to int.
        item.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(trans, "FormsSP_EmailTemplate_Insert", pars, null);
    }

    protected override void OnUpdating(SqlTransaction trans, EmailTemplate item)
    {
        SqlParameter[] pars ={
             SqlParameterCreator.CreateIntParameter("Id", item.Id)
            , SqlParameterCreator.CreateNVarcharParameter("Subject", item.Subject)
            , SqlParameterCreator.CreateNVarcharParameter("Body", item.Body)
            , SqlParameterCreator.CreateNVarcharParameter("Modifier", item.Modifier)
            , SqlParameterCreator.CreateNVarcharParameter("Description", item.Description)
            , SqlParameterCreator.CreateIntParameter("Version", item.Version)};
        // Version goes to the procedure with the row, and CheckVersion receives the affected-row
        // count together with the item.
        CheckVersion(GetAccessor().ExecuteNonQueryInTransaction(trans, "FormsSP_EmailTemplate_Update", pars), "Modified", item);
    }

    internal void UpdateModifier(int id, string newExecuteEmailSpName)
    {
        // Writes the new procedure name and the data layer's current user as modifier, outside a
        // transaction and without a version check.
        SqlParameter[] pars ={
             SqlParameterCreator.CreateNVarcharParameter("ExecuteEmailSpName", newExecuteEmailSpName)
            , SqlParameterCreator.CreateNVarcharParameter("Modifier", GetDataLayer().GetUserName())
            , SqlParameterCreator.CreateIntParameter("Id", id)};
        GetAccessor().ExecuteNonQuery("FormsSP_EmailTemplate_UpdateExecuteEmailSpName", pars);
    }
}

#endregion
