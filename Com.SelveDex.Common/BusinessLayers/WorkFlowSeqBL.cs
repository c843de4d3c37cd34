using System;
using System.Collections;
using System.Globalization;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Text;
using System.Data;
using System.Threading;
using System.Web.Security;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using DataRow = Com.SelveDex.Common.Entities.DataRow;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Scripts;
using Com.SelveDex.Common.Entities.WSs;

namespace Com.SelveDex.Common.BusinessLayers {
    /// <summary>
    /// Je BL pro WorkflowSeq.
    /// 
    /// </summary>
    public sealed class WorkFlowSeqBL : BLOGBase, IBL {
        /// <summary>
        /// ID posledni zpracovane instance workflow.
        /// </summary>
        private static int lastRunId = -1;

        #region - konstruktor -
        /// <summary>
        /// Konstruktor.
        /// 
        /// </summary>
        public WorkFlowSeqBL() { }
        /// <summary>
        /// Konstruktor.
        /// 
        /// </summary>
        public WorkFlowSeqBL(DataLayer dl) : base(dl) { }
        #endregion

        #region - IBL -
        /// <summary>
        /// Je využíváno pro zobrazení listu podle filtru.
        /// 
        /// </summary>
        public override IList GetByFilter(FilterBase filter) {
            // The cast requires a WorkflowSeqFilter. Any other FilterBase subtype throws
            // InvalidCastException. A null filter casts to null and is passed on unchanged. The
            // query runs with no transaction.
            return DL.WorkflowSeqDao.GetWorkflowSeqsByFilter((SqlTransaction) null, (WorkflowSeqFilter) filter);
        }
        /// <summary>
        /// Metoda, ktera ulozi WorkflowSeq
        /// 
        /// </summary>
        /// <param name="entity">Objekt WorkflowSeq</param>
        public override void Save(EntityBase entity) {
            // Casts to WorkflowSeq, so any other entity type throws InvalidCastException.
            // Delegates to the typed overload with no roles.
            Save((WorkflowSeq) entity, null);
        }
        /// <summary>
        /// Metoda, ktera ulozi workflow.
        /// 
        /// </summary>
        /// <param name="wf">Workflow.</param>
        /// <param name="roles">Role na workflow.</param>
        public void Save(WorkflowSeq wf, WorkflowSeqRoleList roles) {
            bool changeEnable;
            // The code check runs only for new entities. Existing workflows keep their code here
            // and are renamed through ChangeCode instead.
            if (wf.IsNew) {
                CodeHelper.CheckCode(wf, false, false);
            }

            changeEnable = false;
            // For an existing workflow the stored copy is read before the transaction opens, and
            // its Enabled value is compared with the incoming one. GetById searches the full list
            // from GetAll, so the comparison is made against what the list query returns, not
            // against the row inside the later transaction.
            if (!wf.IsNew) {
                WorkflowSeq wfOld = GetById(wf.Id);
                changeEnable = wf.Enabled != wfOld.Enabled;
            }

            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans) {
                //Ulozeni workflowseq.
                DL.WorkflowSeqDao.SaveWorkflowSeq(trans, wf);

                //Pokud se meni enabled tak reload Menu
                if (changeEnable) {
                    // The menu refresh is called only when Enabled actually flipped. It sits
                    // inside the same delegate, after SaveWorkflowSeq, so a save that throws never
                    // reaches it.
                    BusinessLayerRegistry.Instance.Menu.WorkflowChange(wf.Id);
                }
            });
        }
        /// <summary>
        /// Je používáno pro mazání entity.
        /// 
        /// </summary>
        /// <param name="id"> ID</param>
        public override void Delete(int id) {
            //Kontrola vazby na JobStep
            if (DL.WorkFlowSeqDL().AreParentActivitiesRuning(id)) {
                // Three guards run in a fixed order before anything is written: parent activities
                // still running, export dependents from JobStep, then references from automatic
                // time operations. The first one that matches throws an ApplicationException with
                // its own resource text, and the later guards are not evaluated.
                throw new ApplicationException(ResourceStrings.GetResourceText036());
            }
            if (BusinessLayerRegistry.Instance.JobStep.HasExportDependents(id)) {
                throw new ApplicationException(ResourceStrings.GetResourceText256());
            }

            //Kontrola vazby na automaticke operace
            if (BusinessLayerRegistry.Instance.AutomaticTimeOperation.ExistReferenceToWorkflowSeq(id)) {
                throw new ApplicationException(ResourceStrings.GetResourceText372());
            }

            //smazani workflowseq
            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans) {
                // Person deputies tied to this workflow are removed before the workflow itself,
                // both on the same transaction, so neither delete is left on its own if the
                // delegate throws part way through.
                BusinessLayerRegistry.Instance.PersonDeputy.DeleteByWorkflowSeqId(trans, id);
                DL.WorkFlowSeqDL().DeleteSeq(trans, id);
            });
        }
        /// <summary>
        /// Je používáno pouze při mazání typu dat.
        /// 
        /// </summary>
        /// <param name="trans">SqlTransaction.</param>
        /// <param name="modelId">ID Modelu.</param>
        public void DeleteByModelId(SqlTransaction trans, int modelId) {
            // Opens no transaction of its own. It runs on the caller's SqlTransaction, so the work
            // is tied to whatever deletion the caller is performing. The body forwards modelId to
            // ResumeWorkflowSeq and does nothing else.
            DL.WorkflowSeqDao.ResumeWorkflowSeq(trans, modelId);
        }

        /// <summary>
        /// Metoda, zda existuji nejake WF v danem modelu.
        /// 
        /// </summary>
        public bool ExistWorkflowSeqByModel(int modelId) {
            return DL.WorkflowSeqDao.IsWorkflowSeqStopped(modelId);
        }
        #endregion

        #region - Získání informace -
        /// <summary>
        /// Metoda, která vrací položku podle klíče
        /// 
        /// </summary>
        /// <returns>Vrací WorkflowSeq</returns>
        public WorkflowSeq GetById(int? id) {
            // Loads every workflow through GetAll and picks the match from that in-memory list on
            // each call, so a lookup costs a full list load. A nullable id is passed through to
            // the list's GetById. Callers such as CheckWorkflowForRun test the result for null.
            return GetAll().GetById(id);
        }
        /// <summary>
        /// Metoda, která vrací list typu WorkflowSeqList
        /// 
        /// </summary>
        /// <returns>Vrací seznam WorkflowSeq</returns>
        public WorkflowSeqList GetAll() { return GetAll(null); }
        /// <summary>
        /// Metoda, která vrací list typu WorkflowSeqList
        /// 
        /// </summary>
        /// <returns>Vrací seznam WorkflowSeq</returns>
        public WorkflowSeqList GetAll(SqlTransaction trans) {
            // A null transaction is what the parameterless GetAll passes, and it is forwarded to
            // the DAO as is.
            return DL.WorkflowSeqDao.GetWorkflowSeqs(trans);
        }
        #endregion

        #region - Management of workflow -
        /// <summary>
        /// Metoda, která aktivuje a nebo deaktivuje entitu.
        /// 
        /// </summary>
        /// <param name="id">ID.</param>
        public void ChangeEnabled(int id) {
            // Both DAO calls get the same transaction and run in this order. If the first throws,
            // the second is never issued.
            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans) {
                DL.WorkflowSeqDao.DeleteWorkflowSeq(trans, id);
                DL.WorkflowSeqDao.StopWorkflowSeq(trans, id);
            });
        }
        /// <summary>
        /// Metoda, která změní kód entity.
        /// 
        /// </summary>
        /// <param name="id">ID.</param>
        /// <param name="newCode">Nový kód.</param>
        public void ChangeCode(int id, string newCode) {
            // Issued directly, with no transaction and no check on newCode. Any uniqueness or
            // format rule is left to the DAO.
            DL.WorkflowSeqDao.RenameWorkflowSeq(id, newCode);
        }

        /// <summary>
        /// Metoda, která nastaví aktualni verzi workflow.
        /// 
        /// </summary>
        /// <param name="workflowSeqVersionId">ID verze workflow.</param>
        public void ChangeActualVersion(int workflowSeqVersionId) {
            //Test na platnost
            WorkflowSeqVersion wsv = GetVersionByWorkflowseqVersionId(workflowSeqVersionId);
            // An unknown version id returns silently with no change. This differs from the other
            // failures below, which throw.
            if (wsv == null) {
                return;
            }
            // The checks run in this order: version deleted, owning workflow deleted, version not
            // valid. The first one that fails decides which message the caller sees.
            if (wsv.IsDeleted) {
                throw new ApplicationException(ResourceStrings.GetResourceText003());
            }
            WorkflowSeq ws = GetById(wsv.WorkflowSeqId);
            if (ws.IsDeleted) {
                throw new ApplicationException(ResourceStrings.GetResourceText002());
            }
            if (!wsv.IsValid) {
                throw new ApplicationException(ResourceStrings.GetResourceText220());
            }

            // Acts as a toggle. If the version is already the actual one, null is written and the
            // actual version is cleared; otherwise its id is written. Example: with
            // ActualWorkflowSeqVersionId 7, calling with version 7 clears it, and calling with
            // version 9 sets it to 9.
            int? actualWorkflowSeqVersionId = ws.ActualWorkflowSeqVersionId == wsv.Id ? null : (int?) wsv.Id;
            DL.WorkflowSeqDao.SetWorkflowSeqParent(ws.Id, actualWorkflowSeqVersionId);
        }
        /// <summary>
        /// Metoda, která vrací list restrikci pro spusteni.
        /// 
        /// </summary>
        /// <returns>Vrací list restrikci pro spusteni.</returns>
        public TypeBaseList GetAllStartRestriction() {
            // Builds the two start-restriction choices with keys 0 and 1. Run compares
            // StartRestriction with 0 to choose both the flag it passes to StartWorkflowSeq and
            // which refusal message it shows, so these keys must stay in step with that
            // comparison.
            TypeBaseList result = new TypeBaseList();
            result.Add(0, ResourceStrings.GetResourceText038());
            result.Add(1, ResourceStrings.GetResourceText039());
            return result;
        }
        #endregion

        #region - Verze workflow -
        /// <summary>
        /// Metoda, která vrací list verzí pro konkrétní wf.
        /// 
        /// </summary>
        /// <param name="wfSeqId">ID workflow.</param>
        /// <param name="includeCalc">Zda nacitat data pro kalkulace.</param>
        /// <returns>Vrací list verzí.</returns>
        public WorkflowSeqVersionList GetVersionByWorkflowSeqId(int wfSeqId, bool includeCalc) {
            return DL.WorkFlowSeqDL().GetSeqVersions(wfSeqId, includeCalc);
        }
        /// <summary>
        /// Metoda, která vrací konkrétní verzi workflow.
        /// 
        /// </summary>
        /// <param name="wfSeqVersionId">ID verze workflow.</param>
        /// <returns>Vrací konkretní verzi workflow.</returns>
        public WorkflowSeqVersion GetVersionByWorkflowseqVersionId(int wfSeqVersionId) {
            return DL.WorkFlowSeqDL().GetOldVersionWorkflowSeqById(wfSeqVersionId);
        }
        /// <summary>
        /// Metoda, která smaže konkretní verzi workflow.
        /// 
        /// </summary>
        /// <param name="id">ID.</param>
        public void DeleteVersion(int id) {
            // The guard is the only protection here. When IsWorkflowSeqActive reports true, the
            // call throws and UpdateLastDone is not issued.
            if (DL.WorkflowSeqDao.IsWorkflowSeqActive(id)) {
                throw new ApplicationException(ResourceStrings.GetResourceText037());
            }
            DL.WorkFlowSeqDL().UpdateLastDone(id);
        }

        /// <summary>
        /// Metoda, která vytvoří novou verzi daného workflowu.
        /// 
        /// </summary>
        /// <param name="workflowSeqId">ID workflow.</param>
        /// <param name="createDefaultSchema">true pokud se maji pridat start a end.</param>
        /// <returns>ID workflowSeq verze.</returns>
        public int CreateNewVersion(int workflowSeqId, bool createDefaultSchema) {
            // The delegate writes result through the closure. The value returned is whatever the
            // transactional overload produced; an exception thrown inside the delegate propagates
            // instead of returning.
            int result = 0;
            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans) {
                result = CreateNewVersion(trans, workflowSeqId, createDefaultSchema);
            });
            return result;
        }
        /// <summary>
        /// Metoda, která vrací ID nové verze daného workflow.
        /// 
        /// </summary>
        /// <param name="trans">SqlTransaction.</param>
        /// <param name="workflowSeqId">ID workflow.</param>
        /// <param name="createDefaultSchema">true pokud se maji pridat start a end.</param>
        /// <returns>ID workflowSeq verze.</returns>
        public int CreateNewVersion(SqlTransaction trans, int workflowSeqId, bool createDefaultSchema) {
            // This overload never opens its own transaction. The version row and any default
            // activities are written through the caller's SqlTransaction, so a null transaction is
            // rejected up front with ArgumentNullException.
            if (trans == null) {
                throw new ArgumentNullException("trans");
            }
            // The id returned here becomes the WorkflowSeqVersionId of the default activities
            // below, and it is also the value this method returns.
            int result = DL.WorkFlowSeqDL().CreateOldVersionWorkflowSeq(trans, workflowSeqId);

            if (createDefaultSchema) {
                // With createDefaultSchema set, one Start and one End activity are added at X 30
                // and X 300 on the same Y of 65, with schema ids 1 and 2.
                // InsertActivityForNewVersion gives both a size of 215 by 75. Duplication passes
                // false because the schema is copied from the source version instead.
                InsertActivityForNewVersion(trans, result, WorkflowSeqActivityType.Start, 30, 65, 1);
                InsertActivityForNewVersion(trans, result, WorkflowSeqActivityType.End, 300, 65, 2);
            }

            return result;
        }
        /// <summary>
        /// Metoda, která vrací ID nové verze daného workflow.
        /// 
        /// </summary>
        /// <param name="workflowSeqVersionId">ID workflow.</param>
        /// <returns>ID workflowSeq verze.</returns>
        public int CreateDupliciteVersion(int workflowSeqVersionId) {
            //Naplneni verze
            WorkflowSeqVersion wsVer = GetVersionByWorkflowseqVersionId(workflowSeqVersionId);
            // The source version is checked before any transaction opens, so a missing id throws
            // without writing anything.
            if (wsVer == null) {
                throw new ApplicationException(ResourceStrings.GetResourceText009());
            }
            int result = 0;

            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans) {
                // The order matters. First an empty version is created with no Start or End, then
                // the source schema is copied into it, then the property data is handled for the
                // source and target ids. Finally the target's flag is set from the source's
                // IsValid, so the copy keeps the source's validity without SaveSchemaActivities
                // checking it again.
                result = CreateNewVersion(trans, wsVer.WorkflowSeqId, false);
                DuplicityWorkflowSchema(trans, workflowSeqVersionId, result);
                BusinessLayerRegistry.Instance.WFSeqProperty.DeleteInTransaction(trans, workflowSeqVersionId, result);
                DL.WorkflowSeqDao.SetWorkflowSeqFlag(trans, result, wsVer.IsValid);
            });
            return result;
        }
        /// <summary>
        /// Metoda, ktera vraci zda lze verzi upravovat.
        /// 
        /// </summary>
        /// <param name="workflowSeqVersionId">ID verze workflow.</param>
        public bool CanEditVersion(int workflowSeqVersionId) {
            // Any run recorded for this version blocks editing. The 0, 0 paging arguments are
            // written onto the filter by GetRunsByWorkflowseqFilter before the query runs.
            WorkflowSeqRunFilter filter = new WorkflowSeqRunFilter();
            filter.WorkFlowSeqVersionId = workflowSeqVersionId;
            WorkflowSeqRunList runs = GetRunsByWorkflowseqFilter(filter, 0, 0);
            if (runs.Count > 0) {
                return false;
            }
            WorkflowSeqVersion wsv = GetVersionByWorkflowseqVersionId(workflowSeqVersionId);
            WorkflowSeq ws = GetById(wsv.WorkflowSeqId);
            // A version also cannot be edited while it is the workflow's actual version, or when
            // either the version or the workflow is marked deleted. Example: if version 12 is the
            // actual version of workflow 3, CanEditVersion(12) returns false even with no runs.
            if (ws.ActualWorkflowSeqVersionId != null && ws.ActualWorkflowSeqVersionId.Value == workflowSeqVersionId
                || wsv.IsDeleted || ws.IsDeleted) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Metoda, která vloží start nebo end.
        /// 
        /// </summary>
        /// <param name="trans">SqlTransaction.</param>
        /// <param name="workflowSeqVersionId">ID verze workflow.</param>
        /// <param name="activityType">Aktivita.</param>
        /// <param name="positionX">Pozice X</param>
        /// <param name="positionY">Pozice Y</param>
        /// <param name="activityId">ID aktivity ve schématu.</param>
        private void InsertActivityForNewVersion(SqlTransaction trans, int workflowSeqVersionId, WorkflowSeqActivityType activityType, int positionX, int positionY, int activityId) {
            //Vytvoreni defaultnich aktivit
            WorkflowSeqActivity activity = new WorkflowSeqActivity();
            activity.WorkflowSeqVersionId = workflowSeqVersionId;
            activity.ActivityTypeId = activityType;
            activity.ActivityId = activityId;
            // The default name is created after the type and schema id have been set on the
            // activity. Description is set to an empty string, not left null.
            activity.CreateDafaultName();
            activity.Description = String.Empty;
            activity.PositionX = positionX;
            activity.PositionY = positionY;
            // Every default activity gets the same fixed size of 215 by 75. The caller decides
            // only the position.
            activity.PositionWidth = 215;
            activity.PositionHeight = 75;
            DL.WorkflowSeqDao.SaveWorkflowSeqActivity(trans, activity);
        }
        /// <summary>
        /// Zkopiruje schema z jedne verze workflow do druhe.
        /// </summary>
        /// <param name="trans">SqlTransaction.</param>
        /// <param name="sourceVersionId">ID zdrojove verze.</param>
        /// <param name="targetVersionId">ID cilove verze.</param>
        private void DuplicityWorkflowSchema(SqlTransaction trans, int sourceVersionId, int targetVersionId) {
            // Forwards both ids to SetWorkflowSeqLink, source first and target second. Callers
            // must pass them in that order.
            DL.WorkflowSeqDao.SetWorkflowSeqLink(trans, sourceVersionId, targetVersionId);
        }
        /// <summary>
        /// Metoda, která vrací list entit pro schéma.
        /// 
        /// </summary>
        /// <param name="workflowSeqVersionId">ID verze workflow.</param>
        /// <returns>Vrací list entit pro schéma.</returns>
        public WorkflowSeqActivityList LoadSchemaActivities(int workflowSeqVersionId) {
            return DL.WorkFlowSeqDL().GetNextWorkflowSeqVersionActivities(workflowSeqVersionId);
        }
        /// <summary>
        /// Metoda, která vrací list spoju pro schéma.
        /// 
        /// </summary>
        /// <param name="workflowSeqVersionId">ID verze workflow.</param>
        /// <returns>Vrací list spoju pro schéma.</returns>
        public WorkflowSeqActivityLinkList LoadSchemaActivitiesLinks(int workflowSeqVersionId) {
            return DL.WorkFlowSeqDL().GetNextWorkflowSeqVersionActivityLinkss(workflowSeqVersionId);
        }

        /// <summary>
        /// Zda existuje daná aktivita.
        /// 
        /// </summary>
        internal bool IsExportUsed(int exportId) {
            // Only active activities count. Any activity whose export id matches makes the result
            // true, so a single reference is enough to report the export as in use.
            WorkflowSeqActivityFilter f = new WorkflowSeqActivityFilter();
            f.Data_ExportId = exportId;
            f.Filter_OnlyActive = true;

            return DL.WorkflowSeqDao.GetWorkflowSeqActivitiesByFilter(f).Count > 0;
        }
        /// <summary>
        /// Zda existuje daná aktivita.
        /// 
        /// </summary>
        internal bool IsImportUsed(int importId) {
            WorkflowSeqActivityFilter f = new WorkflowSeqActivityFilter();
            f.Data_ImportId = importId;
            f.Filter_OnlyActive = true;

            return DL.WorkflowSeqDao.GetWorkflowSeqActivitiesByFilter(f).Count > 0;
        }
        /// <summary>
        /// Metoda, která ukláda aktivity na schéma.
        /// 
        /// </summary>
        /// <param name="workflowSeqVersionId">ID vestion.</param>
        /// <param name="data">Data schéma.</param>
        public void SaveSchemaActivities(int workflowSeqVersionId, WorkflowSeqSchemeData data) {
            // The edit guard runs first, so a version with runs, or the actual version, or a
            // deleted one, is never rewritten; the else branch throws instead.
            if (CanEditVersion(workflowSeqVersionId)) {
                // Fills missing task column ids on data.Activities before the write, so the
                // auto-assigned columns are saved together with the scheme.
                CalcTaskGroupColumns(data.Activities);
                // Validity is computed before the transaction. An incomplete schema is still
                // saved; it only ends up with its flag set to false.
                bool close = CheckEndPointForAllActivities(data);

                //Zapsani do DB
                EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans) {
                    //Smazat Links a Activities, vložit Activities a Links (store: one scheme save, maps the activity ids of the links)
                    DL.WorkflowSeqDao.SetWorkflowSeqScheme(trans, workflowSeqVersionId, data);
                    // The flag simply mirrors the result of CheckEndPointForAllActivities. It is
                    // written on the same transaction as the scheme, so the stored schema and its
                    // flag are changed together.
                    if (close) {
                        DL.WorkFlowSeqDL().SetWorkflowSeqFlag(trans, workflowSeqVersionId, true);
                    } else {
                        DL.WorkFlowSeqDL().SetWorkflowSeqFlag(trans, workflowSeqVersionId, false);
                    }
                });
            } else {
                throw new ApplicationException(ResourceStrings.GetResourceText051());
            }
        }

        /// <summary>
        /// Zkalkuluje grupy pro úkoly.
        /// 
        /// </summary>
        private void CalcTaskGroupColumns(WorkflowSeqActivityList wfActivities) {
            // A null activity list is a no-op.
            if (wfActivities == null) {
                return;
            }
            foreach (WorkflowSeqActivity wfActivity in wfActivities) {
                if (wfActivity.ActivityTypeId != WorkflowSeqActivityType.Task) {
                    continue;
                }

                // Only Task activities that have a class and no AssignTo column yet are filled in.
                // A task whose AssignTo is already chosen keeps all of its columns, even if its
                // group, deadline or done columns are still empty.
                if (wfActivity.Data_Task_ClassDefId == null || wfActivity.Data_Task_AssignTo_ColumnId != null) {
                    continue;
                }

                ClassDef cd = BusinessLayerRegistry.Instance.ClassDef.GetById(wfActivity.Data_Task_ClassDefId.Value);
                // Columns are gathered across the class hierarchy, so columns defined on a parent
                // class are found as well.
                ColumnClassDefList cds = BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy(null, cd);

                // Each column is looked up by its code. When a code is missing from the class,
                // that field is left as it was rather than cleared. The AssignTo match is set
                // first, which also keeps this activity from being processed again on the next
                // save.
                ColumnClassDef cdAssign = cds.GetColumnByCode(ResourceStrings3.GetString(-607865310));
                if (cdAssign != null) {
                    wfActivity.Data_Task_AssignTo_ColumnId = cdAssign.Id;
                }
                cdAssign = cds.GetColumnByCode(ColumnClassDef.Code_Task_AssignedGroupTo);
                if (cdAssign != null) {
                    wfActivity.Data_Task_AssignGroupTo_ColumnId = cdAssign.Id;
                }
                cdAssign = cds.GetColumnByCode(ResourceStrings3.GetString(-607865319));
                if (cdAssign != null) {
                    wfActivity.Data_Task_Deadline_ColumnId = cdAssign.Id;
                }
                cdAssign = cds.GetColumnByCode(ResourceStrings3.GetString(-607865335));
                if (cdAssign != null) {
                    wfActivity.Data_Task_Done_ColumnId = cdAssign.Id;
                }
            }
        }

        /// <summary>
        /// Metoda, pro kontrolu uzavreni
        /// </summary>
        private bool CheckEndPointForAllActivities(WorkflowSeqSchemeData data) {
            // Stops at the first failure. Each activity must first pass its own IsValid and then
            // the endpoint check, and only after all activities pass is the whole structure
            // checked. An empty activity list skips straight to the structure check, and with no
            // links that check returns true.
            foreach (WorkflowSeqActivity wfActivity in data.Activities) {
                if (!wfActivity.IsValid()) {
                    return false;
                }

                if (!CheckEndPointForActivity(wfActivity, data)) {
                    return false;
                }
            }

            if (!CheckCorrectWorkflowStructure(data)) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Metoda, ktera kontroluje zda workflow je v poradku
        /// </summary>
        private bool CheckCorrectWorkflowStructure(WorkflowSeqSchemeData data) {
            // Links are grouped by the container of their source activity; -1 stands for
            // activities outside any container. Each group gets its own ConnectivityChecker, so
            // each container's graph is judged separately from the top level.
            Hashtable containers = new Hashtable();
            foreach (WorkflowSeqActivityLink link in data.Links) {
                WorkflowSeqActivity activityInput = data.Activities.GetById(link.FromActivityId);
                WorkflowSeqActivity activityOutput = data.Activities.GetById(link.ToActivityId);

                int containerId = activityInput.ContainerId ?? -1;
                ConnectivityChecker structureInfo = null;

                if (containers.ContainsKey(containerId)) {
                    structureInfo = (ConnectivityChecker) containers[containerId];
                } else {
                    // The checker for a container is created the first time one of its links is
                    // seen.
                    containers[containerId] = structureInfo = new ConnectivityChecker();
                }
                // A link that leaves a Start activity makes that Start the root of its container's
                // graph.
                if (activityInput.ActivityTypeId == WorkflowSeqActivityType.Start) {
                    structureInfo.SetRoot(activityInput.Id);
                }
                // An End target is added to the node list once, using the Contains check to avoid
                // duplicates, before its edge is added.
                if (activityOutput.ActivityTypeId == WorkflowSeqActivityType.End) {
                    if (!structureInfo.GetNodes().Contains(activityOutput.Id)) {
                        structureInfo.GetNodes().Add(activityOutput.Id);
                    }
                }
                structureInfo.AddEdge(activityInput.Id, activityOutput.Id);
            }
            // Every container that appears in the links must be connected. One disconnected
            // container makes the whole schema fail. A container with no links at all gets no
            // checker and is not tested here.
            foreach (ConnectivityChecker structureInfo in containers.Values) {
                if (!structureInfo.IsConnected()) {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Metoda spoustena pri ukladani
        /// </summary>
        public bool CheckEndPointForActivity(WorkflowSeqActivity act, WorkflowSeqSchemeData data) {
            //Pokud ma aktivita vstupni point a neni na nem spoj, pak je false
            if (act.HasInPoint() && !data.Links.HasIncomingLink(act.Id)) {
                return false;
            }
            //Pokud nektery outpoint nema spojeni, pak je false
            if (act.OutPoints != null) {
                // Every out-point index must have a link leaving it. Example: an activity with
                // out-points 1 and 2 where only 1 is linked fails, and this returns false at the
                // first unlinked index.
                foreach (WorkflowSeqActivityOutPoint outPoint in act.OutPoints) {
                    if (!data.Links.HasLinkFromPoint(act.Id, outPoint.Index)) {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Vrati string odpovovidajici stavu bezici instance
        /// 
        /// </summary>
        public string ConvertRunStateToString(WorkflowSeqRunState state) {
            // Maps each of the five run states to its text. Any other value, for example an
            // integer cast to the enum, throws. Failed and Cancel build their error messages
            // through this method, so such a value would surface as this exception instead.
            switch (state) {
                case WorkflowSeqRunState.Running:
                    return ResourceStrings.GetResourceText004();
                case WorkflowSeqRunState.Finished:
                    return ResourceStrings.GetResourceText005();
                case WorkflowSeqRunState.Canceled:
                    return ResourceStrings.GetResourceText006();
                case WorkflowSeqRunState.Failed:
                    return ResourceStrings.GetResourceText007();
                case WorkflowSeqRunState.Paused:
                    return ResourceStrings.GetResourceText008();
                default:
                    throw new ApplicationException("Other states not implemented");
            }
        }
        /// <summary>
        /// Vrati string odpovovidajici typu zaznamu do logu
        /// 
        /// </summary>
        public string ConvertRunLogTypeToString(WorkflowSeqRunLogType type) {
            // Same pattern for the seven log types: each known type maps to its text, and anything
            // else throws.
            switch (type) {
                case WorkflowSeqRunLogType.End:
                    return ResourceStrings.GetResourceText017();
                case WorkflowSeqRunLogType.Error:
                    return ResourceStrings.GetResourceText018();
                case WorkflowSeqRunLogType.Info:
                    return ResourceStrings.GetResourceText019();
                case WorkflowSeqRunLogType.Start:
                    return ResourceStrings.GetResourceText020();
                case WorkflowSeqRunLogType.Warning:
                    return ResourceStrings.GetResourceText035();
                case WorkflowSeqRunLogType.StartActivity:
                    return ResourceStrings.GetResourceText033();
                case WorkflowSeqRunLogType.PropertySet:
                    return ResourceStrings.GetResourceText237();
                default:
                    throw new ApplicationException("Undefined state");
            }
        }

        /// <summary>
        /// Vrati string odpovovidajici stavu kroku
        /// 
        /// </summary>
        public string ConvertRunDoStateToString(WorkflowSeqRunDoState type) {
            // Same pattern for the five step states used by RunWorkflowInstance: each known state
            // maps to its text, and anything else throws.
            switch (type) {
                case WorkflowSeqRunDoState.Ready:
                    return ResourceStrings.GetResourceText231();
                case WorkflowSeqRunDoState.Working:
                    return ResourceStrings.GetResourceText232();
                case WorkflowSeqRunDoState.Finished:
                    return ResourceStrings.GetResourceText233();
                case WorkflowSeqRunDoState.PreFinished:
                    return ResourceStrings.GetResourceText234();
                case WorkflowSeqRunDoState.WaitExternalAction:
                    return ResourceStrings.GetResourceText235();
                default:
                    throw new ApplicationException("Undefined state");
            }
        }

        #endregion

        #region - Instance workflow -

        /// <summary>
        /// Metoda, která spustí workflow
        /// podle zadaných parametrů a vrátí
        /// ID běžící instance.
        /// 
        /// </summary>
        /// <param name="workflowSeqId">ID workflow.</param>
        /// <returns>Vrací ID běžící instance workflow.</returns>
        public int Run(SqlTransaction trans, int workflowSeqId, WorkflowSeqStartData startData, int? startPersonId, bool checkForRight) {
            // With checkForRight false no role check is made. RunRunWorkflow starts child runs
            // that way, while RunWS passes true so the Run operation right is required.
            // CheckWorkflowForRun also refuses deleted or disabled workflows and disabled or
            // deleted models.
            WorkflowSeq ws = CheckWorkflowForRun(workflowSeqId, checkForRight? WorkflowSeqRoleOperation.Run : (WorkflowSeqRoleOperation?) null);
            // A run needs an actual version that is neither deleted nor invalid, and the checks
            // run in that order. These are the same conditions ChangeActualVersion enforces when
            // the version is set, checked again here because they can change afterwards.
            if (ws.ActualWorkflowSeqVersionId == null) {
                throw new ApplicationException(ResourceStrings.GetResourceText016());
            }
            WorkflowSeqVersion ver = GetVersionByWorkflowseqVersionId(ws.ActualWorkflowSeqVersionId.Value);
            if (ver.IsDeleted) {
                throw new ApplicationException(ResourceStrings.GetResourceText028());
            }
            if (!ver.IsValid) {
                throw new ApplicationException(ResourceStrings.GetResourceText029());
            }

            // With no restriction the check is skipped. Otherwise StartWorkflowSeq gets a flag
            // that is true only for restriction 0, together with the start data, and returns a
            // count. Any positive count refuses the start, with a message picked by whether the
            // restriction is 0.
            if (ws.StartRestriction != null) {
                int running = DL.WorkflowSeqDao.StartWorkflowSeq(ws.Id, ws.StartRestriction == 0, startData);
                if (running > 0) {
                    if (ws.StartRestriction == 0) {
                        throw new ApplicationException(ResourceStrings.GetResourceText049());
                    } else {
                        throw new ApplicationException(ResourceStrings.GetResourceText050());
                    }
                }
            }

            string logTxt = null;
            // The run is built in memory as Running, stamped with local DateTime.Now and the
            // starting person, who may be null.
            WorkflowSeqRun run = new WorkflowSeqRun();
            run.WorkflowSeqVersionId = ver.Id;
            run.State = WorkflowSeqRunState.Running;
            run.StartUser = PersonInfo.Create(startPersonId, string.Empty, (DateTime?)null);
            run.StartDate = DateTime.Now;
            if (startData != null) {
                // A data row start takes precedence over an import run start. Either one records
                // its source ids on the run and builds the text for the Start log entry from the
                // class or import name, the id and the model name. Without start data the log text
                // stays null.
                if (startData.DataRow != null) {
                    run.StartFromDataRowId = startData.DataRow.Id;
                    run.StartFromClassDefId = startData.DataRow.ParentId;

                    ClassDef cd = BusinessLayerRegistry.Instance.ClassDef.GetById(startData.DataRow.ParentId);
                    Model model = BusinessLayerRegistry.Instance.Model.GetById(cd.ModelId);
                    logTxt = string.Format(ResourceStrings.GetResourceText063(), cd.Name, startData.DataRow.Id, model.Name);
                } else if (startData.ImportRun != null) {
                    run.StartFromImportRunId = startData.ImportRun.Id;

                    ImportRun importRun = BusinessLayerRegistry.Instance.Import.GetImportRunByImportRunId(startData.ImportRun.Id);
                    Entities.Import i = BusinessLayerRegistry.Instance.Import.GetById(importRun.ImportId);
                    ClassDef cd = BusinessLayerRegistry.Instance.ClassDef.GetById(i.ClassDefId);
                    Model model = BusinessLayerRegistry.Instance.Model.GetById(cd.ModelId);
                    logTxt = string.Format(ResourceStrings.GetResourceText083(), i.Name, importRun.Id, model.Name);
                }
            }


            //Run
            if (trans == null) {
                EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans2) {
                    // The sequence is: save the run, log Start, reserve the first step, apply
                    // start properties, then record the step details. run.Id is read right after
                    // the save, so the save has to leave the new id on the object.
                    DL.WorkflowSeqDao.SaveWorkflowSeqRun(trans2, run);
                    //Logovani
                    InsertRunLog(trans2, run.Id, null, WorkflowSeqRunLogType.Start, startPersonId, logTxt);
                    // A null reservation means no first step could be reserved, and the start is
                    // refused.
                    int? activityStartId = DL.WorkflowSeqDao.ReserveWorkflowSeqRunId(trans2, run.WorkflowSeqVersionId, null);
                    if (activityStartId == null) {
                        throw new ApplicationException(ResourceStrings.GetResourceText030());
                    }
                    SetStartProperties(trans2, run, startData);
                    //Spusteni noveho threadu
                    DL.WorkflowSeqDao.SetWorkflowSeqRunDetails(trans2, run.Id, activityStartId.Value, 1, null);
                });
            } else {
                // This branch repeats the same sequence on the caller's transaction. Keep it in
                // step with the delegate above when either one changes.
                DL.WorkflowSeqDao.SaveWorkflowSeqRun(trans, run);
                //Logovani
                InsertRunLog(trans, run.Id, null, WorkflowSeqRunLogType.Start, startPersonId, logTxt);
                int? activityStartId = DL.WorkflowSeqDao.ReserveWorkflowSeqRunId(trans, run.WorkflowSeqVersionId, null);
                if (activityStartId == null) {
                    throw new ApplicationException(ResourceStrings.GetResourceText030());
                }

                SetStartProperties(trans, run, startData);

                //Spusteni noveho threadu
                DL.WorkflowSeqDao.SetWorkflowSeqRunDetails(trans, run.Id, activityStartId.Value, 1, null);
            }

            // Returns the new run id. This is what RunRunWorkflow stores in
            // Data_WF_WorkflowSeqRunId to follow the child run later.
            return run.Id;
        }

        /// <summary>
        /// Nastaví startovní vlastnosti běžící instance workflow.
        /// </summary>
        /// <param name="trans">SqlTransaction.</param>
        /// <param name="run">Běžící instance.</param>
        /// <param name="startData">Startovní data.</param>
        private void SetStartProperties(SqlTransaction trans, WorkflowSeqRun run, WorkflowSeqStartData startData) {
            // Does nothing unless start properties exist and there is at least one.
            if (startData != null && startData.StartProperties != null && startData.StartProperties.Count > 0) {
                JSWorkflowSeqProperty property = new JSWorkflowSeqProperty(trans, run);
                foreach (object key in startData.StartProperties.Keys) {
                    try {
                        // Keys are applied in Hashtable enumeration order. The first value that
                        // fails is wrapped with a prefix and the original message, which stops the
                        // rest and propagates out of Run, so the run creation fails as well.
                        property.SetValue(key, startData.StartProperties[key]);
                    } catch (Exception ex) {
                        throw new ApplicationException(ResourceStrings.GetResourceText116() + ResourceStrings3.GetString(-607863451) + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Metoda, která zablokuje bežecí workflow.
        /// 
        /// </summary>
        /// <param name="workflowSeqRunId">ID běžící instance.</param>
        public void Failed(int workflowSeqRunId, bool checkForEnableWebService) {
            // Controlling a run requires the Manage right. checkForEnableWebService is true only
            // from the WS wrappers, which makes a workflow without EnableWebServices refuse the
            // call.
            WorkflowSeqRun run = CheckRun(workflowSeqRunId, checkForEnableWebService, WorkflowSeqRoleOperation.Manage);

            // Only Running or Paused runs can be failed.
            if (run.State != WorkflowSeqRunState.Running && run.State != WorkflowSeqRunState.Paused) {
                throw new ApplicationException(String.Format(ResourceStrings.GetResourceText013(), ConvertRunStateToString(run.State)));
            }

            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction a) {
                // The state change, an Info entry attributed to the login user, and an End entry
                // with no person are all written on one transaction.
                DL.WorkflowSeqDao.SetWorkflowSeqRunState(a, run.Id, WorkflowSeqRunState.Failed, DateTime.Now);
                InsertRunLog(a, run.Id, null, WorkflowSeqRunLogType.Info, AppObject.LoginUserId, ResourceStrings.GetResourceText086());
                InsertRunLog(a, run.Id, null, WorkflowSeqRunLogType.End, null, null);
            });
        }
        /// <summary>
        /// Metoda, která ukončí spuštěné workflow.
        /// 
        /// </summary>
        /// <param name="workflowSeqRunId">ID běžící instance.</param>
        public void Cancel(int workflowSeqRunId, bool checkForEnableWebService) {
            WorkflowSeqRun run = CheckRun(workflowSeqRunId, checkForEnableWebService, WorkflowSeqRoleOperation.Manage);
            // The same states are allowed as for Failed, and the same three writes are made, with
            // Canceled as the new state.
            if (run.State != WorkflowSeqRunState.Running && run.State != WorkflowSeqRunState.Paused) {
                throw new ApplicationException(String.Format(ResourceStrings.GetResourceText013(), ConvertRunStateToString(run.State)));
            }

            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction a) {
                DL.WorkflowSeqDao.SetWorkflowSeqRunState(a, run.Id, WorkflowSeqRunState.Canceled, DateTime.Now);
                InsertRunLog(a, run.Id, null, WorkflowSeqRunLogType.Info, AppObject.LoginUserId, ResourceStrings.GetResourceText021());
                InsertRunLog(a, run.Id, null, WorkflowSeqRunLogType.End, null, null);
            });
        }
        /// <summary>
        /// Metoda, která pauzne spuštěné workflow.
        /// 
        /// </summary>
        /// <param name="workflowSeqRunId">ID běžící instance.</param>
        public void Pause(int workflowSeqRunId, bool checkForEnableWebService) {
            WorkflowSeqRun run = CheckRun(workflowSeqRunId, checkForEnableWebService, WorkflowSeqRoleOperation.Manage);
            // Only a Running run can be paused. A null end date is passed because the run is
            // expected to continue, and no End entry is logged.
            if (run.State != WorkflowSeqRunState.Running) {
                throw new ApplicationException(String.Format(ResourceStrings.GetResourceText014(), ConvertRunStateToString(run.State)));
            }

            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction a) {
                DL.WorkflowSeqDao.SetWorkflowSeqRunState(a, run.Id, WorkflowSeqRunState.Paused, null);
                InsertRunLog(a, run.Id, null, WorkflowSeqRunLogType.Info, AppObject.LoginUserId, ResourceStrings.GetResourceText022());
            });
        }
        /// <summary>
        /// Metoda, která najede workflow, které je v pauze.
        /// 
        /// </summary>
        /// <param name="workflowSeqRunId">ID běžící instance.</param>
        public void Continue(int workflowSeqRunId, bool checkForEnableWebService) {
            WorkflowSeqRun run = CheckRun(workflowSeqRunId, checkForEnableWebService, WorkflowSeqRoleOperation.Manage);
            // Only a Paused run can continue. It goes back to Running with no end date.
            if (run.State != WorkflowSeqRunState.Paused) {
                throw new ApplicationException(String.Format(ResourceStrings.GetResourceText015(), ConvertRunStateToString(run.State)));
            }

            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction a) {
                DL.WorkflowSeqDao.SetWorkflowSeqRunState(a, run.Id, WorkflowSeqRunState.Running, null);
                InsertRunLog(a, run.Id, null, WorkflowSeqRunLogType.Info, AppObject.LoginUserId, ResourceStrings.GetResourceText023());
            });
        }
        /// <summary>
        /// Metoda, která vrací stav běžícího workflow.
        /// 
        /// </summary>
        /// <param name="workflowSeqRunId">ID běžící instance.</param>
        public WorkflowSeqRunState GetWorkflowSeqState(int workflowSeqRunId, bool checkForEnableWebService) {
            // Reading the state needs only the Show right, not Manage.
            WorkflowSeqRun run = CheckRun(workflowSeqRunId, checkForEnableWebService, WorkflowSeqRoleOperation.Show);
            return run.State;
        }

        /// <summary>
        /// Metoda, ktera kontroluje workflowseq
        /// </summary>
        private WorkflowSeq CheckWorkflowForRun(int workflowSeqId, WorkflowSeqRoleOperation? role) {
            WorkflowSeq wfe = GetById(workflowSeqId);
            // The checks run in order: not found, deleted, disabled, then the model disabled or
            // deleted. The first one that fails throws an ApplicationException whose message
            // includes the id or the name.
            if (wfe == null) {
                throw new ApplicationException(String.Format(ResourceStrings.GetResourceText010(), workflowSeqId));
            }
            if (wfe.IsDeleted) {
                throw new ApplicationException(String.Format(ResourceStrings.GetResourceText371(), wfe.Name));
            }
            if (!wfe.Enabled) {
                throw new ApplicationException(String.Format(ResourceStrings.GetResourceText011(), wfe.Name));
            }
            Model me = BusinessLayerRegistry.Instance.Model.GetById(wfe.ModelId);
            if (!me.Enabled || me.IsDeleted) {
                throw new ApplicationException(String.Format(ResourceStrings.GetResourceText012(), me.Name));
            }

            // A null role skips the rights check. Otherwise any one of these is enough: global
            // admin, admin of the workflow's model, or the requested workflow right.
            if (role != null) {
                if (!BusinessLayerRegistry.Instance.Right.IsUserAdmin() && !BusinessLayerRegistry.Instance.Right.IsUserAdministratorForModel(wfe.ModelId) &&
                    !BusinessLayerRegistry.Instance.Right.HaveUserRightByWorkflowSeq(wfe.Id, role.Value)) {
                    throw new ApplicationException(ResourceStrings.GetResourceText140());
                }
            }

            return wfe;
        }

        /// <summary>
        /// Metoda, ktera kontroluje pristup na pustenou instanci
        /// </summary>
        private WorkflowSeqRun CheckRun(int workflowSeqRunId, bool checkForEnableWebService, WorkflowSeqRoleOperation? role) {
            // From the run id the method goes to its version and then to its workflow, so a run
            // whose workflow or model has since been disabled or deleted is refused as well.
            WorkflowSeqRun run = GetRunByWorkflowSeqRunId(workflowSeqRunId);
            if (run == null) {
                throw new ApplicationException(ResourceStrings.GetResourceText040());
            }
            WorkflowSeqVersion wsv = GetVersionByWorkflowseqVersionId(run.WorkflowSeqVersionId);
            WorkflowSeq ws = CheckWorkflowForRun(wsv.WorkflowSeqId, role);
            //Pokud se nepripoustí web
            if (!ws.EnableWebServices) {
                if (checkForEnableWebService) {
                    throw new ApplicationException(ResourceStrings.GetResourceText163());
                }
            }
            return run;
        }


        #region Run. Logging ...
        /// <summary>
        /// Metoda, která vrací počet všech spuštěných workflow.
        /// 
        /// Informace o všech běžících instancích celého systému.
        /// </summary>
        /// <param name="filter">Filtr pro záznamy</param>
        public int GetRunsByWorkflowseqFilterCount(WorkflowSeqRunFilter filter) {
            // Saves the paging, sub-entity and count fields, switches the filter into count mode,
            // runs the query, then restores them. The nulled paging values are turned into 0, 0 by
            // GetRunsByWorkflowseqFilter before the DAO sees them. Example: a filter with start 20
            // and max 10 is queried as 0, 0 and then handed back still holding 20 and 10.
            Int32? startRowIndex = filter.Filter_StartRowIndex;
            Int32? maximumRows = filter.Filter_MaximumRows;
            bool loadSubEntity = filter.Filter_LoadSubEntity;
            bool regimeCount = filter.Filter_RegimeCount;
            filter.Filter_StartRowIndex = null;
            filter.Filter_LoadSubEntity = false;
            filter.Filter_MaximumRows = null;
            filter.Filter_RegimeCount = true;
            IList list = GetRunsByWorkflowseqFilter(filter, 0, 0);
            filter.Filter_StartRowIndex = startRowIndex;
            filter.Filter_LoadSubEntity = loadSubEntity;
            filter.Filter_MaximumRows = maximumRows;
            filter.Filter_RegimeCount = regimeCount;
            // The count is the length of the list returned in count mode, with a null list
            // counting as 0.
            int count = list == null ? 0 : list.Count;
            // Inside a web request the count is also stored in HttpContext.Current.Items under a
            // key from ResourceStrings3, the same key the task and running-workflow counts use.
            if (HttpContext.Current != null) {
                HttpContext.Current.Items[ResourceStrings3.GetString(-607864336)] = count;
            }
            return count;
        }
        /// <summary>
        /// Metoda, která vrací seznam všech spuštěných workflow.
        /// 
        /// </summary>
        /// <param name="filter">Filtr pro záznamy</param>
        public WorkflowSeqRunList GetRunsByWorkflowseqFilter(WorkflowSeqRunFilter filter, int maximumRows, int startRowIndex) {
            // A null filter is replaced by a default one. The paging arguments overwrite the
            // fields on the caller's filter object, so the caller sees them changed afterwards.
            if (filter == null) {
                filter = new WorkflowSeqRunFilter();
            }
            filter.Filter_StartRowIndex = startRowIndex;
            filter.Filter_MaximumRows = maximumRows;

            return DL.WorkflowSeqDao.GetWorkflowSeqRunsByFilter(filter);
        }
        /// <summary>
        /// Metoda, která vrací konkrétní spuštěné workflow.
        /// 
        /// </summary>
        /// <param name="workflowSeqRunId">ID běžící instance.</param>
        public WorkflowSeqRun GetRunByWorkflowSeqRunId(int workflowSeqRunId) {
            return DL.WorkFlowSeqDL().GetWorkflowSeqRunById(workflowSeqRunId);
        }


        /// <summary>
        /// Metoda, která vrací seznam akcí ukončených nebo běžících v rámci daného RUNu.
        /// </summary>
        /// <param name="workflowSeqRunId">ID WorkflowSeqRunu.</param>
        public EntityInfoList<EntityInfo> GetActualActivitiesByRunId(int workflowSeqRunId) {
            return DL.WorkFlowSeqDL().GetWorkflowSeqsLinked(workflowSeqRunId);
        }

        #endregion

        #region - Provadeni running workflow - 
        /// <summary>
        /// Metoda, pro spustení běžících instancí workflow.
        /// 
        /// </summary>
        internal int ProcessRuns(int runMs, DateTime descRealTime, out bool finishOJobStep) {
            // countJobStepRecord adds up the steps processed across runs. finishOJobStep is
            // overwritten by each run, so only the last run processed decides the value returned.
            int countJobStepRecord = 0;
            finishOJobStep = false;
            WorkflowSeqRunList runs = DL.WorkFlowSeqDL().GetWorkflowSeqRunsByVersionId(lastRunId);
            if (runs != null && runs.Count > 0) {
                foreach (WorkflowSeqRun run in runs) {
                    countJobStepRecord += RunWorkflowInstance(run, runMs, descRealTime, out finishOJobStep);
                    // The cursor advances after each run, so the next call continues from the
                    // batch the DAO returns for this id.
                    lastRunId = run.Id;
                }
            } else if (lastRunId != -1) {
                lastRunId = -1;
                return ProcessRuns(runMs, descRealTime, out finishOJobStep);
            }
            return countJobStepRecord;
        }
        /// <summary>
        /// Metoda, ktera provede kroky jedne bezici instance workflow.
        /// 
        /// </summary>
        private int RunWorkflowInstance(WorkflowSeqRun run, int runMs, DateTime dateEnd, out bool finishOJobStep) {
            int countJobStepRecord = 0;
            finishOJobStep = false;
            // dateEnd is the batch deadline passed from ProcessRuns. A run reached after it is
            // skipped untouched and counts 0.
            if (DateTime.Now > dateEnd) {
                return countJobStepRecord;
            }
            // Holds the activity of the step being processed so that the catch block can attach it
            // to the Error log entry.
            int? activityId = null;
            try {
                WorkflowSeqRunDoList stackActivities = DL.WorkFlowSeqDL().GetWorkflowSeqRunDosByRunId(run.Id);
                // A run with no steps left that is still Paused or Running is closed as Finished,
                // with an End entry logged.
                if (stackActivities.Count == 0) {
                    if (run.State == WorkflowSeqRunState.Paused || run.State == WorkflowSeqRunState.Running) {
                        //zastaveni workflow wseq
                        EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans) {
                            InsertRunLog(trans, run.Id, null, WorkflowSeqRunLogType.End, AppObject.LoginUserId, null);
                            DL.WorkflowSeqDao.SetWorkflowSeqRunState(trans, run.Id, WorkflowSeqRunState.Finished, DateTime.Now);
                        });
                        return countJobStepRecord;
                    }
                }
                // The first step's activity is loaded once and reused in the loop when its id
                // matches.
                WorkflowSeqActivity workflowSeqActivityTick = DL.WorkFlowSeqDL().GetWorkflowSeqActivityById(stackActivities[0].WorkflowSeqActivityId);
                // When the only step left is an End, the run is finished here directly. RunEnd is
                // not called on this path, so the End activity's Data_End_Stop setting and log
                // message are not applied.
                if (stackActivities.Count == 1 && workflowSeqActivityTick.ActivityTypeId == WorkflowSeqActivityType.End) {
                    //zastaveni workflow wseq
                    EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans) {
                        InsertRunLog(trans, run.Id, workflowSeqActivityTick.Id, WorkflowSeqRunLogType.End, AppObject.LoginUserId, null);
                        DL.WorkflowSeqDao.SetWorkflowSeqRunState(trans, run.Id, WorkflowSeqRunState.Finished, DateTime.Now);
                    });
                    return countJobStepRecord;
                }
                foreach (WorkflowSeqRunDo jstep in stackActivities) {
                    activityId = jstep.WorkflowSeqActivityId;
                    // The deadline is checked again before every step. A long run can be cut off
                    // in the middle of a pass, and its remaining steps wait for the next
                    // ProcessRuns call.
                    if (DateTime.Now > dateEnd) {
                        break;
                    }
                    // Steps at WaitExternalAction are skipped. They move on only when set from
                    // outside the loop, by CallEvent, CompleteTaskForDataRow, RunSynchronization
                    // or RunEnd.
                    if (jstep.State != WorkflowSeqRunDoState.WaitExternalAction) {
                        countJobStepRecord++;
                        // Each processed step sleeps runMs first, which spaces out the work.
                        // Example: runMs 100 with five processed steps adds at least 500 ms to the
                        // pass.
                        Thread.Sleep(runMs);
                        int actId = jstep.WorkflowSeqActivityId;
                        WorkflowSeqActivity act = workflowSeqActivityTick.Id == actId ? workflowSeqActivityTick : DL.WorkFlowSeqDL().GetWorkflowSeqActivityById(actId);
                        WorkflowSeqRunDoState? newState = null;
                        // data selects the output used when successors are created. It defaults to
                        // 1, and RunCondition sets it to 1 or 2.
                        int data = 1;
                        // A PreFinished step is only promoted to Finished; no handler runs for it.
                        // A Ready step gets a StartActivity log entry that records the activity it
                        // came from.
                        if (jstep.State == WorkflowSeqRunDoState.PreFinished) {
                            newState = WorkflowSeqRunDoState.Finished;
                        } else if (jstep.State == WorkflowSeqRunDoState.Ready) {
                            //napsani o kterou aktivitu se jednalo
                            InsertRunLog(null, run.Id, act.Id, WorkflowSeqRunLogType.StartActivity, null, act.Name, jstep.PreviousWorkflowSeqActivityId);
                        }
                        if (jstep.State == WorkflowSeqRunDoState.Ready || jstep.State == WorkflowSeqRunDoState.Working) {
                            switch (act.ActivityTypeId) {
                                case WorkflowSeqActivityType.Start:
                                    // Start activities are never executed as steps. The run's
                                    // first step is reserved by Run, so reaching a Start here is
                                    // treated as an error.
                                    throw new ApplicationException("Nelze spustit STARTez");
                                case WorkflowSeqActivityType.End:
                                    bool stopRun;
                                    newState = RunEnd(run, act, jstep, out stopRun);
                                    // When RunEnd reports a stop, the method returns at once. The
                                    // new state is not persisted here, and any steps left in the
                                    // list are skipped for this pass.
                                    if (stopRun) {
                                        return countJobStepRecord;
                                    }
                                    break;
                                case WorkflowSeqActivityType.Continue:
                                    newState = WorkflowSeqRunDoState.Finished;
                                    break;
                                case WorkflowSeqActivityType.SendEmail:
                                    newState = RunSendEmail(run, act);
                                    break;
                                case WorkflowSeqActivityType.Task:
                                    newState = RunTask(run, act, jstep);
                                    break;
                                case WorkflowSeqActivityType.RunScript:
                                    newState = RunScript(run, act, jstep);
                                    break;
                                case WorkflowSeqActivityType.Condition:
                                    newState = RunCondition(run, act, jstep, ref data);
                                    break;
                                case WorkflowSeqActivityType.RunWorkflow:
                                    newState = RunRunWorkflow(run, act, jstep);
                                    break;
                                case WorkflowSeqActivityType.RunExport:
                                    newState = RunRunExport(run, act);
                                    break;
                                case WorkflowSeqActivityType.RunImport:
                                    newState = RunRunImport(run, act);
                                    break;
                                case WorkflowSeqActivityType.TimeSleep:
                                    newState = RunTimeSleep(run, act, jstep);
                                    break;
                                case WorkflowSeqActivityType.NestedSynchronization:
                                    newState = RunSynchronizationNested(run, act, jstep);
                                    break;
                                case WorkflowSeqActivityType.Synchronization:
                                    newState = RunSynchronization(run, act, jstep);
                                    break;
                                case WorkflowSeqActivityType.Event:
                                    newState = RunEvent(run, act, jstep);
                                    break;
                                case WorkflowSeqActivityType.Cycle:
                                    newState = RunCycle(run, act, jstep);
                                    break;
                                default:
                                    throw new ApplicationException("Not defined");
                            }
                        }
                        //Pokud neni TimeSleep nebo je TimeSleep dokoncen, pak set finishOJobStep na true
                        if (act.ActivityTypeId != WorkflowSeqActivityType.TimeSleep || (act.ActivityTypeId == WorkflowSeqActivityType.TimeSleep && newState !=null && newState.Value == WorkflowSeqRunDoState.Finished)) {
                            finishOJobStep = true;
                        }

                        // A state is persisted when it changed or when it is Finished. A Finished
                        // step also has its successors created through SetWorkflowSeqRunDetails,
                        // with data and the container step. A null state, as RunSynchronization
                        // returns, means the handler already wrote what it needed.
                        if (newState != null && (newState.Value != jstep.State || newState.Value == WorkflowSeqRunDoState.Finished)) {
                            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans) {
                                if (newState.Value != jstep.State) {
                                    DL.WorkflowSeqDao.SetWorkflowSeqRunDoState(null, jstep.Id, newState.Value);
                                }
                                if (newState.Value == WorkflowSeqRunDoState.Finished) {
                                    DL.WorkflowSeqDao.SetWorkflowSeqRunDetails(trans, run.Id, act.Id, data, jstep.ContainerRunDoId);
                                }
                            });
                        }
                    }
                }
            } catch (Exception ex) {
                // Any exception from a step is written to the error log, added to the run log with
                // the last activity id, and turns the whole run Failed. An exception raised inside
                // this catch block is not caught again.
                EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans) {
                    //ErrorLog ke spusteni
                    BusinessLayerRegistry.Instance.Log.Write(ex, null, null, true, false, ErrorLogSourceObjectType.WorkflowSeqRun, run.Id);
                    //Zapsání do logu workflowseqrun chyby
                    InsertRunLog(trans, run.Id, activityId, WorkflowSeqRunLogType.Error, null, ex.Message);
                    //workflowseqrun na error stav
                    DL.WorkflowSeqDao.SetWorkflowSeqRunState(trans, run.Id, WorkflowSeqRunState.Failed, DateTime.Now);
                });
            }
            return countJobStepRecord;
        }

        /// <summary>
        /// Metoda, která dokončuje workflow.
        /// 
        /// </summary>
        private WorkflowSeqRunDoState? RunEnd(WorkflowSeqRun run, WorkflowSeqActivity activity, WorkflowSeqRunDo wfrDo, out bool finishOJobStep) {
            //Log
            if (!string.IsNullOrEmpty(activity.Data_LogMessage)) {
                // An optional log message is written before any stop or container handling.
                InsertRunLog(null, run.Id, activity.Id, WorkflowSeqRunLogType.Info, null, activity.Data_LogMessage);
            }
            // StowWF finishes the whole run at once, and the returned flag makes
            // RunWorkflowInstance return right away, so the state returned below is discarded.
            finishOJobStep = activity.Data_End_Stop == WorkflowSeqActivityEndType.StowWF;
            if (activity.Data_End_Stop == WorkflowSeqActivityEndType.StowWF) {
                EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction a) {
                    InsertRunLog(a, run.Id, activity.Id, WorkflowSeqRunLogType.End, null, null);
                    DL.WorkflowSeqDao.SetWorkflowSeqRunState(a, run.Id, WorkflowSeqRunState.Finished, DateTime.Now);
                });
            }

            //Pokud je Container, pak musi dojit na konec
            if (activity.ContainerId != null) {
                bool completed = false;
                //Ve specialnim pripade, kdy se pouzije druha vetev (tato vetev musi byt zapojena na end), jinak se cyklus neprovadi
                if (activity.Data_End_Stop == WorkflowSeqActivityEndType.StopContainer || activity.Data_End_Stop == WorkflowSeqActivityEndType.ContinueInCycle) {
                    bool stopRun = finishOJobStep;
                    EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction a) {

                        //Vypnu se vsechny bunky uvnitr cyklu
                        WorkflowSeqRunDoList containerRunDoList = DL.WorkFlowSeqDL().GetWorkflowSeqRunDosByLink(wfrDo.ContainerRunDoId.Value, wfrDo.Id);
                        if (containerRunDoList != null) {
                            foreach (WorkflowSeqRunDo runDo in containerRunDoList) {
                                DL.WorkflowSeqDao.SetWorkflowSeqRunDoState(a, runDo.Id, WorkflowSeqRunDoState.Finished);
                            }
                        }
                        DL.WorkflowSeqDao.SetWorkflowSeqRunDoState(a, wfrDo.Id, WorkflowSeqRunDoState.Finished);

                        completed = true;
                        stopRun = true;
                        InsertRunLog(a, run.Id, activity.Id, WorkflowSeqRunLogType.Info, null, ResourceStrings.GetResourceText227());
                    });
                    finishOJobStep = stopRun;
                } else {
                    //Kontrola celeho cyklu - zdali je nekde cyklus, kde se nedobehl celý
                    completed = !DL.WorkFlowSeqDL().GetRunLinkedToTask(wfrDo.ContainerRunDoId.Value, wfrDo.Id);
                }

                if (completed) {
                    if (activity.Data_End_Stop == WorkflowSeqActivityEndType.StopContainer) {
                        // StopContainer writes a marker from ResourceStrings3 into the container
                        // step's Data1. RunCycle compares Data1 with the same resource key and
                        // finishes instead of starting another iteration.
                        WorkflowSeqRunDo wfrDoCont = DL.WorkFlowSeqDL().GetWorkflowSeqRunDoById(wfrDo.ContainerRunDoId.Value);
                        wfrDoCont.Data1 = ResourceStrings3.GetString(-607847979);
                        DL.WorkflowSeqDao.SaveWorkflowSeqRunDo(null, wfrDoCont);
                    }
                    //Je potreba zatrhnout aktivitu s ktereho container pochazi, aby se spustila aktivita, ktera je pripojena za container
                    DL.WorkflowSeqDao.SetWorkflowSeqRunDoState(null, wfrDo.ContainerRunDoId.Value, WorkflowSeqRunDoState.Working);

                    //Logovani ze container skoncil
                    if (activity.Data_End_Stop != WorkflowSeqActivityEndType.ContinueInCycle) {
                        WorkflowSeqActivity cont = DL.WorkFlowSeqDL().GetWorkflowSeqActivityById(activity.ContainerId.Value);
                        InsertRunLog(null, run.Id, cont.Id, WorkflowSeqRunLogType.Info, null, String.Format(ResourceStrings.GetResourceText216(), cont.Name));
                    }
                } else {
                    //Nepokracuje se pres container
                    return WorkflowSeqRunDoState.Working;
                }
            }
            return WorkflowSeqRunDoState.Finished;
        }

        /// <summary>
        /// Metoda, která spouští aktivitu, která posílá emaily
        /// 
        /// </summary>
        private WorkflowSeqRunDoState? RunSendEmail(WorkflowSeqRun run, WorkflowSeqActivity activity) {
            // With a distribution group set, a single enabled NotificationSet is built and
            // inserted for that group. This path also reads Data_NotificationId.Value, so an
            // activity with a group and no notification throws here.
            if (activity.Data_DistributionGroupId != null) {
                //Pokud se uvede skupina, pak se nejdrive zasila notifikace
                WorkflowSeqVersion ver = GetVersionByWorkflowseqVersionId(run.WorkflowSeqVersionId);
                WorkflowSeq wf = GetById(ver.WorkflowSeqId);
                Model model = BusinessLayerRegistry.Instance.Model.GetById(wf.ModelId);

                NotificationSet ns = new NotificationSet();
                ns.ParentType = NotificationSetType.Workflow;
                ns.ParentSubType = NotificationSetSubType.FromWorkflow;
                ns.Enabled = true;
                ns.NotificationId = activity.Data_NotificationId.Value;
                ns.DistributionGroupId = activity.Data_DistributionGroupId.Value;
                NotificationSetList nsList = new NotificationSetList();
                nsList.Add(ns);

                BusinessLayerRegistry.Instance.NotificationSet.InsertNotificationForDataRow(null, model, null, null, nsList, NotificationSetSubType.FromWorkflow, null, null, null, EmailOwnerType.WorkflowSeqActivity, activity.Id, null);
            } else {
                //posle email - pokud je nevalidni email, pak se napise warning
                if (!BusinessLayerRegistry.Instance.Email.SendEmail(activity.Data_EmailTo, activity.Data_EmailSubject, activity.Data_EmailBody,
                    NotificationPriority.Normal, false, EmailOwnerType.WorkflowSeqActivity, activity.Id, null).HasValue) {
                    InsertRunLog(null, run.Id, activity.Id, WorkflowSeqRunLogType.Warning, null, string.Format(ResourceStrings.GetResourceText034(), activity.Data_EmailTo));
                }
            }
            return WorkflowSeqRunDoState.Finished;
        }

        /// <summary>
        /// Metoda, která vytvaří task.
        /// 
        /// </summary>
        private WorkflowSeqRunDoState? RunTask(WorkflowSeqRun run, WorkflowSeqActivity activity, WorkflowSeqRunDo jstep) {
            ClassDef cdForTask;
            WorkflowSeqRunDoState? result = WorkflowSeqRunDoState.WaitExternalAction;
            // Only a Ready step creates task rows. On any later state the method returns
            // WaitExternalAction, and completion comes from CompleteTaskForDataRow.
            if (jstep.State != WorkflowSeqRunDoState.Ready) {
                return result;
            }

            cdForTask = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetById(activity.Data_Task_ClassDefId.Value);
            ColumnClassDefList cds = BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy(null, cdForTask);
            // The task class must have no child classes; otherwise an error naming the class and
            // the activity is raised.
            if (BusinessLayerRegistry.Instance.ClassDef.GetAll().GetAllChildFromClassDef(cdForTask.Id).Count > 0) {
                throw new ApplicationException(String.Format(ResourceStrings.GetResourceText081(), cdForTask.Name, activity.Name));
            }
            // AssignTo, Deadline and Done column ids are read with .Value and are required, while
            // the group column is optional. The three required columns must also exist in the
            // class hierarchy.
            ColumnClassDef columnForTaskAssignTo = cds.GetById(activity.Data_Task_AssignTo_ColumnId.Value);
            ColumnClassDef columnForTaskAssignGroupTo = cds.GetById(activity.Data_Task_AssignGroupTo_ColumnId);
            ColumnClassDef columnForTaskDeadline = cds.GetById(activity.Data_Task_Deadline_ColumnId.Value);
            ColumnClassDef columnForTaskDone = cds.GetById(activity.Data_Task_Done_ColumnId.Value);

            if (columnForTaskAssignTo == null || columnForTaskDeadline == null || columnForTaskDone == null) {
                throw new ApplicationException(String.Format(ResourceStrings.GetResourceText110(), cdForTask.Name));
            }
            // The deadline is now plus the configured number of days, with null treated as 0.
            // Example: 3 gives a deadline three days from the moment the task is created.
            DateTime deadline = DateTime.Now.AddDays(activity.Data_Task_DeadlineAddDays ?? 0);
            DataRow dr = new DataRow();
            dr.Id = 0;
            dr.ParentId = cdForTask.Id;
            dr.SetColumnData(columnForTaskDeadline.Id, columnForTaskDeadline.ColumnType, deadline);
            dr.SetColumnData(columnForTaskDone.Id, columnForTaskDone.ColumnType, 0);
            // The task row, a done value of 0, the run and the step are exposed to the initialize
            // script. The script may change the done value and the assigned people and group.
            JSActualWorkflowRun wfRunJS = new JSActualWorkflowRun(run, jstep);
            wfRunJS.ActualTaskDone = 0;
            wfRunJS.ActualTask = dr;
            JSScriptParameterList jsPars = new JSScriptParameterList();
            jsPars.Add(JSScriptParameterName.ActualWorkflowRun, wfRunJS);

            JSOG og = new JSOG(cdForTask.ModelId, null);
            if (!String.IsNullOrEmpty(activity.Data_Task_Initialize_Script)) {
                string sc = BusinessLayerRegistry.Instance.ScriptBlock.GetScriptByObject(activity.Id, ScriptBlockType.WFActivityDataTaskInitialize);
                BusinessLayerRegistry.Instance.JSScript.Run(ResourceStrings3.GetString(-607848350), BusinessLayerRegistry.Instance.ScriptBlock.AppendScript(sc, activity.Data_Task_Initialize_Script), true, true, jsPars, og, null,
                    ErrorLogSourceObjectType.WorkflowSeqRun, run.Id, null);
            }

            // ParentId is set again after the script ran, so the rows are always saved under the
            // task class.
            dr.ParentId = cdForTask.Id;
            //kontrola hodnoty (0,100)
            if (wfRunJS.ActualTaskDone < 0) {
                wfRunJS.ActualTaskDone = 0;
            } else if (wfRunJS.ActualTaskDone > 100) {
                wfRunJS.ActualTaskDone = 100;
            }
            dr.SetColumnData(columnForTaskDone.Id, columnForTaskDone.ColumnType, wfRunJS.ActualTaskDone);

            //Test na vyplneni assign to
            bool containsAssignPerson = false;
            //Kontrola na user group
            if (wfRunJS.ActualTaskAssignGroupTo != 0) {
                if (AppObject.PersonGroupClassDefId == null) {
                    throw new ApplicationException(ResourceStrings2.PersonGroupClassNotSet());
                }
                DataRow drParentUser = BusinessLayerRegistry.Instance.DataRow.GetById(null, wfRunJS.ActualTaskAssignGroupTo, AppObject.PersonGroupClassDefId.Value, ClassDefEntityType.ClassDef, null);
                if (drParentUser == null || (drParentUser != null && drParentUser.IsDeleted)) {
                    throw new ApplicationException(string.Format(ResourceStrings2.PersonGroupNotFound(), wfRunJS.ActualTaskAssignGroupTo));
                }

                containsAssignPerson = true; 
                if (columnForTaskAssignGroupTo == null) {
                    throw new ApplicationException(ResourceStrings2.GroupColumnMissing());
                }
                if (wfRunJS.ActualTaskAssignTo != null && wfRunJS.ActualTaskAssignTo.Count > 0) {
                    //Kotrola pro usery, pokud user neni tak je hazena vyjimka
                    if (!BusinessLayerRegistry.Instance.Person.IsPersonInAnyGroup(wfRunJS.ActualTaskAssignGroupTo, wfRunJS.ActualTaskAssignTo.GetIds())) {
                        throw new ApplicationException(String.Format(
                            ResourceStrings2.PersonNotInGroup(), drParentUser.ShortDescriptionOrFullId, wfRunJS.ActualTaskAssignTo.GetIds()));
                    }
                }
            } 
            //Kontrola na individual user
            if (wfRunJS.ActualTaskAssignTo.Count == 0 && !containsAssignPerson) {
                throw new ApplicationException(String.Format(ResourceStrings.GetResourceText080(), activity.Name));
            }

            //Save Data Row, Task
            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans) {
                List<int> assignedPersonIds = new List<int>();
                foreach (Person person in wfRunJS.ActualTaskAssignTo) {
                    // Null entries and repeated person ids are skipped, so each person gets
                    // exactly one row. Example: assignees A, A, B produce two rows.
                    if (person == null || assignedPersonIds.Contains(person.Id)) {
                        continue;
                    }
                    assignedPersonIds.Add(person.Id);
                    // The same row object is reused for every save, so its Id is set back to 0
                    // each time and the person and source fields are set again before the save.
                    dr.Id = 0;
                    dr.ParentId = cdForTask.Id;
                    dr.SetPerson(columnForTaskAssignTo.Id, person.ToPersonInfo());
                    dr.CreatedDataSourceId = DataRow.DS_Task;
                    if (containsAssignPerson) {
                        dr.SetClassLink(columnForTaskAssignGroupTo.Id, wfRunJS.ActualTaskAssignGroupTo);
                    }

                    // Rows are saved with mandatory attributes ignored, no task insert and no task
                    // finishing. SaveWorkflowSeqRunDoData then ties each row to this step.
                    BusinessLayerRegistry.Instance.DataRow.Save(trans, dr, new DataRowSaveOptions() {
                        IgnoreMandatoryAttribute = true,
                        IgnoreTaskInsert = true,
                        FinishTask = false
                    });
                    DL.WorkflowSeqDao.SaveWorkflowSeqRunDoData(trans, jstep, dr);

                    //Poslani default emailu - pokud je nastaveno v activite
                    if (activity.Data_Task_SendDefEmail) {
                        Entities.Person perId = BusinessLayerRegistry.Instance.Person.GetById(person.Id);
                        if (!String.IsNullOrEmpty(perId.Email)) {
                            string lang = AppConstants.GetAppLanguages()[0];
                            if (perId.NotificationLanguageId != null) {
                                lang = BusinessLayerRegistry.Instance.Language.GetAll().GetById(perId.NotificationLanguageId.Value).Code;
                            }
                            string hrefTask = String.Format("<a href='{0}{1}'>Open: {2}</a>", UrlResolver.GetBaseUrl(), dr.DetailUrl, activity.Name);
                            CultureInfo ci = CultureInfo.GetCultureInfo(lang);
                            string emailSubject = String.Format(ResourceStrings.GetResourceManager().GetString(ResourceStrings3.GetString(-607847465), ci), activity.Name);
                            string emailBody = String.Format(ResourceStrings.GetResourceManager().GetString(ResourceStrings3.GetString(-607847644), ci), activity.Name, hrefTask, deadline);
                            if (!BusinessLayerRegistry.Instance.Email.SendEmail(perId.Email, emailSubject, emailBody, NotificationPriority.Normal, true, EmailOwnerType.WorkflowSeqActivity,
                                activity.Id, null).HasValue) {
                                InsertRunLog(trans, run.Id, activity.Id, WorkflowSeqRunLogType.Warning, null, string.Format(ResourceStrings.GetResourceText034(), perId.Email));
                            }
                        }
                    }
                }

                // When no individual row was written, one row linked only to the group is saved
                // and tied to the step.
                if (assignedPersonIds.Count == 0) {
                    dr.Id = 0;
                    dr.ParentId = cdForTask.Id;
                    dr.SetClassLink(columnForTaskAssignGroupTo.Id, wfRunJS.ActualTaskAssignGroupTo);
                    dr.CreatedDataSourceId = DataRow.DS_Task;
                    BusinessLayerRegistry.Instance.DataRow.Save(trans, dr, new DataRowSaveOptions() {
                        IgnoreMandatoryAttribute = true,
                        IgnoreTaskInsert = true,
                        FinishTask = false
                    });
                    DL.WorkflowSeqDao.SaveWorkflowSeqRunDoData(trans, jstep, dr);
                }
            });
            // The step always goes to WaitExternalAction here, and ProcessRuns skips it until a
            // task completion sets it PreFinished.
            return result;
        }

        /// <summary>
        /// Metoda, která spustí skript.
        /// 
        /// </summary>
        private WorkflowSeqRunDoState? RunScript(WorkflowSeqRun run, WorkflowSeqActivity activity, WorkflowSeqRunDo jstep) {
            // An empty script finishes the step without running anything. An exception from the
            // script propagates to RunWorkflowInstance and fails the run.
            if (!String.IsNullOrEmpty(activity.Data_Script)) {
                WorkflowSeqVersion ver = DL.WorkFlowSeqDL().GetOldVersionWorkflowSeqById(run.WorkflowSeqVersionId);
                WorkflowSeq aa = GetById(ver.WorkflowSeqId);
                JSScriptParameterList jsPars = new JSScriptParameterList();
                JSActualWorkflowRun wfRunJS = new JSActualWorkflowRun(run, jstep);
                jsPars.Add(JSScriptParameterName.ActualWorkflowRun, wfRunJS);
                JSOG jsOG = new JSOG(aa.ModelId, null);
                string sc = BusinessLayerRegistry.Instance.ScriptBlock.GetScriptByObject(activity.Id, ScriptBlockType.WFActivityDataScript);
                BusinessLayerRegistry.Instance.JSScript.Run(ResourceStrings.GetResourceText032() + ":" + activity.Name, BusinessLayerRegistry.Instance.ScriptBlock.AppendScript(sc, activity.Data_Script), true, true, jsPars, jsOG, null,
                    ErrorLogSourceObjectType.WorkflowSeqRun, run.Id, null);
            }
            return WorkflowSeqRunDoState.Finished;
        }

        /// <summary>
        /// Metoda, která spouští podmínku.
        /// 
        /// </summary>
        /// <param name="data">Index výstupu (1 pro true, 2 pro false).</param>
        private WorkflowSeqRunDoState? RunCondition(WorkflowSeqRun run, WorkflowSeqActivity activity, WorkflowSeqRunDo jstep, ref int data) {
            WorkflowSeqVersion ver = DL.WorkFlowSeqDL().GetOldVersionWorkflowSeqById(run.WorkflowSeqVersionId);
            WorkflowSeq aa = GetById(ver.WorkflowSeqId);
            JSScriptParameterList jsPars = new JSScriptParameterList();
            JSActualWorkflowRun wfRunJS = new JSActualWorkflowRun(run, jstep);
            jsPars.Add(JSScriptParameterName.ActualWorkflowRun, wfRunJS);
            JSOG og = new JSOG(aa.ModelId, null);
            string s = BusinessLayerRegistry.Instance.ScriptBlock.GetScriptByObject(activity.Id, ScriptBlockType.WFActivityDataCondition);
            object ret = BusinessLayerRegistry.Instance.JSScript.Run(ResourceStrings.GetResourceText032() + ":" + activity.Name, BusinessLayerRegistry.Instance.ScriptBlock.AppendScript(s, activity.Data_Condition), true, true, jsPars, og, null,
                ErrorLogSourceObjectType.WorkflowSeqRun, run.Id, null);
            // The script must return a bool. Null and any other type fail with the same message
            // naming the activity.
            if (ret == null) {
                throw new ApplicationException(String.Format(ResourceStrings.GetResourceText092(), activity.Name));
            }
            if (!(ret is bool)) {
                throw new ApplicationException(String.Format(ResourceStrings.GetResourceText092(), activity.Name));
            }
            string ctxt = ((bool) ret) ? LocalizedResources.LocalizedText803() : LocalizedResources.LocalizedText791();
            // The chosen branch is logged, and data receives 1 for true or 2 for false, which
            // selects the output when successors are created.
            InsertRunLog(null, run.Id, activity.Id, WorkflowSeqRunLogType.Info, null, string.Format(ResourceStrings.GetResourceText236(), ctxt));
            data = ((bool) ret) ? 1 : 2;
            return WorkflowSeqRunDoState.Finished;
        }

        /// <summary>
        /// Metoda, která čeká na dobu.
        /// 
        /// </summary>
        private WorkflowSeqRunDoState? RunTimeSleep(WorkflowSeqRun run, WorkflowSeqActivity activity, WorkflowSeqRunDo jstep) {
            // The wake time is counted from the step's creation, adding months, days, hours and
            // minutes in that order, with null treated as 0. Example: created at 10:00 with Day 1,
            // Hour 2 and Minute 30 wakes at 12:30 the next day. A null Created fails the cast.
            DateTime toWakeUp = ((DateTime)jstep.Created).AddMonths(activity.Data_TimeSleep_Month ?? 0)
                .AddDays(activity.Data_TimeSleep_Day ?? 0)
                .AddHours(activity.Data_TimeSleep_Hour ?? 0)
                .AddMinutes(activity.Data_TimeSleep_Minute ?? 0);
            //log napsat kdy se probudi
            if (jstep.State == WorkflowSeqRunDoState.Ready) {
                InsertRunLog(null, run.Id, activity.Id, WorkflowSeqRunLogType.Info, null, String.Format(ResourceStrings.GetResourceText149(), toWakeUp));
            }
            // The comparison is strict. Until the wake time has passed the step stays Working, and
            // RunWorkflowInstance leaves finishOJobStep false for it.
            if (toWakeUp < DateTime.Now) {
                return WorkflowSeqRunDoState.Finished;
            }
            return WorkflowSeqRunDoState.Working;
        }

        /// <summary>
        /// Metoda, která spouští vnořené workflow a případně čeká na jeho dokončení.
        /// 
        /// </summary>
        private WorkflowSeqRunDoState? RunRunWorkflow(WorkflowSeqRun run, WorkflowSeqActivity activity, WorkflowSeqRunDo jstep) {
            // On the Ready pass the child workflow is started once. With no target workflow set
            // nothing is started, but the same sync or async state is still returned.
            if (jstep.State == WorkflowSeqRunDoState.Ready) {
                if (activity.Data_WF_WorkflowSeqId != null) {
                    Hashtable properties = new Hashtable();
                    // The before script fills a Hashtable that is passed in under a parameter name
                    // from ResourceStrings3. Only a non-empty table becomes start data for the
                    // child.
                    if (!string.IsNullOrEmpty(activity.Data_WF_BeforeScript)) {
                        WorkflowSeqVersion ver = DL.WorkFlowSeqDL().GetOldVersionWorkflowSeqById(run.WorkflowSeqVersionId);
                        WorkflowSeq wf = GetById(ver.WorkflowSeqId);
                        JSOG jsOG = new JSOG(wf.ModelId, null);
                        JSScriptParameterList jsPars = new JSScriptParameterList();
                        jsPars.Add(ResourceStrings3.GetString(-607848318), properties);
                        JSActualWorkflowRun wfRunJS = new JSActualWorkflowRun(run, jstep);
                        jsPars.Add(JSScriptParameterName.ActualWorkflowRun, wfRunJS);
                        string sc = BusinessLayerRegistry.Instance.ScriptBlock.GetScriptByObject(activity.Id, ScriptBlockType.WFActivityBeforeScript);
                        BusinessLayerRegistry.Instance.JSScript.Run(ResourceStrings3.GetString(-607848212), BusinessLayerRegistry.Instance.ScriptBlock.AppendScript(sc, activity.Data_WF_BeforeScript), true, true, jsPars, jsOG, null,
                            ErrorLogSourceObjectType.WorkflowSeqRun, run.Id, null);
                    }
                    EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans) {
                        WorkflowSeqStartData startData = null;
                        if (properties.Keys.Count > 0) {
                            startData = new WorkflowSeqStartData(properties);
                        }
                        // The child is started on this delegate's transaction with no start person
                        // and no rights check. Its run id is saved on the step so later passes can
                        // follow it.
                        jstep.Data_WF_WorkflowSeqRunId = Run(trans, activity.Data_WF_WorkflowSeqId.Value, startData, null, false);
                        DL.WorkflowSeqDao.SaveWorkflowSeqRunDo(trans, jstep);
                        string logTxt = activity.Data_WF_Synchronous ? ResourceStrings.GetResourceText075() : ResourceStrings.GetResourceText076();
                        InsertRunLog(trans, run.Id, activity.Id, WorkflowSeqRunLogType.Info, null, String.Format(ResourceStrings.GetResourceText096(), jstep.Data_WF_WorkflowSeqRunId, logTxt));
                    });
                }
                // A synchronous call keeps the step Working so it can wait for the child; an
                // asynchronous call finishes the step at once.
                if (activity.Data_WF_Synchronous) {
                    return WorkflowSeqRunDoState.Working;
                }
                return WorkflowSeqRunDoState.Finished;
            }
            if (activity.Data_WF_Synchronous) {
                // Later passes look at the child through CheckRun with no role and no web-service
                // check. A child whose workflow or model has since been disabled or deleted makes
                // this throw, which fails the parent run.
                WorkflowSeqRun childRun = CheckRun(jstep.Data_WF_WorkflowSeqRunId.Value, false, null);
                // A canceled or failed child fails the parent step. Any state other than Paused or
                // Running counts as done, and only then does the after script run.
                if (childRun.State == WorkflowSeqRunState.Canceled || childRun.State == WorkflowSeqRunState.Failed) {
                    throw new ApplicationException(ResourceStrings.GetResourceText211());
                }
                WorkflowSeqRunDoState newState = childRun.State != WorkflowSeqRunState.Paused && childRun.State != WorkflowSeqRunState.Running
                    ? WorkflowSeqRunDoState.Finished : WorkflowSeqRunDoState.Working;
                if (newState == WorkflowSeqRunDoState.Finished && !string.IsNullOrEmpty(activity.Data_WF_AfterScript)) {
                    WorkflowSeqVersion ver = DL.WorkFlowSeqDL().GetOldVersionWorkflowSeqById(run.WorkflowSeqVersionId);
                    WorkflowSeq wf = GetById(ver.WorkflowSeqId);
                    JSOG jsOG = new JSOG(wf.ModelId, null);
                    JSScriptParameterList jsPars = new JSScriptParameterList();
                    JSActualWorkflowRun wfRunJS = new JSActualWorkflowRun(run, jstep);
                    jsPars.Add(JSScriptParameterName.ActualWorkflowRun, wfRunJS);
                    string sc = BusinessLayerRegistry.Instance.ScriptBlock.GetScriptByObject(activity.Id, ScriptBlockType.WFActivityAfterScript);
                    BusinessLayerRegistry.Instance.JSScript.Run(ResourceStrings3.GetString(-607848245), BusinessLayerRegistry.Instance.ScriptBlock.AppendScript(sc, activity.Data_WF_AfterScript), true, true, jsPars, jsOG, null,
                        ErrorLogSourceObjectType.WorkflowSeqRun, run.Id, null);
                }
                return newState;
            }
            // Reached only by an asynchronous step that is not Ready, which is treated as an
            // error.
            throw new ApplicationException("Undefined state::");
        }
        /// <summary>
        /// Metoda, která čeká na dokončení synchronizace.
        /// 
        /// </summary>
        private WorkflowSeqRunDoState? RunSynchronization(WorkflowSeqRun run, WorkflowSeqActivity activity, WorkflowSeqRunDo jstep) {
            if (jstep.State == WorkflowSeqRunDoState.Ready) {
                // Loads every step of this run that sits at this synchronization activity, so the
                // join can see the other arrivals.
                WorkflowSeqRunDoList runDos = DL.WorkFlowSeqDL().GetWorkflowSeqRunDosById(run.Id, activity.Id);
                //Pokud je zvolen parametr povoleno pouzitji pouze jednou, pak se niz nespousti a konci finished, jinak se bezi
                if (activity.Data_Synch_OnlyOnePassage) {
                    WorkflowSeqRunDo wStep = runDos.Find(
                        delegate(WorkflowSeqRunDo rd) {
                            return rd.Id != jstep.Id && rd.Data1 != ResourceStrings3.GetString(-607869698) && (rd.State == WorkflowSeqRunDoState.Finished || rd.State == WorkflowSeqRunDoState.PreFinished);
                        }
                    );
                    if (wStep != null) {
                        DL.WorkflowSeqDao.SetWorkflowSeqRunDoState(null, jstep.Id, WorkflowSeqRunDoState.Finished);
                        return null;
                    }
                }

                //Synchronizace
                WorkflowSeqActivityLinkList wfActivityLinksIn = DL.WorkFlowSeqDL().GetWorkflowSeqVersionActivityLinks(activity.Id, false);
                // The waiting step is another step here at WaitExternalAction. When there is none
                // and the activity has only one incoming link, the step passes straight through.
                WorkflowSeqRunDo synchRunDo = runDos.Find(
                    delegate(WorkflowSeqRunDo rd) {
                        return rd.Id != jstep.Id && rd.State == WorkflowSeqRunDoState.WaitExternalAction;
                    }
                );
                if (synchRunDo == null) {
                    if (wfActivityLinksIn.Count == 1) {
                        return WorkflowSeqRunDoState.Finished;
                    }
                    //Ceka se na dalsi dostaveni
                    jstep.Data1 = jstep.PreviousWorkflowSeqActivityId.Value.ToString();
                    DL.WorkflowSeqDao.SaveWorkflowSeqRunDo(null, jstep);
                    return WorkflowSeqRunDoState.WaitExternalAction;
                } else {
                    // Data1 of the waiting step holds the source ids that have arrived so far,
                    // parsed as a comma-separated list. A second arrival from the same source is
                    // an error unless duplicate calls are ignored.
                    List<int> actIds = Utils.ConvertToList(synchRunDo.Data1, ',');
                    bool existsFromActivity = actIds.Contains(jstep.PreviousWorkflowSeqActivityId.Value);
                    if (existsFromActivity && !activity.Data_Synch_InoreDupCall) {
                        WorkflowSeqActivity wfActivityFrom = DL.WorkFlowSeqDL().GetWorkflowSeqActivityById(jstep.PreviousWorkflowSeqActivityId.Value);
                        throw new ApplicationException(string.Format(ResourceStrings.GetResourceText218(), wfActivityFrom.Name));
                    }
                    // The arriving step is closed directly and gets no successors. Only the
                    // waiting step continues the flow.
                    DL.WorkflowSeqDao.SetWorkflowSeqRunDoState(null, jstep.Id, WorkflowSeqRunDoState.Finished);
                    if (existsFromActivity && activity.Data_Synch_InoreDupCall) {
                        jstep.Data1 = ResourceStrings3.GetString(-607869698);
                        DL.WorkflowSeqDao.SaveWorkflowSeqRunDo(null, jstep);
                    } else if (actIds.Count + 1 == wfActivityLinksIn.Count) {
                        InsertRunLog(null, run.Id, activity.Id, WorkflowSeqRunLogType.Info, null, String.Format(ResourceStrings.GetResourceText219(), activity.Name));
                        DL.WorkflowSeqDao.SetWorkflowSeqRunDoState(null, synchRunDo.Id, WorkflowSeqRunDoState.PreFinished);
                    } else {
                        synchRunDo.Data1 = synchRunDo.Data1 + ResourceStrings3.GetString(-607863674) + jstep.PreviousWorkflowSeqActivityId.Value;
                        DL.WorkflowSeqDao.SaveWorkflowSeqRunDo(null, synchRunDo);
                    }
                }
                return null;
            }
            // Synchronization steps are handled only while Ready. Any other state reaching here is
            // an error.
            throw new ApplicationException("Nelze spustit Synchronizace o stavu." + run.State);
        }
        /// <summary>
        /// Metoda pro vnořenou synchronizaci
        /// </summary>
        private WorkflowSeqRunDoState? RunSynchronizationNested(WorkflowSeqRun run, WorkflowSeqActivity activity, WorkflowSeqRunDo jstep) {
            // On the Ready pass the container's first step is started under this step, which then
            // waits. RunEnd sets this step back to Working once the container completes, and that
            // Working pass finishes it.
            if (jstep.State == WorkflowSeqRunDoState.Ready) {
                CreateNextActivityForCycle(run, activity, jstep);
                return WorkflowSeqRunDoState.WaitExternalAction;
            }
            if (jstep.State == WorkflowSeqRunDoState.Working) {
                return WorkflowSeqRunDoState.Finished;
            }
            throw new ApplicationException("Nelze spustit SynchronizaceNested o stavu." + jstep.State);
        }
        /// <summary>
        /// Metoda, která spouští RunExport.
        /// 
        /// </summary>
        private WorkflowSeqRunDoState? RunRunExport(WorkflowSeqRun run, WorkflowSeqActivity activity) {
            ExportResult res;
            // With no export set the step finishes without doing anything. Lookup and run
            // exceptions are wrapped with their message.
            if (activity.Data_ExportId != null) {
                try {
                    Export exp = BusinessLayerRegistry.Instance.Export.GetById(activity.Data_ExportId.Value);
                    res = BusinessLayerRegistry.Instance.Export.RunExport(exp, true, true);
                } catch (Exception ex) {
                    throw new ApplicationException(string.Format(ResourceStrings.GetResourceText097(), ex.Message));
                }
                // Only the two error statuses fail the step. Any other non-success status is
                // accepted and the step finishes.
                if (res.Run != null && res.Run.ResultStatus != (int)ResultStatusExportImportRun.Success) {
                    if (res.Run.ResultStatus == (int)ResultStatusExportImportRun.ErrorFatal || res.Run.ResultStatus == (int)ResultStatusExportImportRun.ErrorHandle) {
                        throw new ApplicationException(ResourceStrings.GetResourceText099());
                    }
                }
            }
            return WorkflowSeqRunDoState.Finished;
        }
        /// <summary>
        /// Metoda, která spouští RunImport.
        /// 
        /// </summary>
        private WorkflowSeqRunDoState? RunRunImport(WorkflowSeqRun run, WorkflowSeqActivity activity) {
            ImportRun res;
            // Follows the same rules as exports: with no import set nothing runs, exceptions are
            // wrapped, and only the two error statuses fail the step.
            if (activity.Data_ImportId != null) {
                int? importRunId = null;
                try {
                    Entities.Import imp = BusinessLayerRegistry.Instance.Import.GetById(activity.Data_ImportId.Value);

                    res = BusinessLayerRegistry.Instance.Import.RunImport(imp, true, null, null, true, false, ref importRunId);
                } catch (Exception ex) {
                    throw new ApplicationException(string.Format(ResourceStrings.GetResourceText100(), ex.Message));
                }
                if (res != null && res.ResultStatus != (int)ResultStatusExportImportRun.Success) {
                    if (res.ResultStatus == (int)ResultStatusExportImportRun.ErrorFatal || res.ResultStatus == (int)ResultStatusExportImportRun.ErrorHandle) {
                        throw new ApplicationException(ResourceStrings.GetResourceText102());
                    }
                }
            }
            return WorkflowSeqRunDoState.Finished;
        }
        /// <summary>
        /// Metoda, spouštějící aktivitu eventu
        /// </summary>
        private WorkflowSeqRunDoState? RunEvent(WorkflowSeqRun run, WorkflowSeqActivity activity, WorkflowSeqRunDo jstep) {
            if (jstep.State == WorkflowSeqRunDoState.Ready) {
                // The event code starts as Data_Task_Code. The optional script receives it on an
                // event object and may replace it; an empty result keeps the original.
                string eventCode = activity.Data_Task_Code;
                if (!string.IsNullOrEmpty(activity.Data_Script)) {
                    WorkflowSeqVersion ver = DL.WorkFlowSeqDL().GetOldVersionWorkflowSeqById(run.WorkflowSeqVersionId);
                    WorkflowSeq wf = GetById(ver.WorkflowSeqId);
                    JSOG jsOG = new JSOG(wf.ModelId, null);
                    JSScriptParameterList jsPars = new JSScriptParameterList();
                    JSWFSeqActivityEvent wfEvent = new JSWFSeqActivityEvent();
                    wfEvent.EventCode = eventCode;
                    jsPars.Add(ResourceStrings3.GetString(-607847865), wfEvent);
                    JSActualWorkflowRun wfRunJS = new JSActualWorkflowRun(run, jstep);
                    jsPars.Add(JSScriptParameterName.ActualWorkflowRun, wfRunJS);
                    string sc = BusinessLayerRegistry.Instance.ScriptBlock.GetScriptByObject(activity.Id, ScriptBlockType.WFActivityDataScript);
                    BusinessLayerRegistry.Instance.JSScript.Run(ResourceStrings3.GetString(-607848005), BusinessLayerRegistry.Instance.ScriptBlock.AppendScript(sc, activity.Data_Script), true, true, jsPars, jsOG, null,
                        ErrorLogSourceObjectType.WorkflowSeqRun, run.Id, null);
                    if (!string.IsNullOrEmpty(wfEvent.EventCode)) {
                        eventCode = wfEvent.EventCode;
                    }
                }
                // The final code is stored in Data1 and logged, and the step then waits until
                // something outside the loop sets it PreFinished, as CallEvent does for the steps
                // it finds.
                jstep.Data1 = eventCode;
                DL.WorkflowSeqDao.SaveWorkflowSeqRunDo(null, jstep);
                InsertRunLog(null, run.Id, activity.Id, WorkflowSeqRunLogType.Info, null, string.Format(ResourceStrings.GetResourceText263(), eventCode));
                return WorkflowSeqRunDoState.WaitExternalAction;
            }
            if (jstep.State == WorkflowSeqRunDoState.PreFinished) {
                return WorkflowSeqRunDoState.Finished;
            }
            throw new ApplicationException("Nelze spustit Event o stavu." + run.State);
        }
        /// <summary>
        /// Metoda spuštějící aktivitu cyklu
        /// </summary>
        private WorkflowSeqRunDoState? RunCycle(WorkflowSeqRun run, WorkflowSeqActivity activity, WorkflowSeqRunDo jstep) {
            JSWFSeqActivityForCycle forCycle;
            bool data = false;
            JSOG jsOG = null;
            JSScriptParameterList jsPars = null;
            // The script context is built only for the Ready and Working passes, the only states
            // this method handles.
            if (jstep.State == WorkflowSeqRunDoState.Ready || jstep.State == WorkflowSeqRunDoState.Working) {
                WorkflowSeqVersion ver = DL.WorkFlowSeqDL().GetOldVersionWorkflowSeqById(run.WorkflowSeqVersionId);
                WorkflowSeq wf = GetById(ver.WorkflowSeqId);
                jsOG = new JSOG(wf.ModelId, null);
                jsPars = new JSScriptParameterList();
                JSActualWorkflowRun wfRunJS = new JSActualWorkflowRun(run, jstep);
                jsPars.Add(JSScriptParameterName.ActualWorkflowRun, wfRunJS);
            }
            // For-cycle initialization runs on the Ready pass. From, To and Step default to 0, and
            // the script may change them.
            if (jstep.State == WorkflowSeqRunDoState.Ready && activity.IsDataForCycleFor) {
                forCycle = new JSWFSeqActivityForCycle();
                forCycle.From = activity.Data_Cycle_ForFrom ?? 0;
                forCycle.To = activity.Data_Cycle_ForTo ?? 0;
                forCycle.Step = activity.Data_Cycle_ForStep ?? 0;
                jsPars.Add(JSScriptParameterName.OrbitWFActivityForCycle, forCycle);

                if (!String.IsNullOrEmpty(activity.Data_Script)) {
                    string sc = BusinessLayerRegistry.Instance.ScriptBlock.GetScriptByObject(activity.Id, ScriptBlockType.WFActivityDataScript);
                    BusinessLayerRegistry.Instance.JSScript.Run(ResourceStrings3.GetString(-607848144), BusinessLayerRegistry.Instance.ScriptBlock.AppendScript(sc, activity.Data_Script), true, true, jsPars, jsOG, null, ErrorLogSourceObjectType.WorkflowSeqRun, run.Id, null);
                }

                // A step of 0 is rejected, because the loop test below could never become false.
                if (forCycle.Step == 0) {
                    throw new ApplicationException(ResourceStrings.GetResourceText271());
                }
                // Data1 holds the current value, the target, the step and the original start,
                // separated by semicolons. Example: From 0, To 10, Step 2 gives 0;10;2;0.
                jstep.Data1 = forCycle.From + ";" + forCycle.To + ";" + forCycle.Step + ";" + forCycle.From;
                DL.WorkflowSeqDao.SaveWorkflowSeqRunDo(null, jstep);
            }
            //Zde nastaveni hodnoty i --> 0; 10; 1 --> i = 0 --> i = 1 --> atd.
            if (jstep.State == WorkflowSeqRunDoState.Ready || jstep.State == WorkflowSeqRunDoState.Working) {
                // The StopContainer marker written by RunEnd ends the cycle at once.
                if (jstep.Data1 == ResourceStrings3.GetString(-607847979)) {
                    return WorkflowSeqRunDoState.Finished;
                }
                if (activity.IsDataForCycleFor) {
                    string[] dataVal = jstep.Data1.Split(new char[] {';'});
                    int valStep = int.Parse(dataVal[0]);
                    int valTo = int.Parse(dataVal[1]);
                    int valrStep = int.Parse(dataVal[2]);
                    int valLog = dataVal.Length >= 4 ? int.Parse(dataVal[3]) : 0;
                    // The Ready pass uses From unchanged and logs the cycle parameters. Every
                    // Working pass adds the step first.
                    if (jstep.State == WorkflowSeqRunDoState.Ready) {
                        InsertRunLog(null, run.Id, activity.Id, WorkflowSeqRunLogType.Info, null, String.Format(ResourceStrings.GetResourceText272(), valLog, valTo, valrStep));
                    } else {
                        valStep += valrStep;
                    }
                    // The loop test depends on the sign of the step. Example: 0;10;2 runs for 0,
                    // 2, 4, 6, 8 and 10, then finishes at 12; 5;1;-2 runs for 5, 3 and 1, then
                    // finishes at -1.
                    if ((valrStep > 0 && valStep <= valTo) || (valrStep < 0 && valStep >= valTo)) {
                        // The new current value is saved only on Working passes, since the Ready
                        // pass already stored From.
                        if (jstep.State == WorkflowSeqRunDoState.Working) {
                            InsertRunLog(null, run.Id, activity.Id, WorkflowSeqRunLogType.Info, null, String.Format(ResourceStrings.GetResourceText273(), valStep));
                            jstep.Data1 = valStep + ";" + valTo + ";" + valrStep + ";" + valLog;
                            DL.WorkflowSeqDao.SaveWorkflowSeqRunDo(null, jstep);
                        }
                    } else {
                        return WorkflowSeqRunDoState.Finished;
                    }
                } else {
                    string s = BusinessLayerRegistry.Instance.ScriptBlock.GetScriptByObject(activity.Id, ScriptBlockType.WFActivityDataCondition);
                    object ret = BusinessLayerRegistry.Instance.JSScript.Run(ResourceStrings3.GetString(-607848187), BusinessLayerRegistry.Instance.ScriptBlock.AppendScript(s, activity.Data_Condition), true, true, jsPars, jsOG, null,
                        ErrorLogSourceObjectType.WorkflowSeqRun, run.Id, null);
                    // The while-cycle condition must return true to continue. Null and non-bool
                    // results count as false and finish the cycle.
                    data = ret != null && ret is bool ? (bool) ret : false;
                    if (!data) {
                        return WorkflowSeqRunDoState.Finished;
                    }
                }

                // Each iteration starts the container again under this step and waits. RunEnd puts
                // the step back to Working when the pass inside the container completes.
                CreateNextActivityForCycle(run, activity, jstep);
                return WorkflowSeqRunDoState.WaitExternalAction;
            }
            throw new ApplicationException(ResourceStrings3.GetString(-607848084) + jstep.State);
        }
        /// <summary>
        /// Metoda pro vytvoření další aktivity
        /// </summary>
        private void CreateNextActivityForCycle(WorkflowSeqRun run, WorkflowSeqActivity activity, WorkflowSeqRunDo jstep) {
            // The first step is reserved with this activity as its container. The step's details
            // are then recorded with data 1 and this step's id as the container step, which is the
            // ContainerRunDoId that RunEnd later uses. No transaction is used.
            int? activityStartId = DL.WorkflowSeqDao.ReserveWorkflowSeqRunId(null, run.WorkflowSeqVersionId, activity.Id);
            if (activityStartId == null) {
                throw new ApplicationException(ResourceStrings.GetResourceText030());
            }
            DL.WorkflowSeqDao.SetWorkflowSeqRunDetails(null, run.Id, activityStartId.Value, 1, jstep.Id);
        }
        #endregion

        #endregion

        #region - WS -
        /// <summary>
        /// Metoda, která nastartuje workflow pres WS
        /// 
        /// </summary>
        public OGWorkflowSeqResult RunWS(string modelCode, string workflowCode, string startClassDefCode, int? startDataRowId, OOItemList startProperties) {
            OGWorkflowSeqResult result = new OGWorkflowSeqResult();
            // Every failure, whether a lookup or an exception, is reported through result.SetError
            // and never thrown, so a web caller always gets a result object.
            try {
                Model mdl = BusinessLayerRegistry.Instance.Model.GetAll().GetByCode(modelCode);
                if (mdl == null) {
                    result.SetError(String.Format(ResourceStrings.GetResourceText045(), modelCode));
                    return result;
                }
                // The workflow is looked up by code only within the model's workflows, and the web
                // service only starts workflows whose EnableWebServices flag is set.
                WorkflowSeq wfa = GetAll().GetByModelId(mdl.Id).GetByCode(workflowCode);
                if (wfa == null) {
                    result.SetError(String.Format(ResourceStrings.GetResourceText046(), workflowCode, modelCode));
                    return result;
                }
                if (!wfa.EnableWebServices) {
                    result.SetError(ResourceStrings.GetResourceText163());
                    return result;
                }
                DataRow dr = null;
                if (startDataRowId != null) {
                    // chci testovat, kterou ClassDef to je
                    ClassDef myCd = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByCode(startClassDefCode, mdl.Id);
                    if (myCd == null) {
                        result.SetError(ResourceStrings.GetResourceText047());
                        return result;
                    }
                    RoleRight cdro = BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(myCd.Id, ClassDefRoleOperation.ReadDetail);
                    if (cdro == RoleRight.None) {
                        result.SetError(LocalizedResources.LocalizedText388());
                        return result;
                    }
                    dr = BusinessLayerRegistry.Instance.DataRow.GetById(null, startDataRowId.Value, myCd.Id, ClassDefEntityType.ClassDef, ClassDefRoleOperation.ReadDetail);
                    if (dr == null) {
                        result.SetError(LocalizedResources.LocalizedText388());
                        return result;
                    }
                }
                Hashtable runHash = null;
                if (startProperties != null) {
                    runHash = new Hashtable();
                    foreach (OOItem item in startProperties) {
                        // Hashtable.Add throws on a repeated key. The catch below turns that into
                        // an error result, so duplicate property keys reject the whole call.
                        runHash.Add(item.Key, item.Value);
                    }
                }
                // The run gets its own transaction, the login user as the starter, and a rights
                // check.
                result.WorkflowSeqRunId = Run(null, wfa.Id, new WorkflowSeqStartData(dr, runHash), AppObject.LoginUserId, true);
            } catch (Exception ex) {
                result.SetError(ResourceStrings.GetResourceText044() + ":" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// Metoda, která zablokuje workflow pro web.
        /// 
        /// </summary>
        public OGWorkflowSeqResult FailedWorkflowSeqWS(int workflowSeqRunId) {
            OGWorkflowSeqResult result = new OGWorkflowSeqResult();
            try {
                // Passing true makes a workflow without EnableWebServices refuse the operation.
                // Errors come back in the result with a prefix and the original message.
                Failed(workflowSeqRunId, true);
            } catch (Exception ex) {
                result.SetError(ResourceStrings.GetResourceText041() + ":" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// Metoda, která ukončí workflow pro web.
        /// 
        /// </summary>
        public OGWorkflowSeqResult CancelWorkflowSeqWS(int workflowSeqRunId) {
            OGWorkflowSeqResult result = new OGWorkflowSeqResult();
            try {
                Cancel(workflowSeqRunId, true);
            } catch (Exception ex) {
                result.SetError(ResourceStrings.GetResourceText041() + ":" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// Metoda, která pozastaví workflow pro web.
        /// 
        /// </summary>
        public OGWorkflowSeqResult PauseWorkflowSeqWS(int workflowSeqRunId) {
            OGWorkflowSeqResult result = new OGWorkflowSeqResult();
            try {
                Pause(workflowSeqRunId, true);
            } catch (Exception ex) {
                result.SetError(ResourceStrings.GetResourceText042() + ":" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// Metoda, která najede workflow pro web.
        /// 
        /// </summary>
        public OGWorkflowSeqResult ContinueWorkflowSeqWS(int workflowSeqRunId) {
            OGWorkflowSeqResult result = new OGWorkflowSeqResult();
            try {
                Continue(workflowSeqRunId, true);
            }catch (Exception ex) {
                result.SetError(ResourceStrings.GetResourceText043() + ":" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// Metoda, která vrací stav workflow pro web.
        /// 
        /// </summary>
        public OGWorkflowSeqResult GetWorkflowSeqStateWS(int workflowSeqRunId) {
            OGWorkflowSeqResult result = new OGWorkflowSeqResult();
            try {
                // The state is returned as its integer value.
                result.WorkflowSeqRunState = (int) GetWorkflowSeqState(workflowSeqRunId, true);
            } catch (Exception ex) {
                result.SetError(ResourceStrings.GetResourceText048() + ":" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// Metoda, ktera nastartuje aktualni elementy pro web service
        /// 
        /// </summary>
        public OGWorkflowSeqResult CallEventWS(string eventCode, int? typeCall, int? id) {
            OGWorkflowSeqResult result = new OGWorkflowSeqResult();
            try {
                // Goes through the registry's WorkFlowSeq instance, marks the call as coming from
                // a web service, and returns CallEvent's message text.
                result.Message = BusinessLayerRegistry.Instance.WorkFlowSeq.CallEvent(eventCode, typeCall, id, WorkflowSeqActivityEventTypeCallFrom.WebService);
            } catch (Exception ex) {
                result.SetError(string.Format(ResourceStrings.GetResourceText243(), eventCode, ex.Message));
            }
            return result;
        }
        #endregion

        #region - Tasks -
        /// <summary>
        /// Metoda, která vrací list Úkolů pro přihlášeného uživatele.
        /// 
        /// </summary>
        /// <param name="filter">Filtr pro entity.</param>
        /// <param name="sort">Sort.</param>
        public IList GetTasksByFilter(FilterBase filter, string sort, int maximumRows, int startRowIndex) {
            return GetTasksByFilter(null, filter, sort, maximumRows, startRowIndex);
        }
        /// <summary>
        /// Metoda, která vrací list Úkolů pro přihlášeného uživatele.
        /// 
        /// </summary>
        /// <param name="trans">SqlTransaction.</param>
        /// <param name="filter">Filtr pro entity.</param>
        /// <param name="sort">Sort.</param>
        public IList GetTasksByFilter(SqlTransaction trans, FilterBase filter, string sort, int maximumRows, int startRowIndex) {
            // A null filter becomes a default task filter. The cast below requires a
            // WorkflowSeqTaskFilter.
            if (filter == null) {
                filter = new WorkflowSeqTaskFilter();
            }
            // An empty sort keeps the filter's own sort. The paging values always overwrite the
            // filter's fields.
            if (!string.IsNullOrEmpty(sort)) {
                filter.Filter_Sort = sort;
            }
            filter.Filter_StartRowIndex = startRowIndex;
            filter.Filter_MaximumRows = maximumRows;

            IList result = DL.WorkflowSeqDao.GetWorkflowSeqTasksByFilter(trans, (WorkflowSeqTaskFilter) filter);
            SetRowCount(result);
            return result;
        }
        /// <summary>
        /// Metoda, která vrací počet úkolů pro uživatele.
        /// 
        /// </summary>
        public int GetTasksByFilterCount(FilterBase filter) {
            // Count mode works as for runs: the fields are saved, paging is nulled and passed on
            // as 0, 0, the query runs, and everything is restored. A null filter fails on the
            // first read.
            int? startRowIndex = filter.Filter_StartRowIndex;
            int? maximumRows = filter.Filter_MaximumRows;
            bool loadSubEntity = filter.Filter_LoadSubEntity;
            bool regimeCount = filter.Filter_RegimeCount;
            filter.Filter_StartRowIndex = null;
            filter.Filter_LoadSubEntity = false;
            filter.Filter_MaximumRows = null;
            filter.Filter_RegimeCount = true;
            IList list = GetTasksByFilter(null, filter, filter.Filter_Sort, filter.Filter_MaximumRows ?? 0, filter.Filter_StartRowIndex ?? 0);
            filter.Filter_StartRowIndex = startRowIndex;
            filter.Filter_LoadSubEntity = loadSubEntity;
            filter.Filter_MaximumRows = maximumRows;
            filter.Filter_RegimeCount = regimeCount;
            int count = list == null ? 0 : list.Count;
            if (HttpContext.Current != null) {
                HttpContext.Current.Items[ResourceStrings3.GetString(-607864336)] = count;
            }
            return count;
        }

        /// <summary>
        /// Metoda, která vrací true, pokud dana trida je zapojena na nejaky task, jinak false.
        /// 
        /// </summary>
        public bool IsClassDefForTask(int classDefId) {
            return DL.WorkFlowSeqDL().IsWorkflowSeqInUse(classDefId);
        }
        /// <summary>
        /// Metoda, která vrací ID sloupce, na kterého je task přiřazen - pokud se jedná o task, jinak null.
        /// 
        /// </summary>
        /// <param name="classDefId">ID třídy pro datorw.</param>
        /// <param name="dataRowId">ID datového řádku (ID třídy je v DataRow v ParentId).</param>
        public int? GetColumnIdAssignToForTask(int classDefId, int dataRowId) {
            // The returned id is used as the AssignTo column in CompleteTaskForDataRow, which
            // reads it with .Value.
            return DL.WorkFlowSeqDL().FindRunDoStartedError(classDefId, dataRowId);
        }
        /// <summary>
        /// Metoda, která vrací ID sloupce s hodnotou dokončení - pokud se jedná o task, jinak null.
        /// 
        /// </summary>
        /// <param name="classDefId">ID třídy pro datorw.</param>
        /// <param name="dataRowId">ID datového řádku (ID třídy je v DataRow v ParentId).</param>
        public int? GetColumnIdDoneForTask(int classDefId, int dataRowId) {
            return DL.WorkFlowSeqDL().FindSeqRunLink(classDefId, dataRowId);
        }
        /// <summary>
        /// Metoda, která kontroluje, zda v datovém řádku existuje task, který může přihlášený uživatel provést.
        /// 
        /// </summary>
        /// <param name="trans">SqlTransaction.</param>
        /// <param name="dr">Datový řádek.</param>
        /// <param name="checkOnlyNotFinishedTask">Pokud true, pak jen ty, co nejsou finished.</param>
        /// <param name="checkAllTask">Pokud true, pak kontroluju i adminovska prava.</param>
        public WorkflowSeqTask CheckDataRowForTask(SqlTransaction trans, DataRow dr, bool checkOnlyNotFinishedTask, bool checkAllTask) {
            WorkflowSeqTaskFilter filter = new WorkflowSeqTaskFilter();
            filter.DataRowParentId = dr.ParentId;
            filter.DataRowId = dr.Id;
            filter.OnlyNotFinishedTask = checkOnlyNotFinishedTask;
            filter.AllTask = checkAllTask;
            // Exactly one task must match the row. No match and several matches raise the same
            // error.
            WorkflowSeqTaskList list = (WorkflowSeqTaskList) GetTasksByFilter(trans, filter, string.Empty, 0, 0);
            if (list == null || list.Count != 1) {
                throw new ApplicationException(ResourceStrings.GetResourceText115());
            }

            // When the task is not assigned to the login user, a holder of the Manage right still
            // gets the task, but with IsOk set to false. Without that right, an active deputy for
            // the assignee is required, and otherwise the call throws. The assignee themselves
            // gets the task with IsOk unchanged.
            if (list[0].TaskAssignTo == null || AppObject.LoginUserId == null || list[0].TaskAssignTo.Id != AppObject.LoginUserId.Value) {
                //Kontrola administratora modelu
                if (BusinessLayerRegistry.Instance.Right.HaveUserRightByWorkflowSeq(list[0].WorkFlowSeqId, WorkflowSeqRoleOperation.Manage)) {
                    list[0].IsOk = false;
                } else if (list[0].TaskAssignTo == null || !BusinessLayerRegistry.Instance.PersonDeputy.HasActiveDeputy(list[0].TaskAssignTo.Id, list[0].ModelId, list[0].WorkFlowSeqId)) {
                    throw new ApplicationException(ResourceStrings.GetResourceText113());
                }
            }
            return list[0];
        }

        /// <summary>
        /// Metoda, ktera vykona akci pri zmene dat datoveho radku.
        /// 
        /// </summary>
        /// <param name="dr">Data row, ve ktere jsou data provedena uzivatelem.</param>
        /// <param name="newDr">Data row, ktera byla ulozena do DB.</param>
        internal void CompleteTaskForDataRow(SqlTransaction trans, DataRow dr, DataRow newDr) {
            WorkflowSeqTaskFilter filter = new WorkflowSeqTaskFilter();
            filter.DataRowParentId = dr.ParentId;
            filter.DataRowId = dr.Id;
            // Exactly one task must be tied to the row, as in CheckDataRowForTask.
            WorkflowSeqTaskList list = (WorkflowSeqTaskList) GetTasksByFilter(trans, filter, string.Empty, 0, 0);
            if (list == null || list.Count != 1) {
                throw new ApplicationException(ResourceStrings.GetResourceText115());
            }

            WorkflowSeqRun run = GetRunByWorkflowSeqRunId(list[0].WorkFlowSeqRunId);
            WorkflowSeqRunDo runDo = DL.WorkFlowSeqDL().GetWorkflowSeqRunDoById(list[0].WorkFlowSeqRunDoId);
            WorkflowSeqActivity activity = DL.WorkFlowSeqDL().GetWorkflowSeqActivityById(list[0].WorkFlowSeqActivityId);

            // Id and ParentId are kept because the user-save script receives dr and may change
            // them. They are written back before the task values are stored.
            int dataRowId = dr.Id;
            int parentId = dr.ParentId;
            int? taskDone = GetColumnIdDoneForTask(dr.ParentId, dr.Id);
            //Udelam done na 100
            dr.SetColumnData(taskDone.Value, ColumnType.Integer, 100);

            if (!String.IsNullOrEmpty(activity.Data_Task_UserSave_Script)) {
                int? taskAssignTo = GetColumnIdAssignToForTask(dr.ParentId, dr.Id);
                ClassDef cd = BusinessLayerRegistry.Instance.ClassDef.GetById(dr.ParentId);
                JSActualWorkflowRun wfRunJS = new JSActualWorkflowRun(run, runDo);
                // The assignee is taken from the saved row, newDr, not from the submitted one. The
                // script's JSOG gets the caller's transaction.
                PersonInfo wfPer = newDr.GetPerson(taskAssignTo.Value);
                if (wfPer != null) {
                    wfRunJS.ActualTaskAssignTo.Add(wfPer.Id);
                }
                wfRunJS.ActualTaskDone = 100;                
                wfRunJS.ActualTask = dr;
                JSScriptParameterList jsPars = new JSScriptParameterList();
                jsPars.Add(JSScriptParameterName.ActualWorkflowRun, wfRunJS);
                JSOG og = new JSOG(cd.ModelId, trans);
                try {
                    string s = BusinessLayerRegistry.Instance.ScriptBlock.GetScriptByObject(activity.Id, ScriptBlockType.WFActivityDataTaskUserSave);
                    BusinessLayerRegistry.Instance.JSScript.Run(ResourceStrings3.GetString(-607848384), BusinessLayerRegistry.Instance.ScriptBlock.AppendScript(s, activity.Data_Task_UserSave_Script), true, true, jsPars, og, null,
                        ErrorLogSourceObjectType.WorkflowSeqRun, run.Id, null);
                } catch (Exception ex) {
                    // A script error is written to the run log and then rethrown, so the caller's
                    // save fails as well.
                    InsertRunLog(null, run.Id, activity.Id, WorkflowSeqRunLogType.Error, AppObject.LoginUserId, ex.Message);
                    throw;
                }
            }

            //Update parameters
            dr.Id = dataRowId;
            dr.ParentId = parentId;
            DL.WorkflowSeqDao.SetWorkflowSeqTaskValues(trans, list[0].WorkFlowSeqRunDoId, dr.ParentId, dr.Id);

            //Action after save
            if (activity.Data_WF_TaskActionAfterSave != null) {
                // Action 0 cancels the sub runs linked to the step and releases the step at once,
                // whatever the state of the step's other task rows.
                if (activity.Data_WF_TaskActionAfterSave.Value == 0) {
                    DL.WorkFlowSeqDL().CancelLinkedSubRuns(trans, list[0].WorkFlowSeqRunDoId);
                    DL.WorkflowSeqDao.SetWorkflowSeqRunDoState(trans, list[0].WorkFlowSeqRunDoId, WorkflowSeqRunDoState.PreFinished);
                    return;
                }
            }
            if (activity.Data_WF_TaskActionAfterSave != null) {
                if (activity.Data_WF_TaskActionAfterSave.Value == 1) {
                    //test na ostatni tasky ze jsou ukonceny
                    WorkflowSeqTaskFilter tFilter = new WorkflowSeqTaskFilter();
                    tFilter.WorkflowSeqRunDoId = list[0].WorkFlowSeqRunDoId;

                    WorkflowSeqTaskList tasks = (WorkflowSeqTaskList) GetTasksByFilter(trans, tFilter, string.Empty, 0, 0);
                    bool finished = true;
                    if (tasks != null) {
                        foreach (WorkflowSeqTask task in tasks) {
                            if (task.DataRowId != list[0].DataRowId || task.DataRowParentId != list[0].DataRowParentId) {
                                if (!task.IsFinished) {
                                    finished = false;
                                    break;
                                }
                            }
                        }
                    }
                    // With no action, or any other value, the step is not released here and stays
                    // waiting.
                    if (finished) {
                        DL.WorkflowSeqDao.SetWorkflowSeqRunDoState(trans, list[0].WorkFlowSeqRunDoId, WorkflowSeqRunDoState.PreFinished);
                        return;
                    }
                }
            }
        }


        #endregion

        #region - DupliciteWorkflow -
        public string DupliciteWorkflow(int workflowSeqId) {
            string duplName = null; 
            // The workflow must have an actual version, since that version is the one copied.
            WorkflowSeq wfSeq = GetFirst<WorkflowSeq>(GetByFilter(new WorkflowSeqFilter() { Id = workflowSeqId }));
            if (wfSeq.ActualWorkflowSeqVersionId == null) {
                throw new ApplicationException(ResourceStrings.GetResourceText238());
            }
            int actualIdVer = wfSeq.ActualWorkflowSeqVersionId.Value;
            WorkflowSeqVersion wfsv = GetVersionByWorkflowseqVersionId(actualIdVer);
            WorkflowSeqList wfList = GetAll().GetByModelId(wfSeq.ModelId);
            // The new code is made unique among the model's workflows.
            duplName = CodeHelper.GenerateUniqueCode(wfSeq.Code, wfList);
            EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans) {
                // The loaded entity itself is turned into the copy: Id 0 so the save creates a new
                // workflow, web services off, and no actual version. The id assigned by the save
                // is then used for the new version.
                wfSeq.Id = 0;
                wfSeq.Code = duplName;
                wfSeq.EnableWebServices = false;
                wfSeq.ActualWorkflowSeqVersionId = null;
                DL.WorkflowSeqDao.SaveWorkflowSeq(trans, wfSeq);
                //Vytvořím novou verzi, pokud předchozí je valid
                int ver = CreateNewVersion(trans, wfSeq.Id, false);
                if (wfsv.IsValid) {
                    DL.WorkflowSeqDao.SetWorkflowSeqFlag(trans, ver, true);
                }
                DuplicityWorkflowSchema(trans, actualIdVer, ver);
                BusinessLayerRegistry.Instance.WFSeqProperty.DeleteInTransaction(trans, actualIdVer, ver);
            });
            // Returns the new code. The copy has no actual version, so Run refuses it until
            // ChangeActualVersion sets one.
            return duplName;
        }
        #endregion

        #region - GetRunningWorkflow -
        /// <summary>
        /// Metoda, vracející seznam běžících workflows, kterého může uživatel spustit
        /// 
        /// </summary>
        public IList GetRunningWFByFilter(FilterBase filter, string sort, int? maximumRows, int? startRowIndex) {
            RunningWorkflowFilter wfFilter = (RunningWorkflowFilter) filter;
            // Sort and paging are written onto the filter even when they are empty or null, unlike
            // GetTasksByFilter. The cast requires a RunningWorkflowFilter.
            wfFilter.Filter_Sort = sort;
            wfFilter.Filter_MaximumRows = maximumRows;
            wfFilter.Filter_StartRowIndex = startRowIndex;
            return DL.WorkflowSeqDao.GetRunningWorkflowsByFilter(wfFilter);
        }
        /// <summary>
        /// Metoda, která vrací počet běžících workflow, které může uživatel spustit
        /// 
        /// </summary>
        public int GetRunningWFByFilterCount(FilterBase filter) {
            int? startRowIndex = filter.Filter_StartRowIndex;
            int? maximumRows = filter.Filter_MaximumRows;
            bool loadSubEntity = filter.Filter_LoadSubEntity;
            bool regimeCount = filter.Filter_RegimeCount;
            filter.Filter_StartRowIndex = null;
            filter.Filter_LoadSubEntity = false;
            filter.Filter_MaximumRows = null;
            filter.Filter_RegimeCount = true;
            // Paging is passed as null here, so no 0, 0 values replace the nulled fields before
            // the count query.
            IList list = GetRunningWFByFilter(filter, string.Empty, null, null);
            filter.Filter_StartRowIndex = startRowIndex;
            filter.Filter_LoadSubEntity = loadSubEntity;
            filter.Filter_MaximumRows = maximumRows;
            filter.Filter_RegimeCount = regimeCount;
            int count = list == null ? 0 : list.Count;
            if (HttpContext.Current != null) {
                HttpContext.Current.Items[ResourceStrings3.GetString(-607864336)] = count;
            }
            return count;
        }
        #endregion

        #region - Workflow Event -
        /// <summary>
        /// Metoda, která spouští na seznamu
        /// activity event eventu.
        /// </summary>
        /// <param name="eventCode">kod eventu</param>
        /// <param name="typeCall">typ volani, volani pro konkretni id nebo 0</param>
        /// <param name="id">id</param>
        public string CallEvent(string eventCode, int? typeCall, int? id, WorkflowSeqActivityEventTypeCallFrom callFrom) {
            // A missing type returns a message instead of throwing. Enum.TryParse accepts any
            // numeric string, so a number that names no member still parses and is passed on.
            if (typeCall != null) {
                WorkflowSeqActivityEventTypeCall typeCallInner;
                if (Enum.TryParse(typeCall.ToString(), out typeCallInner)) {
                    return CallEvent(eventCode, typeCallInner, id, callFrom);
                } else {
                    return ResourceStrings3.GetString(-607848532);
                }
            } else {
                return ResourceStrings3.GetString(-607848571);
            }
        }

        /// <summary>
        /// Metoda, která spouští na seznamu
        /// activity event eventu.
        /// </summary>
        /// <param name="eventCode">kod eventu</param>
        /// <param name="typeCall">typ volani, volani pro konkretni id nebo 0</param>
        /// <param name="id">id</param>
        public string CallEvent(string eventCode, WorkflowSeqActivityEventTypeCall typeCall, int? id, WorkflowSeqActivityEventTypeCallFrom callFrom) {
            // Calls by associated item or by workflow require an id, while a call to all must not
            // have one. Both cases return a message instead of throwing.
            if (id == null && (typeCall == WorkflowSeqActivityEventTypeCall.CallByAssociatedItem || typeCall == WorkflowSeqActivityEventTypeCall.CallByWorkflow)) {
                return ResourceStrings3.GetString(-607848450);
            }
            if (id != null && typeCall == WorkflowSeqActivityEventTypeCall.CallByAll) {
                return ResourceStrings3.GetString(-607848496);
            }
            // Finds the steps waiting for this event code under the given call type, id and
            // source.
            WorkflowSeqRunDoList workflowSeqRunList = DL.WorkflowSeqDao.GetWorkflowSeqRunDosByCall(eventCode, typeCall, id, callFrom);
            if (workflowSeqRunList != null) {
                EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans) {
                    foreach (WorkflowSeqRunDo runDo in workflowSeqRunList) {
                        string wt = string.Empty;
                        // The log entry records where the call came from. A source not covered by
                        // the switch gets an empty label.
                        switch (callFrom) {
                            case WorkflowSeqActivityEventTypeCallFrom.Script:
                                wt = ResourceStrings3.GetString(-607847631);
                                break;
                            case WorkflowSeqActivityEventTypeCallFrom.HttpRequest:
                                wt = ResourceStrings3.GetString(-607847666);
                                break;
                            case WorkflowSeqActivityEventTypeCallFrom.WebService:
                                wt = ResourceStrings3.GetString(-607847663);
                                break;
                        }
                        InsertRunLog(null, runDo.WorkflowSeqRunId, runDo.WorkflowSeqActivityId, 
                            WorkflowSeqRunLogType.Info, AppObject.LoginUserId, ResourceStrings3.GetString(-607847581) + eventCode + ResourceStrings3.GetString(-607847562) + wt);
                        // Each matching step is logged and set PreFinished on one transaction. The
                        // next ProcessRuns pass turns each one Finished and creates its
                        // successors.
                        DL.WorkflowSeqDao.SetWorkflowSeqRunDoState(trans, runDo.Id, WorkflowSeqRunDoState.PreFinished);
                    }
                });
                // Returns a message carrying the number of steps released. A null list returns a
                // different message and changes nothing.
                return ResourceStrings3.GetString(-607848655) + workflowSeqRunList.Count;
            }
            return ResourceStrings3.GetString(-607848701);
        }
        #endregion

        #region - Logging and message -
        /// <summary>
        /// Metoda, která vrací seznam logů pro danou instanci workflow.
        /// 
        /// </summary>
        /// <param name="workFlowRunId">ID běžící instance workflow.</param>
        public WorkflowSeqRunLogList GetLogsByWorkflowRunId(int workFlowRunId) {
            return DL.WorkFlowSeqDL().GetWorkflowSeqRunLogsByRunId(workFlowRunId);
        }
        /// <summary>
        /// Metoda, která vkládá entitu logu do logu workflow
        /// </summary>
        public void InsertRunLog(SqlTransaction trans, int workflowSeqRunId, int? activityId, WorkflowSeqRunLogType type, int? personId, string message, int? previousActivityId = null) {
            // Builds the entry with local DateTime.Now. A null personId is passed to
            // PersonInfo.Create as is, and previousActivityId is set only by the StartActivity
            // entries written in RunWorkflowInstance.
            WorkflowSeqRunLog workflowSeqRunLog = new WorkflowSeqRunLog();
            workflowSeqRunLog.WorkflowSeqRunId = workflowSeqRunId;
            workflowSeqRunLog.WorkflowSeqActivityId = activityId;
            workflowSeqRunLog.Type = type;
            workflowSeqRunLog.Person = PersonInfo.Create(personId, string.Empty, (DateTime?)null);
            workflowSeqRunLog.Message = message;
            workflowSeqRunLog.Date = DateTime.Now;
            workflowSeqRunLog.PreviousWorkflowSeqActivityId = previousActivityId;
            InsertRunLog(trans, workflowSeqRunLog);
        }

        /// <summary>
        /// Metoda, která vkládá entitu logu do logu workflow
        /// </summary>
        public void InsertRunLog(SqlTransaction trans, WorkflowSeqRunLog log) {
            // The transaction may be null, and many callers here pass null to write the entry
            // outside any delegate.
            DL.WorkflowSeqDao.SaveWorkflowSeqRunLog(trans, log);
        }
        #endregion
    }
}
