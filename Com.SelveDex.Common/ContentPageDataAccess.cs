/*
 * Reads and writes content page rows and joins the owning model's name for display. SelectByFilter
 * turns a filter into a WHERE clause, a sort order and a page of the result. The overridden insert
 * and update hooks write the row and then the title's language rows, both through the caller's
 * transaction, and updates use Version for optimistic concurrency. Deletion clears a page's
 * language rows before removing the page row. ChangeCode and SaveTitle write single columns
 * outside any transaction and set Modified and Modifier themselves.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Data access for content pages (table ContentPage). The title column holds the texts of every
/// language; its language rows are written through the localizer.
/// </summary>
internal sealed class ContentPageDataAccess : EntityManagerBase<ContentPage, ContentPageList, ContentPageFilter, DataLayer>
{
    /// <summary>
    /// The LEFT JOIN keeps pages that have no model; for those pages ModelDisplayText is NULL. The
    /// WHERE clause and the ORDER BY are appended to this text, which is why the filter conditions
    /// name columns with the CP alias.
    /// </summary>
    private const string SelectSql = "SELECT CP.Id, CP.ModelId, M.Name AS ModelDisplayText, CP.Code, CP.Title, CP.HideMenu, CP.HideOGTemplate, CP.Type, CP.ShowInDefaultMenu, CP.ImageUrl, CP.Script, CP.ScriptFlag, CP.InfoDescription, CP.PageDesign, CP.MobilePageDesign, CP.Created, CP.Creator, CP.Modified, CP.Modifier, CP.Version FROM ContentPage CP LEFT JOIN Model M ON M.Id = CP.ModelId";

    /// <summary>
    /// These are the sort keys passed to FilterQuery.OrderBy together with the sort the filter asks
    /// for. ModelDisplayText is the alias from the joined model, not a column of ContentPage.
    /// </summary>
    private static readonly string[] SortColumns = { "Id", "Code", "Title", "Type", "ModelDisplayText", "Created", "Modified" };

    internal ContentPageDataAccess(DataLayer dl) : base(dl)
    {
    }

    /// <summary>
    /// With a null filter, every page is returned, ordered by code and then by id; this is how the
    /// cache loads its full list. The transaction is passed on to the query, so the read runs on
    /// that transaction's connection.
    /// </summary>
    internal ContentPageList SelectByFilter(SqlTransaction transaction, ContentPageFilter filter)
    {
        FilterQuery query = new FilterQuery();
        if (filter != null)
        {
            query.Add("CP.Id", filter.Id);
            query.Add("CP.Id", filter.Ids);
            query.Add("CP.ModelId", filter.ModelId);
            query.Add("CP.ModelId", filter.ModelIds);
            query.AddExactly("CP.Code", filter.Code);
            // WithoutModel adds a test that CP.ModelId is NULL, so it selects the pages that no
            // model owns. For those rows the joined model name is NULL as well.
            if (filter.WithoutModel)
                query.AddIsNull("CP.ModelId");
        }
        // The SQL is put together as the base select, then the WHERE built above, then the ORDER
        // BY. A null filter requests no sort, so the third argument, CP.Code then CP.Id, gives the
        // order.
        string sql = SelectSql + query.Where + FilterQuery.OrderBy(filter == null ? null : filter.Filter_Sort, SortColumns, "CP.Code, CP.Id");
        ContentPageList list = GetAccessor().QueryEntityListInTransaction(transaction, sql, ReadContentPage, query.Parameters);
        // Paging is applied to the list that has already been read, so the whole filtered result
        // is loaded before one page is taken from it.
        return FilterQuery.Page(list, filter);
    }

    /// <summary>
    /// Maps one result row to a page. ModelId, Created and Modified may be NULL, so they use the
    /// nullable getters.
    /// </summary>
    private ContentPage ReadContentPage(TypeDataReader reader)
    {
        ContentPage item = new ContentPage();
        item.Id = reader.GetInteger("Id");
        item.ModelId = reader.GetNullInteger("ModelId");
        // The model name goes through LocalizeString.GetActualLocalize before it is shown, while
        // the title below keeps its raw stored form.
        item.ModelDisplayText = LocalizeString.GetActualLocalize(reader.GetString("ModelDisplayText"));
        item.Code = reader.GetString("Code");
        // Title_Loc holds the raw multi-language column. Writes send Title_Loc to the column and
        // Title_Ls to the localizer's language rows.
        item.Title_Loc = reader.GetString("Title");
        item.HideMenu = reader.GetBoolean("HideMenu");
        item.HideOGTemplate = reader.GetBoolean("HideOGTemplate");
        item.Type = reader.GetInteger("Type");
        item.ShowInDefaultMenu = reader.GetBoolean("ShowInDefaultMenu");
        item.ImageUrl = reader.GetString("ImageUrl");
        item.Script = reader.GetString("Script");
        item.ScriptFlag = reader.GetString("ScriptFlag");
        item.InfoDescription = reader.GetString("InfoDescription");
        item.PageDesign = reader.GetString("PageDesign");
        item.MobilePageDesign = reader.GetString("MobilePageDesign");
        item.Version = reader.GetInteger("Version");
        item.Created = reader.GetNullDateTime("Created");
        item.Creator = reader.GetString("Creator");
        item.Modified = reader.GetNullDateTime("Modified");
        item.Modifier = reader.GetString("Modifier");
        return item;
    }

    /// <summary>
    /// These are the value parameters shared by insert and update. Each caller adds its own audit,
    /// Id and Version parameters, and SqlClient binds parameters by name, so their order in the
    /// array does not matter.
    /// </summary>
    private SqlParameter[] GetValueParameters(ContentPage entity)
    {
        return new SqlParameter[] {
            SqlParameterCreator.CreateNullIntParameter("@ModelId", entity.ModelId),
            SqlParameterCreator.CreateNVarcharParameter("@Code", entity.Code),
            SqlParameterCreator.CreateNVarcharParameter("@Title", entity.Title_Loc),
            SqlParameterCreator.CreateBitParameter("@HideMenu", entity.HideMenu),
            SqlParameterCreator.CreateBitParameter("@HideOGTemplate", entity.HideOGTemplate),
            SqlParameterCreator.CreateIntParameter("@Type", entity.Type),
            SqlParameterCreator.CreateBitParameter("@ShowInDefaultMenu", entity.ShowInDefaultMenu),
            SqlParameterCreator.CreateNVarcharParameter("@ImageUrl", entity.ImageUrl),
            SqlParameterCreator.CreateNVarcharParameter("@Script", entity.Script),
            SqlParameterCreator.CreateNVarcharParameter("@ScriptFlag", entity.ScriptFlag),
            SqlParameterCreator.CreateNVarcharParameter("@InfoDescription", entity.InfoDescription),
            SqlParameterCreator.CreateNVarcharParameter("@PageDesign", entity.PageDesign),
            SqlParameterCreator.CreateNVarcharParameter("@MobilePageDesign", entity.MobilePageDesign)
        };
    }

    protected override void OnInserting(SqlTransaction transaction, ContentPage entity)
    {
        List<SqlParameter> prms = new List<SqlParameter>(GetValueParameters(entity));
        // Created.Value throws if Created is null, so the entity must already carry its creation
        // time when it reaches this hook.
        prms.Add(SqlParameterCreator.CreateDateTimeParameter("@Created", entity.Created.Value));
        prms.Add(SqlParameterCreator.CreateNVarcharParameter("@Creator", entity.Creator));
        // The insert starts Version at 1 and returns the new identity in the same batch.
        // SCOPE_IDENTITY reads only identities made in this scope, so a trigger that inserts into
        // another table does not change the value returned.
        object id = GetAccessor().ExecuteScalarInTransactionWithInfo(transaction,
            "INSERT INTO ContentPage (ModelId, Code, Title, HideMenu, HideOGTemplate, Type, ShowInDefaultMenu, ImageUrl, Script, ScriptFlag, InfoDescription, PageDesign, MobilePageDesign, Created, Creator, Version) VALUES (@ModelId, @Code, @Title, @HideMenu, @HideOGTemplate, @Type, @ShowInDefaultMenu, @ImageUrl, @Script, @ScriptFlag, @InfoDescription, @PageDesign, @MobilePageDesign, @Created, @Creator, 1); SELECT CAST(SCOPE_IDENTITY() AS int)",
            prms.ToArray(), null);
        // The id has to be set before the language rows are saved, because those rows are keyed by
        // it.
        entity.Id = Convert.ToInt32(id);
        // The false value means no old rows are deleted first, since a new page has no language
        // rows yet.
        GetDataLayer().GetLocalizer().SaveLocalize(transaction, entity.Id, ParentLocalizeType.ContentPage, entity.Title_Ls, false);
    }

    /// <summary>
    /// A stale Version matches no row, which CheckVersion reports.
    /// </summary>
    protected override void OnUpdating(SqlTransaction transaction, ContentPage entity)
    {
        List<SqlParameter> prms = new List<SqlParameter>(GetValueParameters(entity));
        // Modified.Value throws if Modified is null, so the entity must carry its modification
        // time before the update.
        prms.Add(SqlParameterCreator.CreateDateTimeParameter("@Modified", entity.Modified.Value));
        prms.Add(SqlParameterCreator.CreateNVarcharParameter("@Modifier", entity.Modifier));
        prms.Add(SqlParameterCreator.CreateIntParameter("@Id", entity.Id));
        prms.Add(SqlParameterCreator.CreateIntParameter("@Version", entity.Version));
        // The WHERE matches only while the stored Version still equals the one this copy was read
        // with. The SET then raises Version, so another copy that holds the old number matches no
        // row.
        int rows = GetAccessor().ExecuteNonQueryInTransaction(transaction,
            "UPDATE ContentPage SET ModelId = @ModelId, Code = @Code, Title = @Title, HideMenu = @HideMenu, HideOGTemplate = @HideOGTemplate, Type = @Type, ShowInDefaultMenu = @ShowInDefaultMenu, ImageUrl = @ImageUrl, Script = @Script, ScriptFlag = @ScriptFlag, InfoDescription = @InfoDescription, PageDesign = @PageDesign, MobilePageDesign = @MobilePageDesign, Modified = @Modified, Modifier = @Modifier, Version = Version + 1 WHERE Id = @Id AND Version = @Version",
            prms.ToArray());
        CheckVersion(rows, "ContentPage", entity);
        // The true value replaces the page's existing language rows with the texts in Title_Ls.
        GetDataLayer().GetLocalizer().SaveLocalize(transaction, entity.Id, ParentLocalizeType.ContentPage, entity.Title_Ls, true);
    }

    internal void DeleteById(SqlTransaction transaction, int id)
    {
        // The language rows are removed first, by saving a null text with delete set; the page row
        // is deleted afterwards.
        GetDataLayer().GetLocalizer().SaveLocalize(transaction, id, ParentLocalizeType.ContentPage, null, true);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE FROM ContentPage WHERE Id = @Id",
            SqlParameterCreator.CreateIntParameter("@Id", id));
    }

    /// <summary>
    /// Deletes the content pages of a model.
    /// </summary>
    internal void DeleteByModelId(SqlTransaction transaction, int modelId)
    {
        // The ids are collected first so that each page goes through DeleteById and loses its
        // language rows. A single DELETE by ModelId would not reach those rows.
        List<int> ids = GetAccessor().QueryIntegersInTransaction(transaction, "SELECT Id FROM ContentPage WHERE ModelId = @ModelId", "Id",
            SqlParameterCreator.CreateIntParameter("@ModelId", modelId));
        foreach (int id in ids)
            DeleteById(transaction, id);
    }

    internal void ChangeCode(int id, string code)
    {
        // This update leaves Version unchanged. Modified comes from the local clock and Modifier
        // from the logged-in user.
        GetAccessor().ExecuteNonQuery("UPDATE ContentPage SET Code = @Code, Modified = @Modified, Modifier = @Modifier WHERE Id = @Id",
            SqlParameterCreator.CreateNVarcharParameter("@Code", code),
            SqlParameterCreator.CreateDateTimeParameter("@Modified", DateTime.Now),
            SqlParameterCreator.CreateNVarcharParameter("@Modifier", GetDataLayer().GetLoginUser()),
            SqlParameterCreator.CreateIntParameter("@Id", id));
    }

    /// <summary>
    /// Stores a new title and replaces its language rows.
    /// </summary>
    internal void SaveTitle(int id, LocalizeString title)
    {
        // The column stores the combined text that BuildLocalizedText produces; a null title
        // writes NULL.
        GetAccessor().ExecuteNonQuery("UPDATE ContentPage SET Title = @Title, Modified = @Modified, Modifier = @Modifier WHERE Id = @Id",
            SqlParameterCreator.CreateNVarcharParameter("@Title", title == null ? null : title.BuildLocalizedText()),
            SqlParameterCreator.CreateDateTimeParameter("@Modified", DateTime.Now),
            SqlParameterCreator.CreateNVarcharParameter("@Modifier", GetDataLayer().GetLoginUser()),
            SqlParameterCreator.CreateIntParameter("@Id", id));
        // The language rows are then replaced, also outside a transaction, as a second write
        // separate from the column update.
        GetDataLayer().GetLocalizer().SaveLocalize(null, id, ParentLocalizeType.ContentPage, title, true);
    }

    /// <summary>
    /// The zones that hold web parts of the page.
    /// </summary>
    internal List<int> GetWebPartZones(int contentPageId)
    {
        // Collects the distinct zone numbers of the page's web parts in order of first appearance.
        // For example, web parts in zones 2, 1 and 2 give [2, 1], and a page with no web parts
        // gives an empty list.
        List<int> zones = new List<int>();
        foreach (WPBase webPart in GetDataLayer().WebPartRepository.GetWebPartsByPage(contentPageId))
        {
            if (!zones.Contains(webPart.WpZone))
                zones.Add(webPart.WpZone);
        }
        return zones;
    }
}
