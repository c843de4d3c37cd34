using System.Collections.Generic;
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Caches the unfiltered content page list; filtered reads go straight to the data access, and
/// every change drops the cache.
/// </summary>
internal sealed class ContentPageCache : IContentPageRepository, IInitializable
{
    private ContentPageDataAccess dataAccess;
    private ContentPageList contentPages;

    public ContentPageCache(ContentPageDataAccess dataAccess)
    {
        this.dataAccess = dataAccess;
    }

    public void Initialize()
    {
        contentPages = null;
    }

    public ContentPageList ListContentPages()
    {
        return ListContentPagesInTransaction(null);
    }

    /// <summary>
    /// A call with a transaction bypasses and does not refresh the cache.
    /// </summary>
    public ContentPageList ListContentPagesInTransaction(SqlTransaction transaction)
    {
        ContentPageList result = contentPages;
        if (result == null || transaction != null)
        {
            result = dataAccess.SelectByFilter(transaction, null);
            if (transaction == null) { contentPages = result; contentPages.SetReadOnly(true); }
        }
        return result;
    }

    public ContentPageList ListContentPagesByFilter(SqlTransaction transaction, ContentPageFilter filter)
    {
        return dataAccess.SelectByFilter(transaction, filter);
    }

    public void DeleteContentPageById(SqlTransaction transaction, int id)
    {
        dataAccess.DeleteById(transaction, id);
        Initialize();
    }

    /// <summary>
    /// Deletes the content pages of the model.
    /// </summary>
    public void ArchiveContentPage(SqlTransaction transaction, int modelId)
    {
        dataAccess.DeleteByModelId(transaction, modelId);
        Initialize();
    }

    public void SaveContentPageEntity(SqlTransaction transaction, EntityBase entity)
    {
        dataAccess.Save(transaction, entity);
        Initialize();
    }

    public void SaveContentPageWithoutTransaction(EntityBase entity)
    {
        dataAccess.Save(entity);
        Initialize();
    }

    /// <summary>
    /// Sets the code of the page.
    /// </summary>
    public void RenameContentPage(int id, string code)
    {
        dataAccess.ChangeCode(id, code);
        Initialize();
    }

    public void SetContentPageLabel(int id, LocalizeString title)
    {
        dataAccess.SaveTitle(id, title);
        Initialize();
    }

    /// <summary>
    /// The zones that hold web parts of the page.
    /// </summary>
    public List<int> ListContentPageIds(int contentPageId)
    {
        return dataAccess.GetWebPartZones(contentPageId);
    }
}
