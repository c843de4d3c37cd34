/*
 * Reads and writes person deputy records. SearchDeputies builds a filtered select over alias D,
 * adds model-name and deputy-type columns, and maps each row through
 * SelectPersonDeputyFromDataReader. The insert and update overrides send the record fields to
 * stored procedures, and the update result is checked against the row version. Delete, purge and
 * reactivate send only the id and the current user name as Modifier. DeputyExists counts matching
 * records that are still valid, and RecalculateDeputies fills a temp table within the caller's
 * transaction.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Base = Com.SelveDex.Common.Helpers;

internal sealed class PersonDeputyDataAccess : EntityManagerBase<PersonDeputy, PersonDeputyList, PersonDeputyFilter, DataLayer>
{
    /// <summary>
    /// Line break between the parts of the sub-select.
    /// </summary>
    private const string Cn = "\r\n";

    internal PersonDeputyDataAccess(DataLayer dataLayer) : base(dataLayer)
    {
    }

    internal PersonDeputyList SearchDeputies(PersonDeputyFilter filter)
    {
        Base.SqlBuilder sqlBuilder = new Base.SqlBuilder(filter, string.Empty, "D.*");
        // The sub-select adds two columns, ModelName and DeputyTypeValue. DeputyTypeValue comes
        // from the EnumVal row whose ParentEnum is 'Deputy.DeputyType' and whose Val equals
        // D.DeputyType.
        sqlBuilder.SubSelect = Cn + GetDataLayer().GetGlobalizationDataAccess().GetLocalizedColumn(Base.ParentLocalizeType.Model, "Name") + " AS ModelName," +
            Cn + "EnumVal WHERE EnumVal.ParentEnum = 'Deputy.DeputyType' AND EnumVal.Val = D.DeputyType) AS DeputyTypeValue";

        // With a null filter, no conditions are added here.
        if (filter != null)
        {
            sqlBuilder.Add("D.Id = @id", filter.Id);
            sqlBuilder.Add("D.Id = @id", filter.Ids);
            sqlBuilder.Add("D.PersonId = @personId", filter.PersonId);
            if (filter.Filter_OnlyActive)
            {
                // A null DateTo is replaced by the current time, so open-ended records count as
                // active. A record from yesterday with no DateTo matches, but one whose DateTo was
                // yesterday does not.
                sqlBuilder.AddSql("GetDate() BETWEEN D.DateFrom AND ISNULL(D.DateTo, GetDate())");
            }
        }

        // Each result row is turned into an entity by SelectPersonDeputyFromDataReader.
        return GetAccessor().QueryEntityList(sqlBuilder.Sql, SelectPersonDeputyFromDataReader, sqlBuilder.Parameters);
    }

    private PersonDeputy SelectPersonDeputyFromDataReader(Base.TypeDataReader rdr)
    {
        PersonDeputy item = new PersonDeputy();
        item.Id = rdr.GetInteger("Id");
        // The result must contain PersonName, PersonValidityDate, DeputyPersonName and
        // DeputyValidityDate, together with the person ids.
        item.Person = PersonInfo.Create(rdr.GetNullInteger("PersonId"), rdr.GetString("PersonName"), rdr.GetNullDateTime("PersonValidityDate"));
        item.DeputyPerson = PersonInfo.Create(rdr.GetNullInteger("DeputyPersonId"), rdr.GetString("DeputyPersonName"), rdr.GetNullDateTime("DeputyValidityDate"));
        item.DateFrom = rdr.GetDateTime("DateFrom");
        item.DateTo = rdr.GetNullDateTime("DateTo");
        item.Note = rdr.GetString("Note");
        item.ModelId = rdr.GetNullInteger("ModelId");
        item.ModelName = rdr.GetString("ModelName");
        item.DeputyType = rdr.GetInteger("DeputyType");
        item.WorkflowId = rdr.GetNullInteger("WorkflowId");
        item.Version = rdr.GetInteger("Version");

        // The audit columns are read by the shared base-class routine.
        ReadAuditFields(item, rdr, true, true);

        return item;
    }

    internal void DeleteDeputy(int id)
    {
        SqlParameter[] prm =
        {
            Base.SqlParameterCreator.CreateIntParameter("PersonDeputyId", id),
            Base.SqlParameterCreator.CreateNVarcharParameter("Modifier", GetDataLayer().GetCurrentUserName())
        };
        // This runs without a transaction. DeleteDeputyInTransaction below sends the same two
        // parameters on the caller's transaction.
        GetAccessor().ExecuteNonQuery("usp_PersonDeputy_UA", prm);
    }

    internal void DeleteDeputyInTransaction(SqlTransaction sqlTran, int id)
    {
        SqlParameter[] prm =
        {
            Base.SqlParameterCreator.CreateIntParameter("PersonDeputyId", id),
            Base.SqlParameterCreator.CreateNVarcharParameter("Modifier", GetDataLayer().GetCurrentUserName())
        };
        GetAccessor().ExecuteNonQueryInTransaction(sqlTran, ResourceStrings3.GetString(-607761381), prm);
    }

    internal void PurgeDeputy(SqlTransaction sqlTran, int id)
    {
        SqlParameter[] prm =
        {
            Base.SqlParameterCreator.CreateIntParameter("PersonDeputyId", id),
            Base.SqlParameterCreator.CreateNVarcharParameter("Modifier", GetDataLayer().GetCurrentUserName())
        };
        // Like the delete methods, this sends only the id and the Modifier, on the caller's
        // transaction.
        GetAccessor().ExecuteNonQueryInTransaction(sqlTran, "usp_PersonDeputy_U_PN", prm);
    }

    internal void ReactivateDeputy(SqlTransaction sqlTran, int id)
    {
        SqlParameter[] prm =
        {
            Base.SqlParameterCreator.CreateIntParameter("PersonDeputyId", id),
            Base.SqlParameterCreator.CreateNVarcharParameter("Modifier", GetDataLayer().GetCurrentUserName())
        };
        GetAccessor().ExecuteNonQueryInTransaction(sqlTran, "usp_PersonDeputy_U_UNA", prm);
    }

    protected override void OnInserting(SqlTransaction sqlTran, PersonDeputy item)
    {
        // The insert procedure returns the new Id as its scalar result. That result is unboxed as
        // decimal before being narrowed to int, so it must come back as a decimal value.
        SqlParameter[] prm =
        {
            Base.SqlParameterCreator.CreateNullIntParameter("PersonId", item.Person),
            Base.SqlParameterCreator.CreateNullIntParameter("DeputyPersonId", item.DeputyPerson),
            Base.SqlParameterCreator.CreateDateTimeParameter("DateFrom", item.DateFrom),
            Base.SqlParameterCreator.CreateNullDateTimeParameter("DateTo", item.DateTo),
            Base.SqlParameterCreator.CreateNVarcharParameter("Note", item.Note),
            Base.SqlParameterCreator.CreateNullIntParameter("ModelId", item.ModelId),
            Base.SqlParameterCreator.CreateIntParameter("DeputyType", item.DeputyType),
            Base.SqlParameterCreator.CreateNullIntParameter("WorkflowId", item.WorkflowId),
            Base.SqlParameterCreator.CreateNVarcharParameter("Creator", item.Creator)
        };

        //Выполнение запроса
        item.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(sqlTran, "usp_PersonDeputy_I", prm, null);
    }

    protected override void OnUpdating(SqlTransaction sqlTran, PersonDeputy item)
    {
        SqlParameter[] prm =
        {
            Base.SqlParameterCreator.CreateNullIntParameter("PersonId", item.Person),
            Base.SqlParameterCreator.CreateNullIntParameter("DeputyPersonId", item.DeputyPerson),
            Base.SqlParameterCreator.CreateDateTimeParameter("DateFrom", item.DateFrom),
            Base.SqlParameterCreator.CreateNullDateTimeParameter("DateTo", item.DateTo),
            Base.SqlParameterCreator.CreateNVarcharParameter("Note",item.Note),
            Base.SqlParameterCreator.CreateNullIntParameter("ModelId", item.ModelId),
            Base.SqlParameterCreator.CreateIntParameter("DeputyType", item.DeputyType),
            Base.SqlParameterCreator.CreateNullIntParameter("WorkflowId", item.WorkflowId),
            Base.SqlParameterCreator.CreateNVarcharParameter("Modifier", item.Modifier),
            Base.SqlParameterCreator.CreateIntParameter("Id", item.Id),
            Base.SqlParameterCreator.CreateIntParameter("Version", item.Version)
        };

        // The update's affected-row count is passed to CheckVersion together with the item. The
        // Version value sent in the parameters therefore decides which result the base class sees.
        CheckVersion(GetAccessor().ExecuteNonQueryInTransaction(sqlTran, "usp_PersonDeputy_U", prm), "Version", item);
    }

    /// <summary>
    /// Exists
    /// </summary>
    internal bool DeputyExists(int personId, int deputyPersonId, int modelId, int excludeId)
    {
        // A row matches when personId is on either side of it, deputyPersonId is also on either
        // side, ModelId and ExcludeId are equal, and DateTo is null or not yet past. For personId
        // 5 and deputyPersonId 7, a row with PersonId 7 and DeputyPersonId 5 counts as well.
        string query = @"SELECT COUNT (*) FROM [PersonDeputy] a
WHERE ([PersonId] = @PersonId or a.DeputyPersonId = @PersonId)
AND @DeputyPersonId IN (a.PersonId, a.DeputyPersonId)
AND [ModelId] = @ModelId
AND [ExcludeId] = @ExcludeId
AND (a.[DateTo] IS NULL OR a.[DateTo] >= GETDATE())";
        SqlParameter[] prm =
            {
                Base.SqlParameterCreator.CreateIntParameter("PersonId",personId),
                Base.SqlParameterCreator.CreateIntParameter("DeputyPersonId",deputyPersonId),
                Base.SqlParameterCreator.CreateIntParameter("ModelId",modelId),
                Base.SqlParameterCreator.CreateIntParameter("ExcludeId",excludeId)
            };

        // The method returns true as soon as at least one such row exists.
        return (int)(GetAccessor().ExecuteScalar(query, prm)) > 0;
    }

    /// <param name="sqlTran">sqlTran</param>
    internal void RecalculateDeputies(SqlTransaction sqlTran)
    {
        // SELECT DISTINCT INTO creates a session-scoped temp table of unique PersonId and
        // SourceUserId pairs on the transaction's connection. Later statements on that connection
        // can read it, but a second run on the same connection fails while the table still exists.
        string query =
		    @"SELECT DISTINCT A.PersonId AS SourcePersonId
        , A.SourceUserId
        INTO #SourcePersonListForAssociateUserBySourcePersonId
        FROM dbo.udfGetPersonDeputyAssociatedUserList() A";
        GetAccessor().ExecuteNonQueryInTransaction(sqlTran, query, null);
    }
}
