/*
 * Keeps one lazily loaded, read-only copy of the unfiltered link list from the repository and
 * drops it after each write. GetModelClassDefLinks fills the copy on first use; the save, delete,
 * activate and lock calls each pass through to the repository first and then clear the copy
 * through Initialize, so the next read queries the repository again.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Microsoft.ApplicationBlocks.Data;

internal sealed class ModelClassDefLinkCache : IModelClassDefLinkDao, IInitializable // 本地 cache 功能
{
    #region 本地 Cache

    private ModelClassDefLinkRepository _repository;

    //本地暫存 _modelClassDefLinkList
    private ModelClassDefLinkList _modelClassDefLinkList;

    public ModelClassDefLinkCache(ModelClassDefLinkRepository repository)
    {
        _repository = repository;
    }

    //1. Get
    public ModelClassDefLinkList GetModelClassDefLinks()
    {
        // Null means either never loaded or cleared by a write; until then every caller gets the
        // same instance.
        if (_modelClassDefLinkList == null)
        {
            _modelClassDefLinkList = GetModelClassDefLinksByFilter(null);
            // Marked read-only because the one cached instance is handed to all callers.
            _modelClassDefLinkList.SetReadOnly(true);
        }

        return _modelClassDefLinkList;
    }

    public ModelClassDefLinkList GetModelClassDefLinksByFilter(ModelClassDefLinkFilter filter)
    {
        // Filtered results skip the cached copy and are not marked read-only.
        return _repository.GetList(filter);
    }

    //2. Delete

    public void DeleteModelClassDefLink(SqlTransaction transaction, int id)
    {
        _repository.DeleteById(transaction, id);
        // The copy is cleared only after the repository call returns; if that call throws, the old
        // copy stays.
        Initialize();
    }

    public void DeleteModelClassDefLink(int id)
    {
        _repository.Delete(id);
        Initialize();
    }

    #endregion

    //3. 外部呼叫 method

    public void Initialize() //清除本地暫存
    {
        // Clearing is all that is needed, because the next GetModelClassDefLinks call reloads the
        // list.
        _modelClassDefLinkList = null;
    }

    public void SaveModelClassDefLink(SqlTransaction transaction, EntityBase entity)
    {
        _repository.Save(transaction, entity);
        Initialize();
    }

    public void ActivateModelClassDefLink(SqlTransaction transaction, int id)
    {
        _repository.RemoveById(transaction, id);
        Initialize();
    }

    public void LockModelClassDefLink(SqlTransaction transaction, int id)
    {
        _repository.RemoveByKey(transaction, id);
        Initialize();
    }
}
