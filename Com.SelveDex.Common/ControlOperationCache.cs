using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Caches the unfiltered control operation list; filtered reads go straight to the data access,
/// and every change drops the cache.
/// </summary>
internal sealed class ControlOperationCache : IControlOperationRepository, IInitializable
{
    private ControlOperationDataAccess dataAccess;
    private ControlOperationList controlOperations;

    public ControlOperationCache(ControlOperationDataAccess dataAccess)
    {
        this.dataAccess = dataAccess;
    }

    public void Initialize()
    {
        controlOperations = null;
    }

    public ControlOperationList ListControlOperations()
    {
        return ListControlOperationsInTransaction(null);
    }

    /// <summary>
    /// A call with a transaction bypasses and does not refresh the cache.
    /// </summary>
    public ControlOperationList ListControlOperationsInTransaction(SqlTransaction transaction)
    {
        ControlOperationList result = controlOperations;
        if (result == null || transaction != null)
        {
            ControlOperationFilter filter = new ControlOperationFilter();
            filter.Filter_LoadSubEntity = true;
            result = dataAccess.SelectByFilter(transaction, filter);
            if (transaction == null) { controlOperations = result; controlOperations.SetReadOnly(true); }
        }
        return result;
    }

    public ControlOperationList ListControlOperationsByFilter(SqlTransaction transaction, ControlOperationFilter filter)
    {
        return dataAccess.SelectByFilter(transaction, filter);
    }

    public void DeleteControlOperationById(int id)
    {
        dataAccess.DeleteById(null, id);
        Initialize();
    }

    /// <summary>
    /// Deletes the operations of the class definition.
    /// </summary>
    public void DeleteControlOperation(SqlTransaction transaction, int classDefId)
    {
        dataAccess.DeleteByClassDefId(transaction, classDefId);
        Initialize();
    }

    /// <summary>
    /// Deletes the operations of the query.
    /// </summary>
    public void ArchiveControlOperation(SqlTransaction transaction, int queryId)
    {
        dataAccess.DeleteByQueryId(transaction, queryId);
        Initialize();
    }

    /// <summary>
    /// Deletes the operations that run the import.
    /// </summary>
    public void ResetControlOperation(SqlTransaction transaction, int importId)
    {
        dataAccess.DeleteByImportId(transaction, importId);
        Initialize();
    }

    /// <summary>
    /// Deletes the operations that run the export.
    /// </summary>
    public void RemoveControlOperation(SqlTransaction transaction, int exportId)
    {
        dataAccess.DeleteByExportId(transaction, exportId);
        Initialize();
    }

    /// <summary>
    /// Deletes the operations of the content page.
    /// </summary>
    public void ClearControlOperations(SqlTransaction transaction, int contentPageId)
    {
        dataAccess.DeleteByContentPageId(transaction, contentPageId);
        Initialize();
    }

    /// <summary>
    /// Deletes the operations that open the data scheme.
    /// </summary>
    public void LockControlOperation(SqlTransaction transaction, int dataSchemeId)
    {
        dataAccess.DeleteByDataSchemeId(transaction, dataSchemeId);
        Initialize();
    }

    public void SaveControlOperationEntity(SqlTransaction transaction, EntityBase entity)
    {
        dataAccess.Save(transaction, entity);
        Initialize();
    }

    public void SaveControlOperationWithoutTransaction(EntityBase entity)
    {
        dataAccess.Save(entity);
        Initialize();
    }

    /// <summary>
    /// Sets the code of the operation.
    /// </summary>
    public void RenameControlOperation(int id, string code)
    {
        dataAccess.ChangeCode(id, code);
        Initialize();
    }

    public void SetControlOperationLabel(int id, LocalizeString text, ParentLocalizeType parentLocalizeType)
    {
        dataAccess.SaveLocalizedText(id, text, parentLocalizeType);
        Initialize();
    }
}
