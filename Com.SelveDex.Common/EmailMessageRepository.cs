/*
 * Reads and writes queued e-mail messages, with every SQL text and parameter name taken from
 * ResourceStrings3. Create inserts a row under a Guid generated on the client and returns that
 * Guid. UpdateState later records a state and an optional notification id for the same Guid.
 * GetList and GetById both map rows through ReadEmailMessage. GetList composes its query with
 * SqlBuilder from the filter's fields.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class EmailMessageRepository : EntityManagerBase<EmailMessage, EmailMessageList, EmailMessageFilter, DataLayer> {
    internal EmailMessageRepository(DataLayer dataLayer) : 
            base(dataLayer) {
    }
    
    /// <summary>
    /// Returns the new message's Guid, which is made here before the insert so the caller has the
    /// key without reading it back. The sender is the data layer's current user name, and a null
    /// dataRow sends null for both the row id and the parent row id.
    /// </summary>
    internal Guid Create(bool isEmail, string emailTo, string subject, string body, NotificationPriority priority, bool isHtml, EmailOwnerType ownerType, int? ownerId, DataRow dataRow) {
        Guid id = Guid.NewGuid();
        SqlParameter[] parameters = new SqlParameter[12];
        parameters[0] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607820951), emailTo);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607820953), subject);
        parameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607820939), body);
        parameters[3] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607907618), this.GetDataLayer().GetCurrentUserName());
        parameters[4] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607865096), isEmail);
        parameters[5] = SqlParameterCreator.CreateUniqueIdentifierParameter(ResourceStrings3.GetString(-607865042), id);
        parameters[6] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607791262), ownerId);
        // ownerType is widened to int and passed through the nullable-int creator, so this
        // parameter is never null.
        parameters[7] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607820992), (int)ownerType);
        parameters[8] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607820976), (int)priority);
        parameters[9] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607821137), isHtml);
        // For example, a dataRow with Id 7 and ParentId 3 sends 7 here and 3 in the next
        // parameter; with no dataRow, both are null.
        parameters[10] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607853155), dataRow != null ? (int?)dataRow.Id : null);
        parameters[11] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607874391), dataRow != null ? (int?)dataRow.ParentId : null);
        this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607821124), parameters);
        return id;
    }
    
    internal EmailMessageList GetList(EmailMessageFilter filter) {
        // The person-blocked column starts as a default expression with no join. Only a filter
        // with LoadPersonBlocked swaps in the other column and a matching join, and both are
        // spliced into the sub-select below.
        string personBlockedColumn = ResourceStrings3.GetString(-607878112);
        string personBlockedJoin = string.Empty;
        if (filter != null && filter.LoadPersonBlocked) {
            personBlockedColumn = ResourceStrings3.GetString(-607821411);
            personBlockedJoin = ResourceStrings3.GetString(-607821334);
        }
        // The default sort expression is passed before the builder reads the filter.
        FilterBase.SetSortIsEmpty(filter, ResourceStrings3.GetString(-607821654));
        SqlBuilder builder = new SqlBuilder(filter, string.Empty, ResourceStrings3.GetString(-607821684));
        // The sub-select is plain string concatenation of fixed pieces with the chosen column and
        // join; filter values are handed to the builder instead.
        builder.SubSelect = ResourceStrings3.GetString(-607821880) + personBlockedColumn + ResourceStrings3.GetString(-607822155) + personBlockedJoin;
        if (filter != null) {
            builder.Add(ResourceStrings3.GetString(-607822131), filter.EmailTo);
            builder.Add(ResourceStrings3.GetString(-607822114), filter.Subject);
            builder.Add(ResourceStrings3.GetString(-607822289), filter.Body);
            builder.Add(ResourceStrings3.GetString(-607822275), filter.SendDate);
            builder.Add(ResourceStrings3.GetString(-607822321), filter.Sender);
            builder.Add(ResourceStrings3.GetString(-607822305), filter.IsEmail);
            builder.Add(ResourceStrings3.GetString(-607822240), filter.DataRowId);
            builder.Add(ResourceStrings3.GetString(-607822221), filter.ParentDataRowId);
            builder.Add(ResourceStrings3.GetString(-607822244), filter.ErrorLogId);
            // OnlyNotSended adds IS NULL on the same column keys used for SendDate and ErrorLogId.
            // Only messages with neither a send date nor an error log id are returned.
            if (filter.OnlyNotSended) {
                builder.AddIsNull(ResourceStrings3.GetString(-607822275));
                builder.AddIsNull(ResourceStrings3.GetString(-607822244));
            }
        }
        return this.GetAccessor().QueryEntityList(builder.Sql, this.ReadEmailMessage, builder.Parameters);
    }
    
    internal EmailMessage GetById(Guid id) {
        string sql = ResourceStrings3.GetString(-607822432);
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateUniqueIdentifierParameter(ResourceStrings3.GetString(-607880287), id);
        return this.GetAccessor().QueryEntity(sql, this.ReadEmailMessage, parameters);
    }
    
    /// <summary>
    /// Maps one reader row to an EmailMessage and serves both GetList and GetById. A null owner
    /// type becomes 0, and Priority and State pass 0 as the extra argument of GetInteger.
    /// </summary>
    private EmailMessage ReadEmailMessage(TypeDataReader reader) {
        EmailMessage item = new EmailMessage();
        item.Id = reader.GetGuid(ResourceStrings3.GetString(-607865042));
        item.EmailTo = reader.GetString(ResourceStrings3.GetString(-607880490));
        item.Subject = reader.GetString(ResourceStrings3.GetString(-607822366));
        item.Body = reader.GetString(ResourceStrings3.GetString(-607822352));
        item.SendDate = reader.GetNullDateTime(ResourceStrings3.GetString(-607822389));
        item.Sender = reader.GetString(ResourceStrings3.GetString(-607822374));
        item.IsEmail = reader.GetBoolean(ResourceStrings3.GetString(-607865589));
        item.OwnerId = reader.GetNullInteger(ResourceStrings3.GetString(-607791262));
        item.OwnerType = (EmailOwnerType)(reader.GetNullInteger(ResourceStrings3.GetString(-607820992)) ?? 0);
        item.Priority = (NotificationPriority)reader.GetInteger(ResourceStrings3.GetString(-607822377), 0);
        item.IsHtml = reader.GetBoolean(ResourceStrings3.GetString(-607821137));
        item.Created = reader.GetNullDateTime(ResourceStrings3.GetString(-607865221));
        item.DataRowId = reader.GetNullInteger(ResourceStrings3.GetString(-607853155));
        item.ParentDataRowId = reader.GetNullInteger(ResourceStrings3.GetString(-607874391));
        item.ErrorLogId = reader.GetNullInteger(ResourceStrings3.GetString(-607822554));
        item.AttachementCount = reader.GetInteger(ResourceStrings3.GetString(-607822537));
        item.State = (EmailSendState)reader.GetInteger(ResourceStrings3.GetString(-607822562), 0);
        item.NotificationId = reader.GetNullInteger(ResourceStrings3.GetString(-607822486));
        // The person-blocked value is read as an integer with 0 as the extra argument, and any
        // non-zero value counts as blocked.
        item.IsPersonBlocked = reader.GetInteger(ResourceStrings3.GetString(-607822465), 0) != 0;
        return item;
    }
    
    /// <summary>
    /// Sets the state and the optional notification id of the message with the given Guid in one
    /// statement outside any transaction; a null notificationId goes to the database as a null
    /// parameter.
    /// </summary>
    internal void UpdateState(Guid emailId, int? notificationId, EmailSendState state) {
        SqlParameter[] parameters = new SqlParameter[3];
        parameters[0] = SqlParameterCreator.CreateUniqueIdentifierParameter(ResourceStrings3.GetString(-607880287), emailId);
        parameters[1] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607822523), notificationId);
        parameters[2] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607822506), (int)state);
        this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607822686), parameters);
    }
}
