using System;
using System.Collections;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Scripts
{
    /// <summary>
    /// Class provides methods related with Workflow.
    /// </summary>
    public sealed class JSWorkflowSeq
    {
        #region Fields (1)

        private int? workflowSeqModelId;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// modelId may be null; Run then throws, because a workflow is found by model and code
        /// together.
        /// </summary>
        public JSWorkflowSeq(int? modelId)
        {
            workflowSeqModelId = modelId;
        }

        #endregion Constructors

        #region Methods (17)

        public void Run(string code)
        {
            // Starts with no start parameters and no data row.
            Run(code, null);
        }

        public void Run(string code, Hashtable startParameters)
        {
            Run_internal(code, startParameters, workflowSeqModelId, null);
        }

        public void Run(string code, Hashtable startParameters, DataRow dataRow)
        {
            Run_internal(code, startParameters, workflowSeqModelId, dataRow);
        }

        private void Run_internal(string code, Hashtable startParameters, int? modelId, DataRow dataRow)
        {
            // Without a model id the code cannot be resolved to a workflow, so the run fails
            // before any lookup.
            if (!modelId.HasValue)
                throw new ApplicationException(ResourceStrings.GetResourceText119());

            // The workflow is found by model first and then by code within that model, so the same
            // code in different models does not clash.
            WorkflowSeq workflowSeq = BusinessLayerRegistry.Instance.WorkFlowSeq.GetAll().GetByModelId(modelId.Value).GetByCode(code);

            if (workflowSeq == null)
                throw new ApplicationException(
                    string.Format(ResourceStrings.GetResourceText120(), code));

            // No transaction is passed, and the run is started for the current login user.
            BusinessLayerRegistry.Instance.WorkFlowSeq.Run(null, workflowSeq.Id,
                    new WorkflowSeqStartData(dataRow, startParameters),
                    AppObject.LoginUserId, false);
        }

        public DataRow GetDataRowFromTask(WorkflowSeqTask task)
        {
            // A null task gives null rather than an exception.
            if (task != null)
            {
                // The row is loaded as a ClassDef row, using the task's row id and parent id.
                return BusinessLayerRegistry.Instance.DataRow.GetById(null, task.DataRowId, task.DataRowParentId, ClassDefEntityType.ClassDef, null);
            }

            return null;
        }

        /// <summary>
        /// Call event by code.
        /// </summary>
        public string CallEvent(string eventCode, int? typeCall, int? id)
        {
            // The event is marked as called from a script, so the business layer can tell it apart
            // from other callers.
            return BusinessLayerRegistry.Instance.WorkFlowSeq.CallEvent(eventCode, typeCall, id, WorkflowSeqActivityEventTypeCallFrom.Script);
        }

        /// <summary>
        /// Gets the active runs by class def and data row.
        /// Not active runs are not returned.
        /// </summary>
        /// <param name="dr">Data row.</param>
        public WorkflowSeqRunList GetRunsByDataRow(DataRow dr, bool onlyInProcess)
        {
            // A null row gives an empty list, so callers can iterate without a null check.
            if (dr == null)
                return new WorkflowSeqRunList();

            return GetRunsByDataRow(dr.ParentId, dr.Id, onlyInProcess);
        }

        /// <summary>
        /// Gets the active runs by class def and data row.
        /// Not active runs are not returned.
        /// </summary>
        /// <param name="dataRowParentId">ClassDef ID</param>
        /// <param name="dataRowId">DataRowID</param>
        public WorkflowSeqRunList GetRunsByDataRow(int dataRowParentId, int dataRowId, bool onlyInProcess)
        {
            // A workflow id of 0 is treated as "any workflow" once NewIdToNull turns it into null.
            return GetRunsByDataRow(0, dataRowParentId, dataRowId, onlyInProcess);
        }

        /// <summary>
        /// Gets the active runs by class def and data row.
        /// Not active runs are not returned.
        /// </summary>
        /// <param name="workflowSeqId">Workflow ID</param>
        /// <param name="dataRowParentId">ClassDef ID</param>
        /// <param name="dataRowId">DataRowID</param>
        public WorkflowSeqRunList GetRunsByDataRow(int workflowSeqId, int dataRowParentId, int dataRowId, bool onlyInProcess)
        {
            WorkflowSeqRunFilter filter = new WorkflowSeqRunFilter();

            // Results are ordered by the "OrderByInquiryResult" sort key.
            filter.Filter_Sort = "OrderByInquiryResult";

            // workflowSeqId 0 becomes null, which removes the workflow condition from the filter.
            filter.WorkflowSeqId = FilterBase.NewIdToNull(workflowSeqId);
            filter.StartFromClassDefId = dataRowParentId;
            filter.StartFromDataRowId = dataRowId;

            filter.States = new System.Collections.Generic.List<WorkflowSeqRunState>();

            // onlyInProcess true selects Running and Paused runs; false selects only ended runs
            // (Finished, Canceled, Failed), never both groups.
            if (onlyInProcess)
            {
                filter.States.Add(WorkflowSeqRunState.Running);
                filter.States.Add(WorkflowSeqRunState.Paused);
            }
            else
            {
                filter.States.Add(WorkflowSeqRunState.Finished);
                filter.States.Add(WorkflowSeqRunState.Canceled);
                filter.States.Add(WorkflowSeqRunState.Failed);
            }

            // The two zeros are passed to GetRunsByWorkflowseqFilter unchanged.
            WorkflowSeqRunList wfRuns = BusinessLayerRegistry.Instance.WorkFlowSeq.GetRunsByWorkflowseqFilter(filter, 0, 0);

            return wfRuns;
        }

        /// <summary>
        /// Mark the active workflow as failed by workflowSeqRunId.
        /// </summary>
        /// <param name="workflowSeqRunId">WorkflowSeq run ID</param>
        public void Failed(int workflowSeqRunId)
        {
            // The false flag is passed through unchanged.
            BusinessLayerRegistry.Instance.WorkFlowSeq.Failed(workflowSeqRunId, false);
        }

        /// <summary>
        /// Mark the active workflow as canceled by workflowSeqRunId.
        /// </summary>
        /// <param name="workflowSeqRunId">WorkflowSeq run ID</param>
        public void Cancel(int workflowSeqRunId)
        {
            BusinessLayerRegistry.Instance.WorkFlowSeq.Cancel(workflowSeqRunId, false);
        }

        /// <summary>
        /// Pause the active workflow by workflowSeqRunId.
        /// </summary>
        /// <param name="workflowSeqRunId">WorkflowSeq run ID</param>
        public void Pause(int workflowSeqRunId)
        {
            BusinessLayerRegistry.Instance.WorkFlowSeq.Pause(workflowSeqRunId, false);
        }

        /// <summary>
        /// Continue the active workflow by workflowSeqRunId.
        /// </summary>
        /// <param name="workflowSeqRunId">WorkflowSeq run ID</param>
        public void Continue(int workflowSeqRunId)
        {
            BusinessLayerRegistry.Instance.WorkFlowSeq.Continue(workflowSeqRunId, false);
        }

        /// <summary>
        /// Mark the active workflow as failed by workflowSeqRunId.
        /// </summary>
        /// <param name="wfRuns">WorkflowSeq  runs</param>
        public void Failed(WorkflowSeqRunList wfRuns)
        {
            // A null list does nothing. Runs are handled one at a time, so an exception leaves the
            // earlier runs already changed.
            if (wfRuns != null)
                for (int i = 0; i < wfRuns.Count; i++)
                {
                    Failed(wfRuns[i].Id);
                }
        }

        /// <summary>
        /// Mark the active workflow as canceled by workflowSeqRunId.
        /// </summary>
        /// <param name="wfRuns">WorkflowSeq  runs</param>
        public void Cancel(WorkflowSeqRunList wfRuns)
        {
            if (wfRuns != null)
                for (int i = 0; i < wfRuns.Count; i++)
                {
                    Cancel(wfRuns[i].Id);
                }
        }

        /// <summary>
        /// Pause the active workflow by workflowSeqRunId.
        /// </summary>
        /// <param name="wfRuns">WorkflowSeq  runs</param>
        public void Pause(WorkflowSeqRunList wfRuns)
        {
            if (wfRuns != null)
                for (int i = 0; i < wfRuns.Count; i++)
                {
                    Pause(wfRuns[i].Id);
                }
        }

        /// <summary>
        /// Continue the active workflow by workflowSeqRunId.
        /// </summary>
        /// <param name="wfRuns">WorkflowSeq  runs</param>
        public void Continue(WorkflowSeqRunList wfRuns)
        {
            if (wfRuns != null)
                for (int i = 0; i < wfRuns.Count; i++)
                {
                    Continue(wfRuns[i].Id);
                }
        }

        #endregion Methods
    }//class

    /// <summary>
    /// Class provides operations with workflow properties.
    /// </summary>
    public sealed class JSWorkflowSeqProperty
    {
        #region Fields (4)

        /// <summary>
        /// The property lists are loaded lazily on first use and kept for the life of this object,
        /// so later changes in the database are not seen.
        /// </summary>
        private WorkflowSeqRun actualRun;
        private WorkflowSeqPropertyList wfSeqPropertyListSys;
        private WorkflowSeqPropertyList wfSeqPropertyListRun;

        /// <summary>
        /// trans may be null with the single-argument constructor; every load, save and log then
        /// runs outside a transaction.
        /// </summary>
        private System.Data.SqlClient.SqlTransaction trans;

        #endregion Fields

        #region Constructors (2)

        public JSWorkflowSeqProperty(WorkflowSeqRun actualRun)
        {
            this.actualRun = actualRun;
        }

        /// <summary>
        /// Pass the caller's transaction so that property saves and log entries commit or roll back
        /// together with its work.
        /// </summary>
        public JSWorkflowSeqProperty(System.Data.SqlClient.SqlTransaction trans, WorkflowSeqRun actualRun)
        {
            this.trans = trans;

            this.actualRun = actualRun;
        }

        #endregion Constructors

        #region Methods (14)

        private WorkflowSeqProperty GetWfSeqPropertyFromSystem(string code)
        {
            // System properties are the version-level definitions, looked up through the run's
            // WorkflowSeqVersionId.
            if (wfSeqPropertyListSys == null)
            {
                WorkflowSeqPropertyFilter filter = new WorkflowSeqPropertyFilter();
                filter.WorkflowSeqVersionId = actualRun.WorkflowSeqVersionId;

                wfSeqPropertyListSys = (WorkflowSeqPropertyList)BusinessLayerRegistry.Instance.WFSeqProperty.GetByFilter(trans, filter);
            }

            WorkflowSeqProperty ret = wfSeqPropertyListSys.GetByCode(code);

            // An unknown code throws here, so the callers never receive null.
            if (ret == null)
                throw new ApplicationException(string.Format(ResourceStrings.GetResourceText087(), code));

            return ret;
        } //method

        private WorkflowSeqProperty GetWfSeqPropertyFromSystemAndRun(string code)
        {
            // The run list holds values already stored for this run.
            if (wfSeqPropertyListRun == null)
            {
                WorkflowSeqPropertyFilter filter = new WorkflowSeqPropertyFilter();
                filter.WorkflowSeqRunId = actualRun.Id;

                wfSeqPropertyListRun = (WorkflowSeqPropertyList)BusinessLayerRegistry.Instance.WFSeqProperty.GetByFilter(trans, filter);
            }

            WorkflowSeqProperty ret = wfSeqPropertyListRun.GetByCode(code);

            // If it's not found in the run:
            if (ret == null)
            {
                // Then connect to the global definition:
                WorkflowSeqProperty systemProperty = GetWfSeqPropertyFromSystem(code);

                // Copy the global definition and bind the copy to the actual run:
                ret = systemProperty.Clone();
                // The copy is added to the cached list right away but is not saved, so it reaches
                // the database only when a setter calls Save.
                ret.WorkflowSeqRunId = actualRun.Id;

                // And add the value to the actual run:
                wfSeqPropertyListRun.Add(ret);
            }

            return ret;
        }//method

        /// <summary>
        /// Gets the value of a String.
        /// </summary>
        /// <param name="code">Code of the property.</param>
        public string GetString(string code)
        {
            WorkflowSeqProperty wfsProperty = GetWfSeqPropertyFromSystemAndRun(code);

            // Type codes used here: 1 string, 2 integer, 3 date, 4 boolean. A mismatch throws
            // instead of converting.
            if (wfsProperty.Type != (int)WorkflowSeqPropertyType.Text)
                throw new ApplicationException(
                    string.Format(ResourceStrings.GetResourceText088(), code));

            // For a run-specific property, DefaultValue holds the current value for this run.
            return wfsProperty.DefaultValue;
        }//method

        /// <summary>
        /// Gets the value of an Integer.
        /// </summary>
        /// <param name="code">Code of the property.</param>
        public int? GetInteger(string code)
        {
            WorkflowSeqProperty wfsProperty = GetWfSeqPropertyFromSystemAndRun(code);

            if (wfsProperty.Type != (int)WorkflowSeqPropertyType.Integer)
                throw new ApplicationException(
                    string.Format(ResourceStrings.GetResourceText089(), code));

            return wfsProperty.DefaultValueInteger;
        }//method

        /// <summary>
        /// Gets the value of a Boolean.
        /// </summary>
        /// <param name="code">Code of the property.</param>
        public bool? GetBoolean(string code)
        {
            WorkflowSeqProperty wfsProperty = GetWfSeqPropertyFromSystemAndRun(code);

            if (wfsProperty.Type != (int)WorkflowSeqPropertyType.Boolean)
                throw new ApplicationException(
                    string.Format(ResourceStrings.GetResourceText090(), code));

            return wfsProperty.DefaultValueBool;
        }//method

        /// <summary>
        /// Gets the value of a DateTime.
        /// </summary>
        /// <param name="code">Code of the property.</param>
        public DateTime? GetDateTime(string code)
        {
            WorkflowSeqProperty wfsProperty = GetWfSeqPropertyFromSystemAndRun(code);

            if (wfsProperty.Type != (int)WorkflowSeqPropertyType.DateTime)
                throw new ApplicationException(
                    string.Format(ResourceStrings.GetResourceText091(), code));

            return wfsProperty.DefaultValueDate;
        }//method

        /// <summary>
        /// Sets the value of a String.
        /// </summary>
        /// <param name="code">Code of the property.</param>
        /// <param name="value">New value.</param>
        public void SetString(string code, string value)
        {
            WorkflowSeqProperty wfsProperty = GetWfSeqPropertyFromSystemAndRun(code);

            if (wfsProperty.Type != (int)WorkflowSeqPropertyType.Text)
                throw new ApplicationException(
                    string.Format(ResourceStrings.GetResourceText088(), code));

            // The value is saved first and then logged, both within trans when one is given.
            wfsProperty.DefaultValue = value;
            BusinessLayerRegistry.Instance.WFSeqProperty.Save(trans, wfsProperty);

            BusinessLayerRegistry.Instance.WorkFlowSeq.InsertRunLog(trans, actualRun.Id, null, WorkflowSeqRunLogType.PropertySet, null, string.Format(ResourceStrings.GetResourceText141(), code, value), null);
        }//method

        /// <summary>
        /// Sets the value of an Integer.
        /// </summary>
        /// <param name="code">Code of the property.</param>
        /// <param name="value">New value.</param>
        public void SetInteger(string code, int value)
        {
            // Every integer overload goes through the double? overload, so there is only one
            // save-and-log path.
            SetInteger(code, (double)value);
        }//method

        /// <summary>
        /// Sets the value of an Integer.
        /// </summary>
        /// <param name="code">Code of the property.</param>
        /// <param name="value">New value.</param>
        public void SetInteger(string code, int? value)
        {
            // A null int? stays null rather than becoming 0.
            SetInteger(code, value == null ? (double?)null : (double)value.GetValueOrDefault());
        }//method

        /// <summary>
        /// Sets the value of an Integer.
        /// </summary>
        /// <param name="code">Code of the property.</param>
        /// <param name="value">New value.</param>
        public void SetInteger(string code, double value)
        {
            SetInteger(code, (double?)value);
        }//method

        /// <summary>
        /// Sets the value of an Integer.
        /// </summary>
        /// <param name="code">Code of the property.</param>
        /// <param name="value">New value.</param>
        public void SetInteger(string code, double? value)
        {
            WorkflowSeqProperty wfsProperty = GetWfSeqPropertyFromSystemAndRun(code);

            if (wfsProperty.Type != (int)WorkflowSeqPropertyType.Integer)
                throw new ApplicationException(
                    string.Format(ResourceStrings.GetResourceText089(), code));

            // The cast to int truncates toward zero: 2.9 becomes 2 and -2.9 becomes -2. A value
            // outside the int range gives an unspecified result when the code is not in a checked
            // context.
            wfsProperty.DefaultValueInteger = value == null ? (int?)null : (int)value.Value;
            BusinessLayerRegistry.Instance.WFSeqProperty.Save(trans, wfsProperty);

            // The log entry records the double value as given, before truncation, so 2.9 is logged
            // even though 2 is stored.
            BusinessLayerRegistry.Instance.WorkFlowSeq.InsertRunLog(trans, actualRun.Id, null, WorkflowSeqRunLogType.PropertySet, null, string.Format(ResourceStrings.GetResourceText141(), code, value), null);
        }//method

        /// <summary>
        /// Sets the value of a Boolean.
        /// </summary>
        /// <param name="code">Code of the property.</param>
        /// <param name="value">New value.</param>
        public void SetBoolean(string code, bool? value)
        {
            WorkflowSeqProperty wfsProperty = GetWfSeqPropertyFromSystemAndRun(code);

            if (wfsProperty.Type != (int)WorkflowSeqPropertyType.Boolean)
                throw new ApplicationException(
                    string.Format(ResourceStrings.GetResourceText090(), code));

            wfsProperty.DefaultValueBool = value;
            BusinessLayerRegistry.Instance.WFSeqProperty.Save(trans, wfsProperty);

            BusinessLayerRegistry.Instance.WorkFlowSeq.InsertRunLog(trans, actualRun.Id,null, WorkflowSeqRunLogType.PropertySet, null, string.Format(ResourceStrings.GetResourceText141(), code, value), null);
        }//method

        /// <summary>
        /// Sets the value of a DateTime.
        /// </summary>
        /// <param name="code">Code of the property.</param>
        /// <param name="value">New value.</param>
        public void SetDateTime(string code, DateTime? value)
        {
            WorkflowSeqProperty wfsProperty = GetWfSeqPropertyFromSystemAndRun(code);

            if (wfsProperty.Type != (int)WorkflowSeqPropertyType.DateTime)
                throw new ApplicationException(
                    string.Format(ResourceStrings.GetResourceText091(), code));

            wfsProperty.DefaultValueDate = value;
            BusinessLayerRegistry.Instance.WFSeqProperty.Save(trans, wfsProperty);

            BusinessLayerRegistry.Instance.WorkFlowSeq.InsertRunLog(trans, actualRun.Id, null, WorkflowSeqRunLogType.PropertySet, null, string.Format(ResourceStrings.GetResourceText141(), code, value), null);
        }//method

        /// <summary>
        /// Sets the value of any workflow property.
        /// </summary>
        /// <param name="code">Code of the property.</param>
        /// <param name="value">New value.</param>
        public void SetValue(object code, object value)
        {
            // Get property code
            string strCode = code as string;
            // A code that is not a string, including null, is rejected before any lookup.
            if (strCode == null)
                throw new ApplicationException(ResourceStrings.GetResourceText117());

            // Get workflowSeq property
            WorkflowSeqProperty wfsProperty = GetWfSeqPropertyFromSystemAndRun(strCode);
            if (wfsProperty == null)
                throw new ApplicationException(
                    string.Format(ResourceStrings.GetResourceText118(), strCode));

            // Clear value.
            if (value == null)
            {
                // The string, date, integer and boolean values are all cleared here.
                wfsProperty.DefaultValue = null;
                wfsProperty.DefaultValueDate = null;
                wfsProperty.DefaultValueInteger = null;
                wfsProperty.DefaultValueBool = null;
                BusinessLayerRegistry.Instance.WFSeqProperty.Save(trans, wfsProperty);
                // The log entry for a cleared value shows an empty string.
                BusinessLayerRegistry.Instance.WorkFlowSeq.InsertRunLog(trans, actualRun.Id, null, WorkflowSeqRunLogType.PropertySet, null, string.Format(ResourceStrings.GetResourceText141(), code, string.Empty), null);
                return;
            }

            // Set value depending on property type.
            if (wfsProperty.Type == (int)WorkflowSeqPropertyType.Text && value is string) // String
                SetString(strCode, (string)value);
            else if (wfsProperty.Type == (int)WorkflowSeqPropertyType.Integer && value is int) // Integer
                SetInteger(strCode, (int)value);
            else if (wfsProperty.Type == (int)WorkflowSeqPropertyType.Integer && value is double) // Integer
                SetInteger(strCode, (int)(double)value);
            else if (wfsProperty.Type == (int)WorkflowSeqPropertyType.Boolean && value is bool) // Boolean
                SetBoolean(strCode, (bool)value);
            else if (wfsProperty.Type == (int)WorkflowSeqPropertyType.DateTime && value is DateTime) // DateTime
                SetDateTime(strCode, (DateTime)value);
            else
                throw new ApplicationException(
                    string.Format("Can't assign 'TypeID: {0}' with an instance of '{1}'! Parse your input to the correct value!", wfsProperty.Type, value.GetType().FullName));
        }//method

        #endregion Methods
    }//class
}//namespace
