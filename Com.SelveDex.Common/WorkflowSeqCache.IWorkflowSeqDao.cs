using System.Data.SqlClient;

/// <summary>
/// The IWorkflowSeqDao members that the cache holds under other names.
/// </summary>
internal sealed partial class WorkflowSeqCache
{
    bool IWorkflowSeqDao.IsWorkflowSeqPaused(int id) { return IsWorkflowSeqInUse(id); }
    void IWorkflowSeqDao.PauseWorkflowSeq(SqlTransaction transaction, int id) { CancelLinkedSubRuns(transaction, id); }
}
