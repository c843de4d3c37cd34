/*
 * Keeps the unfiltered workflow property list loaded from the data access and shares it among
 * callers. Any save, delete, default-value change or move clears it through Initialize. Filtered
 * reads always query the data access in the caller's transaction and never touch the cached list.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

/// <summary>
/// Caches the full workflow property list; filtered reads go straight to the data access, and
/// every change drops the cache.
/// </summary>
internal sealed class WorkflowSeqPropertyCache : IWorkflowSeqPropertyDao, IInitializable
{
    private WorkflowSeqPropertyDataAccess dataAccess;
    private WorkflowSeqPropertyList properties;

    public WorkflowSeqPropertyCache(WorkflowSeqPropertyDataAccess dataAccess)
    {
        this.dataAccess = dataAccess;
    }

    public void Initialize()
    {
        properties = null;
    }

    public WorkflowSeqPropertyList GetWorkflowSeqProperties()
    {
        if (properties == null)
        {
            // Null transaction and null filter load the whole list; it is marked read-only because
            // every caller shares it.
            properties = dataAccess.SelectProperties(null, null);
            properties.SetReadOnly(true);
        }
        return properties;
    }

    public WorkflowSeqPropertyList GetWorkflowSeqPropertiesByFilter(SqlTransaction transaction, WorkflowSeqPropertyFilter filter)
    {
        return dataAccess.SelectProperties(transaction, filter);
    }

    public void SaveWorkflowSeqProperty(SqlTransaction transaction, EntityBase entity)
    {
        // The cache is cleared only after the write returns, so if the write throws, the old
        // cached list stays.
        dataAccess.Save(transaction, entity);
        Initialize();
    }

    public void DeleteWorkflowSeqProperty(int id)
    {
        dataAccess.DeleteById(id);
        Initialize();
    }

    /// <summary>
    /// Sets the default value of the property.
    /// </summary>
    public void RenameWorkflowSeqProperty(int id, string value)
    {
        dataAccess.SetDefaultValue(id, value);
        Initialize();
    }

    public void MoveWorkflowSeqProperty(SqlTransaction transaction, int workflowSeqVersionId, int workflowSeqRunId)
    {
        dataAccess.MoveProperty(transaction, workflowSeqVersionId, workflowSeqRunId);
        Initialize();
    }
}
