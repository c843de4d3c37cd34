/*
 * Lists the steps of one job chosen in a dropdown, lets the user reorder steps and toggle whether
 * they are enabled, and links to the detail page for a new step. The selected job id is taken from
 * the query string on the first request and written back to the page URL through GetPageQueryUrl.
 * It drives both the grid filter and the new-step link.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    public class JobSteps : PageBase
    {
        private Job job;

        protected NewButton newButton2;
        protected ReloadGridButton ReloadGridButton1;
        protected DnJob dnJob;
        protected DnJobStep dnJobStep;
        protected Localize jobText;
        protected DropDownItem JobId;
        protected GridViewFce gvData;
        protected EntityObjectDataSource odsData;

        /// <summary>
        /// Keeps the page URL in line with the dropdown: the job id is written when a job is
        /// selected and removed otherwise.
        /// </summary>
        public override void GetPageQueryUrl(System.Collections.Specialized.NameValueCollection parameters)
        {
            var jobId = JobId.SelectedId;

            if (jobId != null)
                parameters[PQ.JOB_ID] = JobId.SelectedId.ToString();
            else
                parameters.Remove(PQ.JOB_ID);
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            JobId.FillItems(BL.Instance.Job.GetAll());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            CheckLicence();

            var iniJobId = Request.QueryString.GetInt(PQ.JOB_ID);
            if (!IsPostBack && iniJobId != null)
            {
                // The query id is applied only on the first request, so on later postbacks the
                // user's own choice in the dropdown stands.
                JobId.TrySetData(iniJobId.Value);
            }

            if (JobId.IsAnySelected)
                job = BL.Instance.Job.GetById(JobId.SelectedId.Value);

            // The id left by the detail page is read and then cleared, so the row is highlighted
            // once after returning and not on later loads.
            gvData.LastShowId = Com.SelveDex.Common.AppObject.GetLastShowObjectId(LastShowObjectType.JobStep, null);
            Com.SelveDex.Common.AppObject.SetLastShowObjectId(LastShowObjectType.JobStep, null);
        }

        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            var filter = (JobStepFilter)e.Filter;

            // Vyber data
            filter.JobId = (JobId.SelectedId != null ? JobId.SelectedId : -1);
            // With no job selected the filter asks for job -1 and the grid is hidden.
            gvData.Visible = JobId.SelectedId != null;
        }

        protected void JobId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored filter is dropped before rebinding so the grid reloads with the newly
            // chosen job.
            odsData.DeleteFilter();
            gvData.DataBind();
        }
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            var jobId = JobId.SelectedId != null ? JobId.SelectedId.Value.ToString() : string.Empty;

            newButton2.NavigateUrl = "JobStepDetail.aspx?" + PQ.JOB_ID + "=" + jobId;
            // New steps are offered only for a loaded, non-deleted job; with no selection the link
            // carries an empty job id.
            newButton2.Visible = job != null && !job.IsDeleted;
            dnJob.Job = job;
            dnJobStep.Job = job;
        }
        protected void gvItems_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow && !this.DesignMode)
            {
                var jobStep = (JobStep)e.Row.DataItem;

                // Cells 6 and 7 are fixed column positions; if the grid columns are reordered in
                // the markup these indexes must change with them.
                if (jobStep.IsFirst)
                    e.Row.Cells[6].Controls[0].Visible = false;

                if (jobStep.IsLast)
                    e.Row.Cells[7].Controls[0].Visible = false;
            }
        }

        protected void gvData_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // The command argument is the row index, which DataKeys turns into the step id.
            var index = int.Parse((string)e.CommandArgument);
            var id = (int)gvData.DataKeys[index].Value;
            if (e.CommandName == Constants.COMMAND_STEP_UP ||
                e.CommandName == Constants.COMMAND_STEP_DOWN)
            {
                // True moves the step up and false moves it down; the moved step is then set as
                // last shown so the rebound grid highlights it.
                var direction = e.CommandName == Constants.COMMAND_STEP_UP;               
                BL.Instance.JobStep.ChangeStepOrder(id, direction);
                gvData.LastShowId = id;
                gvData.DataBind();                
            }
            else if (e.CommandName == Constants.COMMAND_CHANGE_ENABLED)
            {
                // A refused change raises ApplicationException, which is shown in the info panel
                // instead of failing the page.
                try
                {
                    BL.Instance.JobStep.ChangeEnabled(id);
                    gvData.DataBind();
                }
                catch (ApplicationException ex)
                {
                    InfoPanel.SetError(ex);
                }
            }
        }
    }
}
