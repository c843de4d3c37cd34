/*
 * Shows the details of one workflow sequence run: its log, current activities, tasks and property
 * values, each in its own grid. The run is loaded from the ID query parameter, then its version
 * and workflow sequence, which drive the model access check and the breadcrumb and back links. The
 * grids are bound only on the first request, and task rows get a deadline colour as they are
 * bound.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Helpers;
using AppSettings = Com.SelveDex.Common.AppObject;

namespace Com.SelveDex
{
    public partial class WFSeqRunDetail : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            GetMasterEntities();

            CheckModelAccess(this.workflowSeq.ModelId);

            if (!IsPostBack)
            {
                FormTable();
            }
        }

        private void FormTable()
        {
            this.gvLog.DataSource = BL.Instance.WorkFlowSeq.GetLogsByWorkflowRunId(this.WorkflowSeqRun.Id);
            this.gvLog.DataBind();
            // Activities are listed only while the run is Running; for any other state the grid is
            // bound to null and shows no rows.
            this.gvActivity.DataSource = this.WorkflowSeqRun.State == WorkflowSeqRunState.Running ? BL.Instance.WorkFlowSeq.GetActualActivitiesByRunId(this.WorkflowSeqRun.Id) : null;
            this.gvActivity.DataBind();
            this.gvTasks.DataSource = BL.Instance.WorkFlowSeq.GetTasksByFilter(null, new WorkflowSeqTaskFilter() { WorkflowSeqRunId = this.WorkflowSeqRun.Id, AllTask = true }, null, 0, 0); //pokud to nebudu volat takto, tak u historickych se mi nevypisou task
            this.gvTasks.DataBind();

            // The property filter combines the run's version with the run itself.
            this.gvWfProperties.DataSource = BL.Instance.WFSeqProperty.GetByFilter(new WorkflowSeqPropertyFilter() { WorkflowSeqVersionId = this.workflowSeqVersion.Id, WorkflowSeqRunId = this.WorkflowSeqRun.Id });
            this.gvWfProperties.DataBind();
        }

        /// <summary>
        /// Filled by GetMasterEntities in the order run, version, workflow sequence, because each
        /// lookup needs the id from the one before.
        /// </summary>
        private WorkflowSeqRun WorkflowSeqRun;
        private WorkflowSeqVersion workflowSeqVersion;
        private WorkflowSeq workflowSeq;

        private void GetMasterEntities()
        {
            // ID is read as a run id; when it gives no value, or no run matches, the run-not-found
            // error is raised.
            int? idParam = Common.Helpers.ExtendMethod.GetInt(Request.QueryString, ParamNames.ID);
            if (idParam.HasValue)
            {
                //1 step: detect run
                this.WorkflowSeqRun = BL.Instance.WorkFlowSeq.GetRunByWorkflowSeqRunId(idParam.Value);
            }

            if (this.WorkflowSeqRun == null)
            {
                PageError(LocalizeTexts.RunNotFound);
            }

            //2 step: detect wf version
            this.workflowSeqVersion = BL.Instance.WorkFlowSeq.GetVersionByWorkflowseqVersionId(WorkflowSeqRun.WorkflowSeqVersionId);

            //3 step: detect wf
            this.workflowSeq = BL.Instance.WorkFlowSeq.GetById(this.workflowSeqVersion.WorkflowSeqId);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            Model model = BL.Instance.Model.GetById(this.workflowSeq.ModelId);

            this.dnModel.Model = model;
            this.dnWFSeq.Model = model;
            this.dnWFSeq.WorkFlowSeq = this.workflowSeq;
            this.dnWFSeq.WorkFlowSeqVersion = this.workflowSeqVersion;

            backButton.NavigateUrl = BackToListPath.WORKFLOWRUN + this.WorkflowSeqRun.WorkflowSeqVersionId;
            this.dnWfRun.HRef = ProgramPath.WORKFLOWRUN + this.WorkflowSeqRun.WorkflowSeqVersionId;
            this.dnWfLog.HRef = ProgramPath.WORKFLOWRUNDETAIL + this.WorkflowSeqRun.Id;

            // The fifth task column is shown only when a person group class definition id is
            // configured.
            this.gvTasks.Columns[4].Visible = AppSettings.PersonGroupClassDefId.HasValue;
        }

        /// <summary>
        /// Colours the deadline cell, at index 8, of unfinished tasks whose IsOk is true. If today
        /// is the 10th, a deadline on the 6th or earlier gets the red class, the 7th to the 10th
        /// the yellow one, and the 11th or 12th the third class. A deadline on the 13th or later,
        /// or no deadline at all, gets no class.
        /// </summary>
        protected void gvTasks_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                WorkflowSeqTask row = (WorkflowSeqTask)e.Row.DataItem;

                if (row.IsFinished == false && row.IsOk == true)
                {
                    if (row.TaskDeadline != null)
                    {
                        DateTime today = DateTime.Now.Date;
                        DateTime day = row.TaskDeadline.Value.Date;

                        if (day < today.AddDays(-3))
                        {
                            e.Row.Cells[8].CssClass = "fer-task-list-red";
                        }
                        else if (day <= today)
                        {
                            e.Row.Cells[8].CssClass = "fer-task-list-yellow";
                        }
                        else if (day > today && day < today.AddDays(3))
                        {
                            e.Row.Cells[8].CssClass = "fer-task-list-greean";
                        }
                    }
                }
            }
        }
    }
}
