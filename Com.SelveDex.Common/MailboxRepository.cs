/*
 * Reads and writes mailbox records through the data layer's accessor. SearchMailboxes builds a
 * query from fixed resource text, two table names resolved by the localizer and the optional
 * filter, and passes each returned row to Select to build a Mailbox. OnInserting and OnUpdating
 * override the base class hooks and send the same field set as named parameters. The insert writes
 * the new key back onto the entity; the update sends Id and Version and hands the affected-row
 * count to CheckVersion. The delete and credential methods each run one command, some inside a
 * caller-supplied transaction and some on their own.
 */
#region Using directives
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System.Text;

#endregion
/// <summary>
/// Binds the generic entity manager base to Mailbox, its list and filter types and the shared
/// DataLayer; every command here goes through GetAccessor().
/// </summary>
internal sealed class MailboxRepository : EntityManagerBase<Mailbox, MailboxList, MailboxFilter, DataLayer>
{

    internal MailboxRepository(DataLayer dl)
        : base(dl)
    {

    }


    /// <summary>
    /// Builds and runs a filtered query. With a null filter no conditions are added, so the result
    /// is whatever the builder's base text selects.
    /// </summary>
    internal MailboxList SearchMailboxes(MailboxFilter filter)
    {
        // The default sort key passed here is the same resource key that Select reads Name from.
        FilterBase.SetSortIsEmpty(filter, ResourceStrings3.GetString(-607873437));

        // The third argument is assembled from fixed resource text and two table names that the
        // data layer's localizer resolves, one for ParentLocalizeType.Model and one for
        // ParentLocalizeType.ClassDef.
        SqlBuilder sb = new SqlBuilder(filter, string.Empty, ResourceStrings3.GetString(-607728162) + this.GetDataLayer().GetLocalizer().GetItemDataTableName(ParentLocalizeType.Model, ResourceStrings3.GetString(-607888629)) + ResourceStrings3.GetString(-607728725) + this.GetDataLayer().GetLocalizer().GetItemDataTableName(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607807369)));
        sb.MappingColumnSeparator = ';';
        // SubSelect is built from the same two localized table names as the builder's base text,
        // so both parts of the query refer to the same Model and ClassDef tables.
        sb.SubSelect = ResourceStrings3.GetString(-607728741) + this.GetDataLayer().GetLocalizer().GetItemDataTableName(ParentLocalizeType.Model, ResourceStrings3.GetString(-607888629)) + ResourceStrings3.GetString(-607729094) + this.GetDataLayer().GetLocalizer().GetItemDataTableName(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607807369)) + ResourceStrings3.GetString(-607729051);
        if (filter != null)
        {
            // Id and Ids are added under the same key, so a single id and a list of ids constrain
            // the same column; Code uses its own key.
            sb.Add(
                ResourceStrings3.GetString(-607823264),
                filter.Id);
            sb.Add(
              ResourceStrings3.GetString(-607823264),
              filter.Ids);
            sb.Add(
              ResourceStrings3.GetString(-607823237),
               filter.Code);

        }
        // Select is passed as the row mapper, and the filter values gathered by Add travel in
        // sb.Parameters alongside sb.Sql.
        return this.GetAccessor().QueryEntityList(sb.Sql, Select, sb.Parameters);

    }

    /// <summary>Retrieve a list of Mailbox.</summary>
    private Mailbox Select(TypeDataReader reader)
    {
        // Maps one row to a Mailbox. The column ids and ReadMaxEmailsInBatch are read with
        // GetNullInteger, so a database NULL becomes a null value on the entity; the other
        // integers use GetInteger. Audit fields are filled last by the base helper.
        Mailbox entity = new Mailbox();
        entity.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));
        entity.Name = reader.GetString(ResourceStrings3.GetString(-607873437));
        entity.Code = reader.GetString(ResourceStrings3.GetString(-607865406));
        entity.Description = reader.GetString(ResourceStrings3.GetString(-607873460));
        entity.Enabled = reader.GetBoolean(ResourceStrings3.GetString(-607906360));
        entity.Version = reader.GetInteger(ResourceStrings3.GetString(-607873410));
        entity.Url = reader.GetString(ResourceStrings3.GetString(-607728219));
        entity.LoginDomain = reader.GetString(ResourceStrings3.GetString(-607729374));
        entity.LoginUserName = reader.GetString(ResourceStrings3.GetString(-607729356));
        entity.LoginPassword = reader.GetString(ResourceStrings3.GetString(-607729384));
        entity.Email = reader.GetString(ResourceStrings3.GetString(-607865589));
        entity.OperationAfter = reader.GetInteger(ResourceStrings3.GetString(-607729300));
        entity.MoveFolderName = reader.GetString(ResourceStrings3.GetString(-607729295));
        entity.ModelDisplayName = reader.GetString(ResourceStrings3.GetString(-607729338));
        entity.ClassDefId = reader.GetInteger(ResourceStrings3.GetString(-607854374));
        entity.ClassDefDisplayName = reader.GetString(ResourceStrings3.GetString(-607729491));
        entity.ColumnIdSubject = reader.GetNullInteger(ResourceStrings3.GetString(-607729481));
        entity.ColumnIdBody = reader.GetNullInteger(ResourceStrings3.GetString(-607729507));
        entity.ColumnIdDateReceived = reader.GetNullInteger(ResourceStrings3.GetString(-607729440));
        entity.ColumnIdFrom = reader.GetNullInteger(ResourceStrings3.GetString(-607729461));
        entity.ColumnIdAttachement = reader.GetNullInteger(ResourceStrings3.GetString(-607729442));
        entity.ColumnIdPriority = reader.GetNullInteger(ResourceStrings3.GetString(-607729608));
        entity.ColumnIdTo = reader.GetNullInteger(ResourceStrings3.GetString(-607729649));
        entity.ColumnIdCC = reader.GetNullInteger(ResourceStrings3.GetString(-607729648));
        entity.Script = reader.GetString(ResourceStrings3.GetString(-607847037));
        entity.ReadMaxEmailsInBatch = reader.GetNullInteger(ResourceStrings3.GetString(-607729567));
        this.ReadAuditFields(entity, reader, true, false);
        return entity;
    }

    /// <summary>
    /// Deletes one mailbox by id outside any transaction and sends the parameter as Id.
    /// </summary>
    internal void DeleteMailbox(int id)
    {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(@"Id", id);
        this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607729588), parameters);

    }
    /// <summary>
    /// Transaction-aware delete with its own command text. A non-null tx runs the command inside
    /// that transaction; a null tx falls back to a standalone execution, so callers may pass null.
    /// </summary>
    internal void DeleteMailboxInTransaction(SqlTransaction tx, Int32 id)
    {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(@"id", id);


        if (tx != null)
        {
            this.GetAccessor().ExecuteNonQueryInTransaction(tx, ResourceStrings3.GetString(-607729755), parameters);
        }
        else
        {
            this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607729755), parameters);
        }



    }

    /// <summary>
    /// Sends 23 insert parameters and sets Creator here. Id and Version are not sent, because the
    /// key comes back from the command.
    /// </summary>
    protected override void OnInserting(SqlTransaction tx, Mailbox entity)
    {

        SqlParameter[] parameters = new SqlParameter[23];
        parameters[0] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), entity.Code);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873437), entity.Name);
        parameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873460), entity.Description);
        parameters[3] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607906360), entity.Enabled);
        parameters[4] = SqlParameterCreator.CreateNVarcharParameter(@"Creator", entity.Creator);
        parameters[5] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607847037), entity.Script);
        parameters[6] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607728219), entity.Url);
        parameters[7] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607729374), entity.LoginDomain);
        parameters[8] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607729356), entity.LoginUserName);
        parameters[9] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607729384), entity.LoginPassword);
        parameters[10] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865589), entity.Email);
        parameters[11] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607729300), entity.OperationAfter);
        parameters[12] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607729295), entity.MoveFolderName);
        parameters[13] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607854374), entity.ClassDefId);
        parameters[14] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729481), entity.ColumnIdSubject);
        parameters[15] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729507), entity.ColumnIdBody);
        parameters[16] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729440), entity.ColumnIdDateReceived);
        parameters[17] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729461), entity.ColumnIdFrom);
        parameters[18] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729442), entity.ColumnIdAttachement);
        parameters[19] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729608), entity.ColumnIdPriority);
        parameters[20] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729649), entity.ColumnIdTo);
        parameters[21] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729648), entity.ColumnIdCC);
        parameters[22] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729567), entity.ReadMaxEmailsInBatch);

        // The scalar result is unboxed as decimal first and then converted, because unboxing an
        // object straight to int fails unless it holds an int. A boxed value of any other type
        // throws InvalidCastException, and a decimal outside the Int32 range throws
        // OverflowException. The new key is written onto the entity, so callers see it after the
        // insert.
        entity.Id = (int)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(tx, ResourceStrings3.GetString(-607729682), parameters, null);


    }

    /// <summary>
    /// Sends the same fields as the insert plus Id and Version, with Modifier in place of Creator.
    /// From index 20 on, the order differs from OnInserting: Id and Version come before ColumnIdTo,
    /// ColumnIdCC and ReadMaxEmailsInBatch. Adding a field means growing the array size of 25 and
    /// checking every index.
    /// </summary>
    protected override void OnUpdating(SqlTransaction tx, Mailbox entity)
    {

        SqlParameter[] parameters = new SqlParameter[25];
        parameters[0] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), entity.Code);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873437), entity.Name);
        parameters[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873460), entity.Description);
        parameters[3] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607906360), entity.Enabled);
        parameters[4] = SqlParameterCreator.CreateNVarcharParameter(@"Modifier", entity.Modifier);
        parameters[5] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607847037), entity.Script);
        parameters[6] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607728219), entity.Url);
        parameters[7] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607729374), entity.LoginDomain);
        parameters[8] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607729356), entity.LoginUserName);
        parameters[9] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607729384), entity.LoginPassword);
        parameters[10] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865589), entity.Email);
        parameters[11] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607729300), entity.OperationAfter);
        parameters[12] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607729295), entity.MoveFolderName);
        parameters[13] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607854374), entity.ClassDefId);
        parameters[14] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729481), entity.ColumnIdSubject);
        parameters[15] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729507), entity.ColumnIdBody);
        parameters[16] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729440), entity.ColumnIdDateReceived);
        parameters[17] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729461), entity.ColumnIdFrom);
        parameters[18] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729442), entity.ColumnIdAttachement);
        parameters[19] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729608), entity.ColumnIdPriority);
        parameters[20] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), entity.Id);
        parameters[21] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607873410), entity.Version);
        parameters[22] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729649), entity.ColumnIdTo);
        parameters[23] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729648), entity.ColumnIdCC);
        parameters[24] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607729567), entity.ReadMaxEmailsInBatch);
        // The row count returned by the update is passed to CheckVersion together with the entity
        // and the name Version. The Version sent at index 21 is the value the entity currently
        // carries.
        this.CheckVersion(this.GetAccessor().ExecuteNonQueryInTransaction(tx, ResourceStrings3.GetString(-607730093), parameters), "Version", entity);


    }


    /// <summary>
    /// Writes the script value, the current person's account name as Modifier and the mailbox id in
    /// one standalone command. No transaction or version value is involved, so this path does not
    /// go through CheckVersion.
    /// </summary>
    internal void UpdateMailboxCredentials(int mailboxId, string script)
    {
        SqlParameter[] parameters = new SqlParameter[3];
        parameters[0] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607910609), script);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter(@"Modifier", this.GetDataLayer().GetPersonAccountName());
        parameters[2] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), mailboxId);

        this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607730567), parameters);

    }
}
