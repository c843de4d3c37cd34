using System.Data.SqlClient;

/// <summary>
/// The IWorkflowSeqRoleDao member that the cache holds under another name.
/// </summary>
sealed partial class WorkflowSeqRoleCache
{
    /// <summary>
    /// Deletes the role links of the workflow.
    /// </summary>
    void IWorkflowSeqRoleDao.LockWorkflowSeqRole(SqlTransaction transaction, int workflowSeqId) { DeleteWorkflowSeqRoleByWfSeqId(transaction, workflowSeqId); }
}
