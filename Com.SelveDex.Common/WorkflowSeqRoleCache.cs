/*
 * Caches the full workflow sequence role list read from WorkflowSeqRoleRepository. Reads made
 * without a transaction reuse or fill the read-only cache, and reads inside a transaction query
 * again each time. Each write method calls the repository first and then Initialize, so the next
 * plain read reloads.
 */
#region using


using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Helpers;
using System.Data.SqlClient;

#endregion

sealed partial class WorkflowSeqRoleCache : IWorkflowSeqRoleDao, IInitializable
{
	private WorkflowSeqRoleRepository _dl;
	private WorkflowSeqRoleList _list;

	public WorkflowSeqRoleCache( WorkflowSeqRoleRepository dl)
	{
		this._dl = dl;
	}
    #region IWorkflowSeqRoleDao Members

    public WorkflowSeqRoleList GetWorkflowSeqRoles(SqlTransaction tran)
    {
        WorkflowSeqRoleList buffer = _list;

        // Example: with a list cached and a non-null tran, the repository is queried and its
        // result returned, but _list is kept. Rows read inside an open transaction therefore never
        // reach other callers.
        if ((buffer == null) || (tran != null))
        {
            buffer = GetWorkflowSeqRolesByFilter(tran, null);

            if (tran == null)
            {
                _list = buffer;
                _list.SetReadOnly(true);
            }
        }

        return buffer;
    }

	public void Initialize()
	{
		_list	= null;
	}

    public void DeleteWorkflowSeqRole(SqlTransaction tran, int parent_id)
    {
        _dl.DeleteWorkflowSeqRole(tran, parent_id);
        // As with every write here, a repository call that throws skips Initialize and leaves the
        // cached list in place.
        Initialize();
    }

    public WorkflowSeqRoleList GetWorkflowSeqRolesByFilter(SqlTransaction tran, WorkflowSeqRoleFilter filter)
    {
        return _dl.SearchWorkflowSeqRoles(tran, filter);
    }

    public void SaveWorkflowSeqRole(SqlTransaction tran, EntityBase entity)
    {
        _dl.Save(tran, entity);
        Initialize();
    }
    public void SaveWorkflowSeqRole(EntityBase entity)
    {
        _dl.Save(entity);
        Initialize();
    }


    public void SetWorkflowSeqRoleFlag(SqlTransaction tran, WorkflowSeqRole entity, bool bChangeModify) 
    {
        _dl.SaveWorkflowSeqRole(tran, entity, bChangeModify);
        Initialize();
    }

	public void UnlockWorkflowSeqRole(System.Data.SqlClient.SqlTransaction tran, int fkWfRoleId)
	{
        _dl.DeleteWorkflowSeqRolesByRole(tran, fkWfRoleId);
        Initialize();
	}

	public void DeleteWorkflowSeqRoleByWfSeqId(System.Data.SqlClient.SqlTransaction tran, int fkWfSeqId)
	{
        _dl.DeleteWorkflowSeqRolesByWorkflowSeq(tran, fkWfSeqId);
        Initialize();
	}

	public void ActivateWorkflowSeqRole(System.Data.SqlClient.SqlTransaction tran, int FkProcessDefID)
	{
        _dl.DeleteWorkflowSeqRolesByModel(tran, FkProcessDefID);
        Initialize();
	}
    #endregion


}
