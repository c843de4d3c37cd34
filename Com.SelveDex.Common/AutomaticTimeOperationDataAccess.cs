/*
 * Reads and writes automatic time operations, along with their person links, their data filter,
 * the send records created when they run and the recipients of those sends. It uses SQL Server
 * stored procedures and ad hoc SQL. FindOperations builds a filtered select and maps each row with
 * Select_Load. On request it then fills each operation's persons and data filter, using one extra
 * query per operation for each. OnInserting and OnUpdating are EntityManagerBase overrides that
 * write the main row and then replace persons and the data filter inside the same transaction.
 * Every operation carries five numbered definition slots, 0 to 4, and the slot index is stored as
 * PersonType on person links.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Com.SelveDex.Common.Entities;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Helpers;
using System.Data;

/// <summary>
/// Entity manager for AutomaticTimeOperation, built on EntityManagerBase. Every database call in
/// this class goes through the base's GetAccessor or GetDataLayer.
/// </summary>
internal sealed class AutomaticTimeOperationDataAccess : EntityManagerBase<AutomaticTimeOperation, AutomaticTimeOperationList, AutomaticTimeOperationFilter, DataLayer>
{
    /// <summary>
    /// The data layer supplies the current user name and the data filter manager used below.
    /// </summary>
    internal AutomaticTimeOperationDataAccess(DataLayer dl)
        : base(dl)
    {
    }

    /// <summary>
    /// Returns the operations that match the filter. With a null filter no conditions are added
    /// here and no persons or data filters are loaded.
    /// </summary>
    internal AutomaticTimeOperationList FindOperations(AutomaticTimeOperationFilter filter)
    {
        // Called before the SqlBuilder reads the filter, so any sort it puts on the filter is
        // already in place when the select is built.
        FilterBase.SetSortIsEmpty(filter, "Name");

        var sqlBuilder = new SqlBuilder(filter,
                              "select *",
                              "from AutomaticTimeOperation");
        if (filter != null)
        {
            // The single Id and the Ids collection both target the Id column, so a filter can
            // restrict by one id, by a set of ids, or by both.
            sqlBuilder.Add("Id", filter.Id);
            sqlBuilder.Add("Id", filter.Ids);
            sqlBuilder.Add("OwnerClassDefId", filter.OwnerClassDefId);
            sqlBuilder.Add("OwnerQueryId", filter.OwnerQueryId);
            sqlBuilder.AddIfTrue("Enabled", filter.Enabled);
            sqlBuilder.Add("RunInMinute", filter.RunInMinute);
            // When Filter_OnlyActive is true, the condition is added with a null parameter, so the
            // SqlBuilder supplies the value the active date range is checked against.
            sqlBuilder.AddIsNullIfTrue("((ActiveFromDate is null or ActiveFromDate <= @gn{0}) and (ActiveToDate is null or ActiveToDate >= @gn{0}))", filter.Filter_OnlyActive);
        }

        // The mapper wraps Select_Load, so each row becomes one operation holding only its own
        // columns. Persons and Filter are left unset at this point.
        AutomaticTimeOperationList list = GetAccessor().QueryEntityList(sqlBuilder.Sql,
                                                         new SqlDataAccess<AutomaticTimeOperation, AutomaticTimeOperationList>.EntityMapper(Select_Load),
                                                         sqlBuilder.Parameters);
        // Sub-entities cost one person query plus one data filter query for every returned
        // operation, so they are loaded only when Filter_LoadSubEntity asks for them.
        if (filter != null && filter.Filter_LoadSubEntity)
        {
            // Persons are loaded first and data filters second, and each step walks the whole list
            // on its own.
            Attribute_LoadBy_AutomaticTimeOperation(list);

            LoadList_DataFilter(list);
        }
        return list;
    }

    /// <summary>
    /// Maps one AutomaticTimeOperation row to an entity: scalar columns first, then the five
    /// definition blocks, then the audit fields.
    /// </summary>
    private AutomaticTimeOperation Select_Load(TypeDataReader dr)
    {
        AutomaticTimeOperation item = new AutomaticTimeOperation();
        // Id and Version are read as non-null integers. OnUpdating sends Version back with every
        // update.
        item.Id = dr.GetInteger("Id");
        item.Version = dr.GetInteger("Version");
        item.OwnerClassDefId = dr.GetNullInteger("OwnerClassDefId");
        item.OwnerQueryId = dr.GetNullInteger("OwnerQueryId");
        item.Name = dr.GetString("Name");
        item.Code = dr.GetString("Code");
        item.Description = dr.GetString("Description");
        item.Enabled = dr.GetBoolean("Enabled");
        item.ActiveFromDate = dr.GetNullDateTime("ActiveFromDate");
        item.ActiveToDate = dr.GetNullDateTime("ActiveToDate");
        item.IdentificationColumnClassDefId = dr.GetNullInteger("IdentificationColumnClassDefId");
        item.DateColumnClassDefId = dr.GetNullInteger("DateColumnClassDefId");
        item.RunInDays = dr.GetString("RunInDays");
        item.RunInLastDayInMonth = dr.GetBoolean("RunInLastDayInMonth");
        item.RunInDayMo = dr.GetBoolean("RunInDayMo");
        item.RunInDayTu = dr.GetBoolean("RunInDayTu");
        item.RunInDayWe = dr.GetBoolean("RunInDayWe");
        item.RunInDayTh = dr.GetBoolean("RunInDayTh");
        item.RunInDayFr = dr.GetBoolean("RunInDayFr");
        item.RunInDaySa = dr.GetBoolean("RunInDaySa");
        item.RunInDaySu = dr.GetBoolean("RunInDaySu");
        item.RunInHours = dr.GetString("RunInHours");
        item.RunInMinute = dr.GetNullInteger("RunInMinute");
        // The stored integer is cast straight to the enum, so a number with no matching member
        // still produces an enum value without error.
        item.RunType = (AutomaticTimeOperationRunType)dr.GetInteger("RunType", 0);
        item.RunRepeatAfterDays = dr.GetNullInteger("RunRepeatAfterDays");

        // Definition blocks 0 through 4 share one column layout: enabled flag, offset,
        // notification, emails, distribution group, email column, workflow sequence and script.
        item.Def0_Enabled = dr.GetBoolean("Def0_Enabled");
        item.Def0_Offset = dr.GetInteger("Def0_Offset");
        item.Def0_NotificationId = dr.GetNullInteger("Def0_NotificationId");
        item.Def0_Emails = dr.GetString("Def0_Emails");
        item.Def0_DistributionGroupId = dr.GetNullInteger("Def0_DistributionGroupId");
        item.Def0_EmailColumnClassDefId  = dr.GetNullInteger("Def0_EmailColumnClassDefId");
        item.Def0_WorkflowSeqId = dr.GetNullInteger("Def0_WorkflowSeqId");
        item.Def0_Script = dr.GetString("Def0_Script");


        item.Def1_Enabled = dr.GetBoolean("Def1_Enabled");
        item.Def1_Offset = dr.GetInteger("Def1_Offset");
        item.Def1_NotificationId = dr.GetNullInteger("Def1_NotificationId");
        item.Def1_Emails = dr.GetString("Def1_Emails");
        item.Def1_DistributionGroupId = dr.GetNullInteger("Def1_DistributionGroupId");
        item.Def1_EmailColumnClassDefId = dr.GetNullInteger("Def1_EmailColumnClassDefId");
        item.Def1_WorkflowSeqId = dr.GetNullInteger("Def1_WorkflowSeqId");
        item.Def1_Script = dr.GetString("Def1_Script");
        
        item.Def2_Enabled = dr.GetBoolean("Def2_Enabled");
        item.Def2_Offset = dr.GetInteger("Def2_Offset");
        item.Def2_NotificationId = dr.GetNullInteger("Def2_NotificationId");
        item.Def2_Emails = dr.GetString("Def2_Emails");
        item.Def2_DistributionGroupId = dr.GetNullInteger("Def2_DistributionGroupId");
        item.Def2_EmailColumnClassDefId = dr.GetNullInteger("Def2_EmailColumnClassDefId");
        item.Def2_WorkflowSeqId = dr.GetNullInteger("Def2_WorkflowSeqId");
        item.Def2_Script = dr.GetString("Def2_Script");

        item.Def3_Enabled = dr.GetBoolean("Def3_Enabled");
        item.Def3_Offset = dr.GetInteger("Def3_Offset");
        item.Def3_NotificationId = dr.GetNullInteger("Def3_NotificationId");
        item.Def3_Emails = dr.GetString("Def3_Emails");
        item.Def3_DistributionGroupId = dr.GetNullInteger("Def3_DistributionGroupId");
        item.Def3_EmailColumnClassDefId = dr.GetNullInteger("Def3_EmailColumnClassDefId");
        item.Def3_WorkflowSeqId = dr.GetNullInteger("Def3_WorkflowSeqId");
        item.Def3_Script = dr.GetString("Def3_Script");

        item.Def4_Enabled = dr.GetBoolean("Def4_Enabled");
        item.Def4_Offset = dr.GetInteger("Def4_Offset");
        item.Def4_NotificationId = dr.GetNullInteger("Def4_NotificationId");
        item.Def4_Emails = dr.GetString("Def4_Emails");
        item.Def4_DistributionGroupId = dr.GetNullInteger("Def4_DistributionGroupId");
        item.Def4_EmailColumnClassDefId = dr.GetNullInteger("Def4_EmailColumnClassDefId");
        item.Def4_WorkflowSeqId = dr.GetNullInteger("Def4_WorkflowSeqId");
        item.Def4_Script = dr.GetString("Def4_Script");

        // Audit fields are read last through the base helper, after all operation-specific
        // columns.
        ReadAuditFields(item, dr, true, true);
        return item;
    }

    /// <summary>
    /// Removes the operations of a class definition through a stored procedure and passes the data
    /// layer's current user name. It runs on its own and does not take a caller transaction.
    /// </summary>
    internal void DeleteOperation(int classDefId)
    {
        SqlParameter[] param = new SqlParameter[2];
        param[0] = SqlParameterCreator.CreateIntParameter("ClassDefId", classDefId);
        param[1] = SqlParameterCreator.CreateNVarcharParameter("UserName", GetDataLayer().GetUserName());
        GetAccessor().ExecuteNonQuery("DELETE_AutomaticTimeOperation_ForClassDef", param);
    }

    /// <summary>
    /// Runs three deletes keyed by query id inside the caller's transaction, in this order:
    /// operations, their send records, then send notifications. The same parameter array is passed
    /// to all three calls. If any step fails, rolling back is left to whoever owns dbTran.
    /// </summary>
    internal void DeleteOperationLogs(SqlTransaction dbTran, int queryId)
    {
        SqlParameter[] param = new SqlParameter[1];
        param[0] = SqlParameterCreator.CreateIntParameter("QueryId", queryId);
        GetAccessor().ExecuteNonQueryInTransaction(dbTran, "DELETE_AutomaticTimeOperation_ForQueryId", param);
        GetAccessor().ExecuteNonQueryInTransaction(dbTran, "DELETE_AutomaticTimeOperationSend_ForQueryId", param);
        GetAccessor().ExecuteNonQueryInTransaction(dbTran, "DELETE_SendNotification_ForQueryId", param);
    }

    /// <summary>
    /// Inserts the main row, takes the new Id from the scalar result and then writes person links
    /// and the data filter, all within dbTransaction.
    /// </summary>
    protected override void OnInserting(SqlTransaction dbTransaction, AutomaticTimeOperation item)
    {
        int i = -1;
        // The size must equal the number of ++i assignments below, which is 64: 25 main fields, 35
        // definition fields (seven for each of five slots) and 4 trailing enabled flags. i starts
        // at -1 so the first ++i writes index 0. Adding a field without resizing throws
        // IndexOutOfRangeException.
        SqlParameter[] param = new SqlParameter[64];

        // OwnerClassDefId, OwnerQueryId, Code, IdentificationColumnClassDefId and
        // DateColumnClassDefId are passed only on insert. OnUpdating does not send any of them.
        param[++i] = SqlParameterCreator.CreateNullIntParameter("OwnerClassDefId", item.OwnerClassDefId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("OwnerQueryId", item.OwnerQueryId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Code", item.Code);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Name", item.Name);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Description", item.Description);
        param[++i] = SqlParameterCreator.CreateBitParameter("Enabled", item.Enabled);
        // Creator is passed only here. OnUpdating passes Modifier and Version instead.
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Creator", item.Creator);
        param[++i] = SqlParameterCreator.CreateNullDateTimeParameter("ActiveFromDate", item.ActiveFromDate);
        param[++i] = SqlParameterCreator.CreateNullDateTimeParameter("ActiveToDate", item.ActiveToDate);
        // Def4_Enabled sits among the main fields here, while Def0 to Def3 enabled flags come at
        // the end. Positions differ from OnUpdating, but each parameter carries its own name.
        param[++i] = SqlParameterCreator.CreateBitParameter("Def4_Enabled", item.Def4_Enabled);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("IdentificationColumnClassDefId", item.IdentificationColumnClassDefId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("DateColumnClassDefId", item.DateColumnClassDefId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("RunInDays", item.RunInDays);
        param[++i] = SqlParameterCreator.CreateBitParameter("RunInLastDayInMonth", item.RunInLastDayInMonth);
        param[++i] = SqlParameterCreator.CreateBitParameter("RunInDayMo", item.RunInDayMo);
        param[++i] = SqlParameterCreator.CreateBitParameter("RunInDayTu", item.RunInDayTu);
        param[++i] = SqlParameterCreator.CreateBitParameter("RunInDayWe", item.RunInDayWe);
        param[++i] = SqlParameterCreator.CreateBitParameter("RunInDayTh", item.RunInDayTh);
        param[++i] = SqlParameterCreator.CreateBitParameter("RunInDayFr", item.RunInDayFr);
        param[++i] = SqlParameterCreator.CreateBitParameter("RunInDaySa", item.RunInDaySa);
        param[++i] = SqlParameterCreator.CreateBitParameter("RunInDaySu", item.RunInDaySu);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("RunInHours", item.RunInHours);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("RunInMinute", item.RunInMinute);
        param[++i] = SqlParameterCreator.CreateIntParameter("RunType", (int)item.RunType);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("RunRepeatAfterDays", item.RunRepeatAfterDays);

        param[++i] = SqlParameterCreator.CreateIntParameter("Def0_Offset", item.Def0_Offset);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def0_NotificationId", item.Def0_NotificationId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def0_Emails", item.Def0_Emails);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def0_DistributionGroupId", item.Def0_DistributionGroupId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def0_EmailColumnClassDefId", item.Def0_EmailColumnClassDefId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def0_WorkflowSeqId", item.Def0_WorkflowSeqId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def0_Script", item.Def0_Script);

        param[++i] = SqlParameterCreator.CreateIntParameter("Def1_Offset", item.Def1_Offset);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def1_NotificationId", item.Def1_NotificationId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def1_Emails", item.Def1_Emails);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def1_DistributionGroupId", item.Def1_DistributionGroupId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def1_EmailColumnClassDefId", item.Def1_EmailColumnClassDefId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def1_WorkflowSeqId", item.Def1_WorkflowSeqId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def1_Script", item.Def1_Script);

        param[++i] = SqlParameterCreator.CreateIntParameter("Def2_Offset", item.Def2_Offset);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def2_NotificationId", item.Def2_NotificationId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def2_Emails", item.Def2_Emails);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def2_DistributionGroupId", item.Def2_DistributionGroupId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def2_EmailColumnClassDefId", item.Def2_EmailColumnClassDefId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def2_WorkflowSeqId", item.Def2_WorkflowSeqId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def2_Script", item.Def2_Script);

        param[++i] = SqlParameterCreator.CreateIntParameter("Def3_Offset", item.Def3_Offset);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def3_NotificationId", item.Def3_NotificationId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def3_Emails", item.Def3_Emails);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def3_DistributionGroupId", item.Def3_DistributionGroupId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def3_EmailColumnClassDefId", item.Def3_EmailColumnClassDefId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def3_WorkflowSeqId", item.Def3_WorkflowSeqId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def3_Script", item.Def3_Script);

        param[++i] = SqlParameterCreator.CreateIntParameter("Def4_Offset", item.Def4_Offset);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def4_NotificationId", item.Def4_NotificationId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def4_Emails", item.Def4_Emails);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def4_DistributionGroupId", item.Def4_DistributionGroupId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def4_EmailColumnClassDefId", item.Def4_EmailColumnClassDefId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def4_WorkflowSeqId", item.Def4_WorkflowSeqId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def4_Script", item.Def4_Script);

        param[++i] = SqlParameterCreator.CreateBitParameter("Def0_Enabled", item.Def0_Enabled);
        param[++i] = SqlParameterCreator.CreateBitParameter("Def1_Enabled", item.Def1_Enabled);
        param[++i] = SqlParameterCreator.CreateBitParameter("Def2_Enabled", item.Def2_Enabled);
        param[++i] = SqlParameterCreator.CreateBitParameter("Def3_Enabled", item.Def3_Enabled);

        // The double cast requires the scalar to be a boxed decimal, so a boxed int would throw
        // InvalidCastException. Id must be assigned before the child writes below, because they
        // all key on it.
        item.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(dbTransaction,
                                            "INSERTINTOAutomaticTimeOperation",
                                            param,
                                            null);
    
        // Children are rewritten in a fixed order: drop existing person links, insert each slot's
        // persons with PersonType equal to the slot index, then save or delete the data filter.
        Delete_Old_Persons_ForOperationId(dbTransaction, item);
        Insert_NewPersons(dbTransaction, item.Id, item.Def0_Persons, 0);
        Insert_NewPersons(dbTransaction, item.Id, item.Def1_Persons, 1);
        Insert_NewPersons(dbTransaction, item.Id, item.Def2_Persons, 2);
        Insert_NewPersons(dbTransaction, item.Id, item.Def3_Persons, 3);
        Insert_NewPersons(dbTransaction, item.Id, item.Def4_Persons, 4);

        InsertUpdate_DataFilter(dbTransaction, item);
    }

    /// <summary>
    /// Updates the main row, passing Version and Modifier. It then replaces person links and the
    /// data filter in the same transaction, in the same order as OnInserting.
    /// </summary>
    protected override void OnUpdating(SqlTransaction dbTransaction, AutomaticTimeOperation item)
    {
        int i = -1;
        // 61 must match the ++i count below: 21 main fields, 35 definition fields and 5 enabled
        // flags.
        SqlParameter[] param = new SqlParameter[61];

        param[++i] = SqlParameterCreator.CreateIntParameter("Id", item.Id);
        param[++i] = SqlParameterCreator.CreateIntParameter("Version", item.Version);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Name", item.Name);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Description", item.Description);
        param[++i] = SqlParameterCreator.CreateBitParameter("Enabled", item.Enabled);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Modifier", item.Modifier);
        param[++i] = SqlParameterCreator.CreateNullDateTimeParameter("ActiveFromDate", item.ActiveFromDate);
        param[++i] = SqlParameterCreator.CreateNullDateTimeParameter("ActiveToDate", item.ActiveToDate);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("RunInDays", item.RunInDays);
        param[++i] = SqlParameterCreator.CreateBitParameter("RunInLastDayInMonth", item.RunInLastDayInMonth);
        param[++i] = SqlParameterCreator.CreateBitParameter("RunInDayMo", item.RunInDayMo);
        param[++i] = SqlParameterCreator.CreateBitParameter("RunInDayTu", item.RunInDayTu);
        param[++i] = SqlParameterCreator.CreateBitParameter("RunInDayWe", item.RunInDayWe);
        param[++i] = SqlParameterCreator.CreateBitParameter("RunInDayTh", item.RunInDayTh);
        param[++i] = SqlParameterCreator.CreateBitParameter("RunInDayFr", item.RunInDayFr);
        param[++i] = SqlParameterCreator.CreateBitParameter("RunInDaySa", item.RunInDaySa);
        param[++i] = SqlParameterCreator.CreateBitParameter("RunInDaySu", item.RunInDaySu);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("RunInHours", item.RunInHours);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("RunInMinute", item.RunInMinute);
        param[++i] = SqlParameterCreator.CreateIntParameter("RunType", (int)item.RunType);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("RunRepeatAfterDays", item.RunRepeatAfterDays);

        param[++i] = SqlParameterCreator.CreateIntParameter("Def0_Offset", item.Def0_Offset);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def0_NotificationId", item.Def0_NotificationId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def0_Emails", item.Def0_Emails);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def0_DistributionGroupId", item.Def0_DistributionGroupId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def0_EmailColumnClassDefId", item.Def0_EmailColumnClassDefId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def0_WorkflowSeqId", item.Def0_WorkflowSeqId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def0_Script", item.Def0_Script);

        param[++i] = SqlParameterCreator.CreateIntParameter("Def1_Offset", item.Def1_Offset);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def1_NotificationId", item.Def1_NotificationId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def1_Emails", item.Def1_Emails);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def1_DistributionGroupId", item.Def1_DistributionGroupId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def1_EmailColumnClassDefId", item.Def1_EmailColumnClassDefId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def1_WorkflowSeqId", item.Def1_WorkflowSeqId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def1_Script", item.Def1_Script);

        param[++i] = SqlParameterCreator.CreateIntParameter("Def2_Offset", item.Def2_Offset);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def2_NotificationId", item.Def2_NotificationId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def2_Emails", item.Def2_Emails);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def2_DistributionGroupId", item.Def2_DistributionGroupId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def2_EmailColumnClassDefId", item.Def2_EmailColumnClassDefId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def2_WorkflowSeqId", item.Def2_WorkflowSeqId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def2_Script", item.Def2_Script);

        param[++i] = SqlParameterCreator.CreateIntParameter("Def3_Offset", item.Def3_Offset);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def3_NotificationId", item.Def3_NotificationId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def3_Emails", item.Def3_Emails);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def3_DistributionGroupId", item.Def3_DistributionGroupId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def3_EmailColumnClassDefId", item.Def3_EmailColumnClassDefId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def3_WorkflowSeqId", item.Def3_WorkflowSeqId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def3_Script", item.Def3_Script);

        param[++i] = SqlParameterCreator.CreateIntParameter("Def4_Offset", item.Def4_Offset);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def4_NotificationId", item.Def4_NotificationId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def4_Emails", item.Def4_Emails);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def4_DistributionGroupId", item.Def4_DistributionGroupId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def4_EmailColumnClassDefId", item.Def4_EmailColumnClassDefId);
        param[++i] = SqlParameterCreator.CreateNullIntParameter("Def4_WorkflowSeqId", item.Def4_WorkflowSeqId);
        param[++i] = SqlParameterCreator.CreateNVarcharParameter("Def4_Script", item.Def4_Script);

        param[++i] = SqlParameterCreator.CreateBitParameter("Def0_Enabled", item.Def0_Enabled);
        param[++i] = SqlParameterCreator.CreateBitParameter("Def1_Enabled", item.Def1_Enabled);
        param[++i] = SqlParameterCreator.CreateBitParameter("Def2_Enabled", item.Def2_Enabled);
        param[++i] = SqlParameterCreator.CreateBitParameter("Def3_Enabled", item.Def3_Enabled);
        param[++i] = SqlParameterCreator.CreateBitParameter("Def4_Enabled", item.Def4_Enabled);
        
        GetAccessor().ExecuteNonQueryInTransaction(dbTransaction,
                        "UPDATEAutomaticTimeOperation",
                        param);

        // Person links are replaced wholesale rather than compared, so a slot whose list is null
        // or empty ends up with no persons after the update.
        Delete_Old_Persons_ForOperationId(dbTransaction, item);
        Insert_NewPersons(dbTransaction, item.Id, item.Def0_Persons, 0);
        Insert_NewPersons(dbTransaction, item.Id, item.Def1_Persons, 1);
        Insert_NewPersons(dbTransaction, item.Id, item.Def2_Persons, 2);
        Insert_NewPersons(dbTransaction, item.Id, item.Def3_Persons, 3);
        Insert_NewPersons(dbTransaction, item.Id, item.Def4_Persons, 4);

        InsertUpdate_DataFilter(dbTransaction, item);
    }

    /// <summary>
    /// For each operation, opens one reader over its person links and sorts them into five lists by
    /// PersonType 0 to 4, the same value Insert_NewPersons stores. A slot's list is assigned only
    /// when it received at least one person. Otherwise that property keeps whatever it held after
    /// Select_Load.
    /// </summary>
    private void Attribute_LoadBy_AutomaticTimeOperation(AutomaticTimeOperationList list)
    {
        if (list != null)
        {
            foreach (var item in list)
            {
                PersonInfoList def0Persons = new PersonInfoList();
                PersonInfoList def1Persons = new PersonInfoList();
                PersonInfoList def2Persons = new PersonInfoList();
                PersonInfoList def3Persons = new PersonInfoList();
                PersonInfoList def4Persons = new PersonInfoList();

                SqlParameter[] param = new SqlParameter[1];
                param[0] = SqlParameterCreator.CreateIntParameter("OperationId", item.Id);
                TypeDataReader dr = GetAccessor().OpenReader("SELECT_AutomaticTimeOperationPerson_ByOperationId", param);
                // The finally block disposes the reader even when mapping a row throws, and it
                // does so before the next operation opens its own reader.
                try
                {
                    while (dr.Read())
                    {
                        int persType = dr.GetInteger("PersonType");
                        PersonInfoList pl = null;
                        switch (persType)
                        {
                            case 0: pl = def0Persons; break;
                            case 1: pl = def1Persons; break;
                            case 2: pl = def2Persons; break;
                            case 3: pl = def3Persons; break;
                            case 4: pl = def4Persons; break;
                            default:
                                break;
                        }
                        // Only Id and DisplayName are read for each person.
                        PersonInfo p = new PersonInfo();
                        p.Id = dr.GetInteger("Id");
                        p.DisplayName = dr.GetString("DisplayName");
                        pl.Add(p);
                    }
                }
                finally
                {
                    if (dr != null) dr.Dispose();
                }
                if (def0Persons.Count > 0) item.Def0_Persons = def0Persons;
                if (def1Persons.Count > 0) item.Def1_Persons = def1Persons;
                if (def2Persons.Count > 0) item.Def2_Persons = def2Persons;
                if (def3Persons.Count > 0) item.Def3_Persons = def3Persons;
                if (def4Persons.Count > 0) item.Def4_Persons = def4Persons;
            }
        }
    }

    /// <summary>
    /// Deletes every person link of the operation so the Insert_NewPersons calls that follow define
    /// the complete set. On insert it runs against the freshly assigned Id.
    /// </summary>
    private void Delete_Old_Persons_ForOperationId(SqlTransaction dbTransaction, AutomaticTimeOperation item)
    {
        SqlParameter[] param = new SqlParameter[1];
        param[0] = SqlParameterCreator.CreateIntParameter("Id", item.Id);
        GetAccessor().ExecuteNonQueryInTransaction(dbTransaction, "DELETE_AutomaticTimeOperationPerson_ByOperationId", param);
    }

    /// <summary>
    /// Inserts one link row per list entry, with the given slot index as PersonType. A null or
    /// empty list inserts nothing, and duplicate persons are inserted as given. Example: two
    /// persons in Def2_Persons produce two INSERT_AutomaticTimeOperationPerson calls, each with
    /// PersonType 2.
    /// </summary>
    private void Insert_NewPersons(SqlTransaction dbTran, int operationId, PersonInfoList persons, int persType)
    {
        if (persons != null && persons.Count > 0)
        {
            for (int i = 0; i < persons.Count; i++)
            {
                SqlParameter[] param = new SqlParameter[3];
                param[0] = SqlParameterCreator.CreateIntParameter("OperationId", operationId);
                param[1] = SqlParameterCreator.CreateIntParameter("PersonId", persons[i].Id);
                param[2] = SqlParameterCreator.CreateIntParameter("PersonType", persType);
                GetAccessor().ExecuteNonQueryInTransaction(dbTran, "INSERT_AutomaticTimeOperationPerson", param);
            }
        }
    }

    /// <summary>
    /// Loads the data filter of each operation with one query per operation, filtered by the
    /// operation Id and the AutomaticTimeOperation parent type.
    /// </summary>
    private void LoadList_DataFilter(AutomaticTimeOperationList list)
    {
        if (list != null)
        {
            foreach (AutomaticTimeOperation i in list)
            {
                DataFilterFilter df = new DataFilterFilter();
                df.ParentId = i.Id;
                df.ParentType = DataFilterParentType.AutomaticTimeOperation;
                // No transaction is passed to this read.
                DataFilterList dfl = GetDataLayer().GetDataFilterManager().SelectByFilter(null, df);
                // When several filters come back only the first is kept. When none come back,
                // Filter is set to null.
                i.Filter = dfl != null && dfl.Count > 0 ? dfl[0] : null;
            }
        }
    }

    /// <summary>
    /// Keeps at most one data filter per operation. A non-null Filter is stamped with the operation
    /// Id and parent type and then saved, while a null Filter deletes any filter stored for this
    /// operation. Because it runs after the Id is assigned, a filter on a new operation links to
    /// the new row.
    /// </summary>
    private void InsertUpdate_DataFilter(SqlTransaction dbTransaction, AutomaticTimeOperation atp)
    {
        if (atp.Filter != null)
        {
            atp.Filter.ParentId = atp.Id;
            atp.Filter.ParentType = DataFilterParentType.AutomaticTimeOperation;
            GetDataLayer().GetDataFilterManager().Save(dbTransaction, atp.Filter);
        }
        else
        {
            GetDataLayer().GetDataFilterManager().DeleteByParent(dbTransaction, atp.Id, DataFilterParentType.AutomaticTimeOperation);
        }
    }

    //--------------------
    // Operation
    //--------------------

    internal void UpdateIdentificator(int operationId, string triggeredByPersonNames)
    {
        // Records the names of the persons who triggered a run through the LastRun procedure, with
        // the current user as Modifier. It runs outside any transaction.
        SqlParameter[] param = new SqlParameter[3];
        param[0] = SqlParameterCreator.CreateNVarcharParameter("TriggeredByPersonNames", triggeredByPersonNames);
        param[1] = SqlParameterCreator.CreateNVarcharParameter("Modifier", GetDataLayer().GetUserName());
        param[2] = SqlParameterCreator.CreateIntParameter("Id", operationId);
        GetAccessor().ExecuteNonQuery("UPDATE_AutomaticTimeOperation_LastRun", param);
    }

    internal bool ExistsOperation(int operationId)
    {
        // Returns true when the procedure's scalar is greater than zero. The cast requires a boxed
        // int, so a null result or another numeric type throws.
        SqlParameter[] param = new SqlParameter[1];
        param[0] = SqlParameterCreator.CreateIntParameter("Id", operationId);
        return 0 < (int)GetAccessor().ExecuteScalar("SELECT_AutomaticTimeOperation_SendNotification_IfExists", param);
    }

    internal bool HasAnySends(int operationId)
    {
        // Same pattern as ExistsOperation, with its own procedure: any count above zero gives
        // true.
        SqlParameter[] param = new SqlParameter[1];
        param[0] = SqlParameterCreator.CreateIntParameter("Id", operationId);
        return 0 < (int)GetAccessor().ExecuteScalar("SELECT_AutomaticTimeOperation_ScriptErrorLog_IfExists", param);
    }

    //------------------
    // Operation-Send
    //------------------
    internal int GetOrCreateSend(int operationId, int oos, string identificator, DateTime date, AutomaticTimeOperationRunType runType, int? sendDate0Id, int? sendDate1Id, int? sendDate2Id, int notifCount)
    {
        // Returns the id of a send record for the operation. For CronExpression runs it reuses an
        // existing row with the same date and run type; otherwise it inserts a new one. The eight
        // named parameters go to both paths. The OOS parameter carries notifCount, while the
        // separate oos argument is written into the SQL text.
        SqlParameter[] param = new SqlParameter[8];
        param[0] = SqlParameterCreator.CreateIntParameter("OperationId", operationId);
        param[1] = SqlParameterCreator.CreateNVarcharParameter("Identificator", identificator);
        param[2] = SqlParameterCreator.CreateDateTimeParameter("Date", date);
        param[3] = SqlParameterCreator.CreateIntParameter("RunType", (int)runType);
        param[4] = SqlParameterCreator.CreateNullIntParameter("SendDate0Id", sendDate0Id);
        param[5] = SqlParameterCreator.CreateNullIntParameter("SendDate1Id", sendDate1Id);
        param[6] = SqlParameterCreator.CreateNullIntParameter("SendDate2Id", sendDate2Id);
        param[7] = SqlParameterCreator.CreateIntParameter("OOS", notifCount);
        int id = 0;

        EntityInfo exist = null;

        // Only CronExpression runs look for an existing send. Every other run type goes straight
        // to the insert.
        if (runType == AutomaticTimeOperationRunType.CronExpression)
        {
            exist = GetAccessor().QuerySingle<EntityInfo>("SELECT_AutomaticTimeOperationSend_WithDateAndRunType", new SqlDataAccess<AutomaticTimeOperation, AutomaticTimeOperationList>.RowMapper<EntityInfo>((dr) =>
            {
                return new EntityInfo() { Id = dr.GetInteger("Id"), DateTime01 = dr.GetNullDateTime("Date"), Int01 = dr.GetInteger("RunType") };
            }), param);

            // The found row is kept only when its Date is set and equals date exactly and its
            // RunType equals runType. A missing date or any mismatch falls through to an insert.
            // Example: a stored Date one minute off from date creates a new send instead of
            // reusing the old one.
            if (exist == null || !exist.DateTime01.HasValue || !(exist.DateTime01.Value == date && exist.Int01.Value == (int)runType))
            {
                exist = null;
            }
        }
        
        string sql;
        if (exist != null)
        {
            id = exist.Id;
            // Reuse appends the new identificator and a ';' to the existing Identificator text and
            // overwrites OOS with oos. oos and the row Id are formatted into the SQL as integers,
            // so only the identificator travels as a parameter.
            sql = string.Format("UPDATE AutomaticTimeOperationSend SET [Identificator] = [Identificator] + @gnIdentificator + ';', OOS = {0} WHERE Id = {1}", oos, exist.Id);
            GetAccessor().ExecuteNonQuery(sql, param);
        }
        else
        {
            // For inserts, oos is placed after the procedure name in the command text as a literal
            // argument. The new id must come back as a boxed decimal for the double cast to
            // succeed.
            sql = string.Format("INSERT_AutomaticTimeOperationSend {0}", oos);
            id = (int)(decimal)GetAccessor().ExecuteScalar(sql, param);
        }
        return id;
    }

    /// <summary>
    /// Reads one send record by id and maps it with SelectOperationSend_Populatehandler.
    /// </summary>
    internal AutomaticTimeOperationSend GetSend(int operationSendId)
    {
        SqlParameter[] param = new SqlParameter[1];
        param[0] = SqlParameterCreator.CreateIntParameter("Id", operationSendId);
        string sql = "SELECT_AutomaticTimeOperationSend_ById";
        return GetAccessor().QuerySingle<AutomaticTimeOperationSend>(sql, SelectOperationSend_Populatehandler, param);
    }

    /// <summary>
    /// Lists the send records of an operation, newest Id first. A non-empty identificator narrows
    /// the list to rows whose Identificator equals it, or starts with it followed by ';' or ','.
    /// For identificator X, 'X;Y;' matches but 'Y;X;' does not.
    /// </summary>
    internal AutomaticTimeOperationSendList FindSends(int operationId, string identificator)
    {
        SqlParameter[] param = new SqlParameter[2];
        param[0] = SqlParameterCreator.CreateIntParameter("Id", operationId);
        param[1] = SqlParameterCreator.CreateNVarcharParameter("Identificator", identificator);

        // The Identificator parameter is always added, but the SQL refers to it only when the
        // condition below is appended. A null or empty identificator returns every send of the
        // operation.
        string identification = string.Empty;
        if (!string.IsNullOrEmpty(identificator))
        {
            identification = "AND (Identificator = @gnIdentificator or Identificator like @gnIdentificator + ';%' or Identificator like @gnIdentificator + ',%')";
        }

        string sql = "SELECT * FROM AutomaticTimeOperationSend WHERE (AutomaticTimeOperationId = @gnId) " + identification + " ORDER BY Id DESC";
        return GetAccessor().QueryTypedList<AutomaticTimeOperationSend, AutomaticTimeOperationSendList>(sql, SelectOperationSend_Populatehandler, param);
    }

    /// <summary>
    /// Maps a send row into five numbered sets, 0 to 4, of send date, workflow run, workflow error
    /// log, script error log and notification count, all nullable. RunType is read as a non-null
    /// integer and cast to the enum.
    /// </summary>
    private AutomaticTimeOperationSend SelectOperationSend_Populatehandler(TypeDataReader dr)
    {
        AutomaticTimeOperationSend item = new AutomaticTimeOperationSend();
        item.Id = dr.GetInteger("Id");
        item.AutomaticTimeOperationId = dr.GetInteger("AutomaticTimeOperationId");
        item.Identificator = dr.GetString("Identificator");
        item.SendDate0 = dr.GetNullDateTime("SendDate0");
        item.SendDate1 = dr.GetNullDateTime("SendDate1");
        item.SendDate2 = dr.GetNullDateTime("SendDate2");
        item.SendDate3 = dr.GetNullDateTime("SendDate3");
        item.SendDate4 = dr.GetNullDateTime("SendDate4");
        item.Date = dr.GetNullDateTime("Date");
        item.RunType = (AutomaticTimeOperationRunType)dr.GetInteger("RunType");
        item.WorkflowSeqRunId0 = dr.GetNullInteger("WorkflowSeqRunId0");
        item.WorkflowSeqRunId1 = dr.GetNullInteger("WorkflowSeqRunId1");
        item.WorkflowSeqRunId2 = dr.GetNullInteger("WorkflowSeqRunId2");
        item.WorkflowSeqRunId3 = dr.GetNullInteger("WorkflowSeqRunId3");
        item.WorkflowSeqRunId4 = dr.GetNullInteger("WorkflowSeqRunId4");
        item.WorkflowSeqErrorLogId0 = dr.GetNullInteger("WorkflowSeqErrorLogId0");
        item.WorkflowSeqErrorLogId1 = dr.GetNullInteger("WorkflowSeqErrorLogId1");
        item.WorkflowSeqErrorLogId2 = dr.GetNullInteger("WorkflowSeqErrorLogId2");
        item.WorkflowSeqErrorLogId3 = dr.GetNullInteger("WorkflowSeqErrorLogId3");
        item.WorkflowSeqErrorLogId4 = dr.GetNullInteger("WorkflowSeqErrorLogId4");
        item.ScriptErrorLogId0 = dr.GetNullInteger("ScriptErrorLogId0");
        item.ScriptErrorLogId1 = dr.GetNullInteger("ScriptErrorLogId1");
        item.ScriptErrorLogId2 = dr.GetNullInteger("ScriptErrorLogId2");
        item.ScriptErrorLogId3 = dr.GetNullInteger("ScriptErrorLogId3");
        item.ScriptErrorLogId4 = dr.GetNullInteger("ScriptErrorLogId4");
        item.NotifCount0 = dr.GetNullInteger("NotifCount0");
        item.NotifCount1 = dr.GetNullInteger("NotifCount1");
        item.NotifCount2 = dr.GetNullInteger("NotifCount2");
        item.NotifCount3 = dr.GetNullInteger("NotifCount3");
        item.NotifCount4 = dr.GetNullInteger("NotifCount4");
        return item;
    }

    /// <summary>
    /// Inserts one recipient row per object id for a send and definition index. Each insert is its
    /// own ExecuteNonQuery call, with no transaction. The parameter array is reused, and only the
    /// ObjectId entry is replaced on each pass. An empty list inserts nothing; a null list throws
    /// when Count is read.
    /// </summary>
    internal void SaveSendRecipients(int operationSendId, List<Guid> objectIds, int defIndex)
    {
        SqlParameter[] param = new SqlParameter[3];
        param[0] = SqlParameterCreator.CreateIntParameter("OperationSendId", operationSendId);
        param[1] = SqlParameterCreator.CreateIntParameter("DefIndex", defIndex);
        for (int i = 0; i < objectIds.Count; i++)
        {
            param[2] = SqlParameterCreator.CreateUniqueIdentifierParameter("ObjectId", objectIds[i]);
            GetAccessor().ExecuteNonQuery("INSERT_AutomaticTimeOperationSend_Object", param);
        }
    }

    /// <summary>
    /// Reads the recipient rows for a send and definition index and packs them four to a result
    /// row. Each source row supplies a display name and a GUID rendered as text, or null when the
    /// column is null. Example: six source rows give two result rows. The first fills DisplayName
    /// through DisplayName8, and the second only DisplayName through DisplayName4.
    /// </summary>
    internal EntityInfoList<EntityInfo> ListEntityInfos(int operationSendId, int defIndex)
    {
        SqlParameter[] param = new SqlParameter[2];
        param[0] = SqlParameterCreator.CreateIntParameter("OperationSendId", operationSendId);
        param[1] = SqlParameterCreator.CreateIntParameter("DefIndex", defIndex);

        EntityInfoList<EntityInfo> list = GetAccessor().QueryTypedList<EntityInfo, EntityInfoList<EntityInfo>>("SELECT_AutomaticTimeOperationSend_All", new SqlDataAccess<AutomaticTimeOperation, AutomaticTimeOperationList>.RowMapper<EntityInfo>((dr) =>
            {
                // GetNullGuid is read twice, once for the null test and once for the value.
                // ToString yields the standard hyphenated GUID form.
                return new EntityInfo() { DisplayName = dr.GetString("DisplayName"), DisplayName2 = dr.GetNullGuid("DisplayName2").HasValue ? dr.GetNullGuid("DisplayName2").Value.ToString() : null };
            }), param);

        EntityInfoList<EntityInfo> resultList = new EntityInfoList<EntityInfo>();
        int count = 0;
        EntityInfo resultRow = null;
        for (int i = 0; i < list.Count; i++)
        {
            EntityInfo sourceRow = list[i];
            // count is 0 only before the first row and reaches 4 when a result row is full, so
            // either case starts a new result row; an empty list returns an empty resultList.
            if (count >= 4 || count == 0)
            {
                count = 0;
                resultList.Add(resultRow = new EntityInfo());
            }
            count++;
            // count only ever holds 1 to 4 here, so it picks which property pair of the current
            // result row to fill, and the default branch does nothing.
            switch (count)
            {
                case 1:
                    resultRow.DisplayName = sourceRow.DisplayName;
                    resultRow.DisplayName2 = sourceRow.DisplayName2;
                    break;
                case 2:
                    resultRow.DisplayName3 = sourceRow.DisplayName;
                    resultRow.DisplayName4 = sourceRow.DisplayName2;
                    break;
                case 3:
                    resultRow.DisplayName5 = sourceRow.DisplayName;
                    resultRow.DisplayName6 = sourceRow.DisplayName2;
                    break;
                case 4:
                    resultRow.DisplayName7 = sourceRow.DisplayName;
                    resultRow.DisplayName8 = sourceRow.DisplayName2;
                    break;
                default:
                    break;
            }
        }
        return resultList;
    }
}
