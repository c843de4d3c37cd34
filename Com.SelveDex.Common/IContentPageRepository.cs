/*
 * Declares storage for content pages: listing all, by filter or within a transaction, and
 * deleting, archiving, saving, renaming and relabelling pages. It can also return the integer ids
 * tied to an application id. ListContentPages, SaveContentPageWithoutTransaction, the rename, the
 * label and the id listing take no SqlTransaction.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal interface IContentPageRepository
{
    ContentPageList ListContentPages();
    ContentPageList ListContentPagesInTransaction(SqlTransaction transaction);
    void DeleteContentPageById(SqlTransaction transaction, int id);
    void ArchiveContentPage(SqlTransaction transaction, int id);
    ContentPageList ListContentPagesByFilter(SqlTransaction transaction, ContentPageFilter filter);
    void SaveContentPageEntity(SqlTransaction transaction, EntityBase entity);
    void SaveContentPageWithoutTransaction(EntityBase entity);
    void RenameContentPage(int applicationId, string name);
    void SetContentPageLabel(int applicationId, LocalizeString captionName);
    List<int> ListContentPageIds(int applicationId);
}
