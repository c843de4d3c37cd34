/*
 * Caches two things for workflow sequences and passes every other call through to the sequence
 * store. The unfiltered sequence list is served when no transaction is given, and reloaded but not
 * kept when one is. Initialize empties it after saves, deletes, the inactive mark, renames and
 * SetWorkflowSeqParent. A separate table remembers the HasTasks answer for each sequence id; only
 * SetWorkflowSeqScheme empties it, and Initialize leaves it alone. Version reads and calls about
 * runs, run logs, activities, links and tasks are not cached and reset neither store.
 */
using System;
using System.Collections;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Microsoft.ApplicationBlocks.Data;
using System.Data.SqlClient;

internal sealed partial class WorkflowSeqCache : IWorkflowSeqDao, IInitializable
{
    // Server
    private WorkflowSeqStore _seqRepository;
    // Internal
    private WorkflowSeqList _seqs = null;
    /// <summary>
    /// Maps a sequence id (boxed int key) to the boxed bool HasTasks returned for it. Entries live
    /// as long as this object unless SetWorkflowSeqScheme clears the whole table; Initialize and
    /// the sequence save, delete and rename methods don't touch it.
    /// </summary>
    private Hashtable _hashUses = new Hashtable();

    #region Constructors

    public WorkflowSeqCache(WorkflowSeqStore seqRepository)
    {
        _seqRepository = seqRepository;
    }

    #endregion

    #region Cached Entities

    #region WorkflowSeq

    /// <summary>
    /// Empties only the sequence list; the usage table in _hashUses keeps its entries.
    /// </summary>
    public void Initialize()
    {
        _seqs = null;
    }

    /// <summary>
    /// Returns the stored list when it is present and no transaction is given; otherwise it reads
    /// with a null filter. Only a transaction-free result is stored and marked read-only, so a list
    /// read inside an uncommitted transaction goes to that caller alone and is never shared.
    /// </summary>
    public WorkflowSeqList GetWorkflowSeqs(SqlTransaction tran)
    {
        WorkflowSeqList result = _seqs;
        if (result == null || tran != null)
        {
            result = GetWorkflowSeqsByFilter(tran, null);
            if (tran == null) { _seqs = result; _seqs.IsReadOnly = true; }
        }
        return result;
    }

    #endregion

    #endregion

    #region WorkflowSeq

    /// <summary>
    /// Never cached; each call, filtered or not, reads from the store with the given transaction.
    /// </summary>
    public WorkflowSeqList GetWorkflowSeqsByFilter(SqlTransaction tran, WorkflowSeqFilter filter)
    {
        return _seqRepository.SelectWorkflowSeqs(tran, filter );
    }

    /// <summary>
    /// The store call runs first and the reset second, so if the store throws, the old list stays
    /// cached. The reset is immediate and does not wait for the transaction to commit.
    /// </summary>
    public void SaveWorkflowSeq(SqlTransaction tran, EntityBase entity)
    {
        _seqRepository.Save(tran, entity);
        Initialize();
    }

    public void DeleteSeq(SqlTransaction tran, int idWorkflowSeq)
    {
        _seqRepository.MarkSeqDeleted(tran, idWorkflowSeq);
        Initialize();
    }

    /// <summary>
    /// The new name goes to UpdateVersionComment, with no transaction, and the list is reset
    /// afterwards.
    /// </summary>
    public void RenameWorkflowSeq(int idWorkflowSeq, String Name)
    {
        _seqRepository.UpdateVersionComment(idWorkflowSeq, Name);
        Initialize();
    }

    #endregion

    #region /* Old */ WorkflowSeqVersion

    /// <summary>
    /// Marks the sequence inactive through the store, then resets the list the same way DeleteSeq
    /// does.
    /// </summary>
    public void DeleteWorkflowSeq(SqlTransaction tran, int idWorkflowSeq)
    {
        _seqRepository.MarkSeqInactive(tran, idWorkflowSeq);
        Initialize();
    }

    public WorkflowSeqVersionList GetSeqVersions(int idWorkflow, bool OnlyHead)
    {
        return _seqRepository.ListSeqVersions(idWorkflow, OnlyHead);
    }

    /// <summary>
    /// Returns the int produced by CreateSeqVersion and does not reset the sequence list.
    /// </summary>
    public int CreateOldVersionWorkflowSeq(SqlTransaction tran, int idWorkflow)
    {
        return _seqRepository.CreateSeqVersion(tran, idWorkflow);
    }

    public WorkflowSeqVersion GetOldVersionWorkflowSeqById(int idWorkflowSeqVersion)
    {
        return _seqRepository.GetSeqVersion(idWorkflowSeqVersion);
    }

    /// <summary>
    /// The only version method besides DeleteWorkflowSeq that resets the sequence list.
    /// </summary>
    public void SetWorkflowSeqParent(int idWorkflowSeqVersion, int? IdWorkflowSeqRun )
    {
        _seqRepository.SetActualVersion(idWorkflowSeqVersion, IdWorkflowSeqRun);
        Initialize();
    }

    #endregion
    #region WorkflowSeqRun

    public WorkflowSeqRun GetWorkflowSeqRunById(int idWorkflowSeqRun)
    {
        return _seqRepository.GetSeqRun(idWorkflowSeqRun);
    }

    /// <summary>
    /// Run state changes go straight to the store; neither the sequence list nor the usage table is
    /// reset.
    /// </summary>
    public void SetWorkflowSeqRunState(SqlTransaction tran, int idWorkflowSeqRun, WorkflowSeqRunState State, DateTime? EndDate)
    {
        _seqRepository.SetSeqRunState(tran, idWorkflowSeqRun, State, EndDate);
    }

    #endregion
    #region WorkflowSeqRunLog

    public WorkflowSeqRunLogList GetWorkflowSeqRunLogsByRunId(int idWorkflowSeqRun)
    {
        return _seqRepository.ListRunLogs(idWorkflowSeqRun);
    }

    public void SaveWorkflowSeqRunLog(SqlTransaction tran, WorkflowSeqRunLog WorkflowSeqRunLog)
    {
        _seqRepository.InsertRunLog(tran, WorkflowSeqRunLog);
    }

    #endregion
    #region WorkflowSeqActivity
    
    /// <summary>
    /// Activity inserts and the flag and link updates below go straight to the store without
    /// resetting any cache.
    /// </summary>
    public void SaveWorkflowSeqActivity(SqlTransaction tran, WorkflowSeqActivity WorkflowSeqActivity)
    {
        _seqRepository.InsertSeqActivity(tran, WorkflowSeqActivity);
    }

    public void SetWorkflowSeqFlag(SqlTransaction tran, int idWorkflowSeqVersionActivity, bool DeleteStart)
    {
        _seqRepository.SetVersionValid(tran, idWorkflowSeqVersionActivity, DeleteStart);
    }

    public void SetWorkflowSeqLink(SqlTransaction tran, int idWorkflowSeqVersionActivity, int idNumber)
    {
        _seqRepository.DeleteActivityLinks(tran, idWorkflowSeqVersionActivity, idNumber);
    }

    public void SaveWorkflowSeqRun(SqlTransaction tran, WorkflowSeqRun WorkflowSeqRun)
    {
        _seqRepository.InsertSeqRun(tran, WorkflowSeqRun);
    }

    /// <summary>
    /// Returns whatever nullable int UpdateActivityContainer gives back; a null idContainer is
    /// passed on as is.
    /// </summary>
    public int? ReserveWorkflowSeqRunId(SqlTransaction tran, int idWorkflowSeqVersionActivity, int? idContainer)
    {
        return _seqRepository.UpdateActivityContainer(tran, idWorkflowSeqVersionActivity, idContainer);
    }

    public void SetWorkflowSeqRunDetails(SqlTransaction tran, int idWorkflowSeqRun, int idWorkflowSeqVersionActivity, int idWorkflowSeqRunDo, int? idParent)
    {
        _seqRepository.SetSeqRunActivity(tran, idWorkflowSeqRun, idWorkflowSeqVersionActivity, idWorkflowSeqRunDo, idParent);
    }

    public WorkflowSeqActivity GetWorkflowSeqActivityById(int idWorkflowSeqVersionActivity)
    {
        return _seqRepository.GetSeqActivity(idWorkflowSeqVersionActivity);
    }

    public WorkflowSeqActivityList GetWorkflowSeqActivitiesByFilter(WorkflowSeqActivityFilter filter)
    {
        return _seqRepository.ListSeqActivities(filter);
    }

    public WorkflowSeqRunDoList GetWorkflowSeqRunDosByRunId(int idWorkflowSeqRun)
    {
        return _seqRepository.ListRunDosByRun(idWorkflowSeqRun);
    }

    public WorkflowSeqRunDo GetWorkflowSeqRunDoById(int idWorkflowSeqRunDo)
    {
        return _seqRepository.GetRunDo(idWorkflowSeqRunDo);
    }

    public WorkflowSeqRunDoList GetWorkflowSeqRunDosById(int idWorkflowSeqRunDo, int idWorkflowSeqRunDoParent)
    {
        return _seqRepository.ListRunDosByRunAndActivity(idWorkflowSeqRunDo, idWorkflowSeqRunDoParent);
    }

    public WorkflowSeqRunList GetWorkflowSeqRunsByVersionId(int idWorkflowSeqVersion)
    {
        return _seqRepository.ListSeqRunsByVersion(idWorkflowSeqVersion);
    }


    public void SetWorkflowSeqRunDoState(SqlTransaction tran, int idWorkflowSeqRunDo, WorkflowSeqRunDoState State)
    {
        _seqRepository.SetRunDoState(tran, idWorkflowSeqRunDo, State);
    }

    public void SaveWorkflowSeqRunDo(SqlTransaction tran, WorkflowSeqRunDo WorkflowSeqRunDo)
    {
        _seqRepository.UpdateRunDoData(tran, WorkflowSeqRunDo);
    }

    /// <summary>
    /// Both checks below query the store on every call; only IsWorkflowSeqInUse uses the cached
    /// usage table.
    /// </summary>
    public bool AreParentActivitiesRuning(int idWorkflowSeqVersionActivity)
    {
        return _seqRepository.IsSeqRunActive(idWorkflowSeqVersionActivity);
    }

    public bool IsWorkflowSeqActive(int idWorkflowSeqVersionActivity)
    {
        return _seqRepository.IsActivityInUse(idWorkflowSeqVersionActivity);
    }

    public void UpdateLastDone(int idWorkflowSeqVersionActivity)
    {
        // Passes the id to DeleteSeqVersion; no cache is reset here.
        _seqRepository.DeleteSeqVersion(idWorkflowSeqVersionActivity);
    }

    public WorkflowSeqActivityList GetNextWorkflowSeqVersionActivities(int idWorkflowSeqVersionActivity)
    {
        return _seqRepository.ListActivitiesByVersion(idWorkflowSeqVersionActivity);
    }
    public WorkflowSeqActivityLinkList GetNextWorkflowSeqVersionActivityLinkss(int idWorkflowSeqVersionActivity)
    {
        return _seqRepository.ListActivityLinks(idWorkflowSeqVersionActivity);
    }

    public WorkflowSeqActivityLinkList GetWorkflowSeqVersionActivityLinks(int idWorkflowSeqVersionActivity, bool Outgoing)
    {
        return _seqRepository.ListActivityLinksByDirection(idWorkflowSeqVersionActivity, Outgoing);
    }

    /// <summary>
    /// Takes no SqlTransaction; the InTransaction flag and start data are handed to StartWorkflow,
    /// which returns the int result.
    /// </summary>
    public int StartWorkflowSeq(int idWorkflowSeqVersion, bool InTransaction, WorkflowSeqStartData startData)
    {
        return _seqRepository.StartWorkflow(idWorkflowSeqVersion, InTransaction, startData);
    }

    /// <summary>
    /// Clears the whole usage table, not just the entry for idWorkflowSeq, so every id is queried
    /// again on its next IsWorkflowSeqInUse call. The sequence list is not reset.
    /// </summary>
    public void SetWorkflowSeqScheme(SqlTransaction tran, int idWorkflowSeq, WorkflowSeqSchemeData schemeData)
    {
        _seqRepository.SaveSchemeData(tran, idWorkflowSeq, schemeData);
        _hashUses.Clear();
    }

    public void SaveWorkflowSeqRunDoData(SqlTransaction tran, WorkflowSeqRunDo runDo, DataRow row)
    {
        _seqRepository.LinkRunDoToDataRow(tran, runDo, row);
    }

    public WorkflowSeqTaskList GetWorkflowSeqTasksByFilter(SqlTransaction tran, WorkflowSeqTaskFilter filter)
    {
        return _seqRepository.ListTasks(tran, filter);
    }

    /// <summary>
    /// Asks the store only on a miss and keeps the answer. For example, the first call for id 7
    /// runs HasTasks(7) and stores, say, false. Later calls for 7 return that stored false without
    /// a query, even if tasks appear meanwhile, until SetWorkflowSeqScheme empties the table. The
    /// cast unboxes the stored value.
    /// </summary>
    public bool IsWorkflowSeqInUse(int idWorkflowSeq)
    {
        if ( ! _hashUses.ContainsKey(idWorkflowSeq))
            _hashUses[idWorkflowSeq] = _seqRepository.HasTasks(idWorkflowSeq);

        return (bool)_hashUses[idWorkflowSeq];
    }

    public int? FindRunDoStartedError(int idWorkflowSeqVersionActivity, int idWorkflowSeqRun)
    {
        return _seqRepository.GetTaskDoneId(idWorkflowSeqVersionActivity, idWorkflowSeqRun);
    }

    public int? FindSeqRunLink(int idWorkflowSeqVersionActivity, int idWorkflowSeqRun)
    {
        return _seqRepository.GetTaskIdByRun(idWorkflowSeqVersionActivity, idWorkflowSeqRun);
    }

    public void SetWorkflowSeqTaskValues(SqlTransaction tran, int idWorkflowSeqVersionActivity, int idNumberOld, int idNumber)
    {
        _seqRepository.UpdateTaskAssignment(tran, idWorkflowSeqVersionActivity, idNumberOld, idNumber);
    }

    /// <summary>
    /// From here to the end, each method is a single store call; none resets the sequence list or
    /// the usage table.
    /// </summary>
    public void CancelLinkedSubRuns(SqlTransaction tran, int idWorkflowSeqRun)
    {
        _seqRepository.DeleteTaskByRun(tran, idWorkflowSeqRun);
    }

    public void StopWorkflowSeq(SqlTransaction tran, int idWorkflowSeqRun)
    {
        _seqRepository.SendTaskNotifications(tran, idWorkflowSeqRun);
    }

    public bool GetRunLinkedToTask(int idWorkflowSeqRun, int idTask)
    {
        return _seqRepository.IsRunDoLinked(idWorkflowSeqRun, idTask);
    }

    public WorkflowSeqRunDoList GetWorkflowSeqRunDosByLink(int idWorkflowSeqRun, int idTaskActivity)
    {
        return _seqRepository.ListRunDosByLink(idWorkflowSeqRun, idTaskActivity);
    }

    public EntityInfoList<EntityInfo> GetWorkflowSeqsLinked(int idWorkflowSeq)
    {
        return _seqRepository.ListRunEntities(idWorkflowSeq);
    }

    public bool IsWorkflowSeqStopped(int idWorkflowSeq)
    {
        return _seqRepository.IsSeqInUse(idWorkflowSeq);
    }

    /// <summary>
    /// Passes the id to DeleteSeqWithDependencies inside the caller's transaction and, unlike
    /// DeleteSeq, leaves the sequence list as it is.
    /// </summary>
    public void ResumeWorkflowSeq(SqlTransaction tran, int idWorkflowSeq)
    {
        _seqRepository.DeleteSeqWithDependencies(tran, idWorkflowSeq);
    }


    public RunningWorkflowList GetRunningWorkflowsByFilter(RunningWorkflowFilter filter)
    {
        return _seqRepository.ListRunningWorkflows(filter);
    }

    public WorkflowSeqRunDoList GetWorkflowSeqRunDosByCall(string typeName, WorkflowSeqActivityEventTypeCall EventTypeCall, int? idClassDef, WorkflowSeqActivityEventTypeCallFrom EventTypeCallFrom)
    {
        return _seqRepository.ListEventRunDos(typeName, EventTypeCall, idClassDef, EventTypeCallFrom);
    }

    public WorkflowSeqRunList GetWorkflowSeqRunsByFilter(WorkflowSeqRunFilter filter)
    {
        return _seqRepository.ListSeqRuns(filter);
    }

    #endregion
}
