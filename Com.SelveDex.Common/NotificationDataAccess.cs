/*
 * Reads and writes notification templates through the base accessor. FindNotifications adds any
 * filter criteria to a SqlBuilder and maps rows with ReadNotification. OnInserting and OnUpdating
 * each bind eleven fields, including the Id or Version where needed, and each delete method runs
 * one statement. Insert, update and the delete by email template run in the caller's transaction,
 * while DeleteNotification and DeleteNotificationForLanguage run without one.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class NotificationDataAccess : EntityManagerBase<Notification, NotificationList, NotificationFilter, DataLayer>
{
    internal NotificationDataAccess(DataLayer TypeDataLayer)
        : base(TypeDataLayer)
    {
        // One entry for error 2627 and three for error 547 are registered, each with its own pair
        // of message keys. The accessor therefore holds three separate entries for error 547.
        GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607751948), null, ResourceStrings3.GetString(-607751974));
        GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607751977), null, ResourceStrings3.GetString(-607752142));
        GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607752177), null, ResourceStrings3.GetString(-607752091));
        GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607752078), null, ResourceStrings3.GetString(-607752273));
    }

    /// <summary>
    /// 取 Notification 列表
    /// </summary>
    internal NotificationList FindNotifications(NotificationFilter Filter)
    {
        SqlBuilder builder = new SqlBuilder(Filter, ResourceStrings3.GetString(-607752259), ResourceStrings3.GetString(-607752320));

        if (Filter != null)
        {
            #region 查询条件

            builder.Add(ResourceStrings3.GetString(-607864836), Filter.Id);
            builder.Add(ResourceStrings3.GetString(-607864836), Filter.Ids);
            builder.Add(ResourceStrings3.GetString(-607883243), Filter.ModelId);
            builder.Add(ResourceStrings3.GetString(-607765877), Filter.LanguageId);
            builder.Add(ResourceStrings3.GetString(-607865406), Filter.Code);
            builder.Add(ResourceStrings3.GetString(-607906360), Filter.Enabled);

            #endregion
        }

        return GetAccessor().QueryEntityList(builder.Sql, new SqlDataAccess<Notification, NotificationList>.EntityMapper(ReadNotification), builder.Parameters);
    }

    /// <summary>
    /// 取 Notification 实体
    /// </summary>
    private Notification ReadNotification(TypeDataReader Reader)
    {
        #region 赋值

        Notification entity = new Notification();

        entity.Id = Reader.GetInteger(ResourceStrings3.GetString(-607864836));
        entity.ModelId = Reader.GetInteger(ResourceStrings3.GetString(-607883243));
        entity.LanguageId = Reader.GetNullInteger(ResourceStrings3.GetString(-607765877));
        entity.Code = Reader.GetString(ResourceStrings3.GetString(-607865406));
        entity.Enabled = Reader.GetBoolean(ResourceStrings3.GetString(-607906360));
        entity.Subject = Reader.GetString(ResourceStrings3.GetString(-607822366));
        entity.Body = Reader.GetString(ResourceStrings3.GetString(-607822352));
        entity.Description = Reader.GetString(ResourceStrings3.GetString(-607873460));
        entity.Priority = Reader.GetInteger(ResourceStrings3.GetString(-607822377));
        entity.Version = Reader.GetInteger(ResourceStrings3.GetString(-607873410));
        entity.IsHtml = Reader.GetBoolean(ResourceStrings3.GetString(-607821137));
        entity.EmailTemplateId = Reader.GetNullInteger(ResourceStrings3.GetString(-607752420));

        ReadAuditFields(entity, Reader, true, false);

        #endregion

        return entity;
    }

    /// <summary>
    /// Deletes one notification by Id outside any transaction, binding a single int parameter.
    /// </summary>
    internal void DeleteNotification(int Id)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[1];
        paras[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), Id);

        #endregion

        #region 删除指定 推送模板

        GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607752350), paras);

        #endregion
    }

    /// <summary>
    /// Deletes by EmailTemplateId inside the caller's transaction, so the delete commits or rolls
    /// back with the rest of the caller's work.
    /// </summary>
    internal void DeleteNotificationWithTransaction(SqlTransaction Transaction, int EmailTemplateId)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[1];
        paras[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607888453), EmailTemplateId);

        #endregion

        GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607752367), paras);
    }

    #region IBaseSQLData

    /// <summary>
    /// Binds eleven parameters, then unboxes the insert's scalar via decimal into Entity.Id. There
    /// is no null check, so the statement must return a value. Unlike MenuDataAccess, no
    /// localization or filter save follows.
    /// </summary>
    protected override void OnInserting(SqlTransaction Transaction, Notification Entity)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[11];
        paras[0] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607883243), Entity.ModelId);
        paras[1] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607765877), Entity.LanguageId);
        paras[2] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607906360), Entity.Enabled);
        paras[3] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), Entity.Code);
        paras[4] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607822366), Entity.Subject);
        paras[5] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607822352), Entity.Body);
        paras[6] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865235), Entity.Creator);
        paras[7] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873460), Entity.Description);
        paras[8] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607822377), Entity.Priority);
        paras[9] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607821137), Entity.IsHtml);
        paras[10] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607752420), Entity.EmailTemplateId);

        #endregion

        #region 保存

        Entity.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(Transaction, ResourceStrings3.GetString(-607752551), paras, null);

        #endregion
    }

    /// <summary>
    /// Sends Id and Version along with the editable fields and Modifier, then hands the
    /// affected-row count to CheckVersion. ModelId, LanguageId and Creator are not sent.
    /// </summary>
    protected override void OnUpdating(SqlTransaction Transaction, Notification Entity)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[11];
        paras[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), Entity.Id);
        paras[1] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607906360), Entity.Enabled);
        paras[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), Entity.Code);
        paras[3] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607822366), Entity.Subject);
        paras[4] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607822352), Entity.Body);
        paras[5] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), Entity.Modifier);
        paras[6] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873460), Entity.Description);
        paras[7] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607822377), Entity.Priority);
        paras[8] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607873410), Entity.Version);
        paras[9] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607821137), Entity.IsHtml);
        paras[10] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607752420), Entity.EmailTemplateId);

        #endregion

        #region 更新

        // The resource key passed here is the same one given as the builder's second argument in
        // FindNotifications.
        CheckVersion(GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607752735), paras), ResourceStrings3.GetString(-607752259), Entity);

        #endregion
    }

    #endregion

    /// <summary>
    /// Binds Id and the current user name and runs outside any transaction; nothing is read back.
    /// </summary>
    internal void DeleteNotificationForLanguage(int Id)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[2];
        paras[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), Id);
        paras[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), GetDataLayer().GetCurrentUserName());

        #endregion

        GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607752980), paras);
    }
}
