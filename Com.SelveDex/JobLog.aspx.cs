/*
 * Shows the log entries of a single job run. FillObject resolves the run from the query string and
 * then its parent job, and both fields must be set before the rights check in Page_Load and the
 * links in OnPreRender read them. The grid is filled only on the first request, and OnPreRender
 * points the breadcrumb and back button at the job's run list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Constants;

namespace Com.SelveDex
{
    public partial class JobLog : PageBase
    {
        private Job job;
        private JobRun jobRun;

        protected void Page_Load(object sender, EventArgs e)
        {
            FillObject();

            // Either the Run or the ShowLog right on the job is enough; OvredeBLUser is called
            // only when the user lacks both.
            if (!BL.Instance.Right.HaveUserRightByJob(job.Id, JobRoleOperation.Run) && !BL.Instance.Right.HaveUserRightByJob(job.Id, JobRoleOperation.ShowLog))
            {
                OvredeBLUser();
            }

            if (!IsPostBack)
            {
                gvData.DataSource = BL.Instance.Job.GetJobLogByJobRunId(jobRun.Id);
                gvData.DataBind();
            }
        }

        private void FillObject()
        {
            // The value under the JobId key is taken as a job run id here, not a job id.
            int? id = Request.QueryString.GetInt(QueryStringConstants.JobId);
            if (id != null)
            {
                jobRun = BL.Instance.Job.GetJobRunByJobRunId((int)id);
            }

            if (jobRun == null)
            {
                RedirectToErrorPage(ControllerResources.DetailHistItemNotExists);
            }

            job = BL.Instance.Job.GetById(jobRun.JobId);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            dnJob.Job = job;
            dnJobRun.HRef = PageUrl.JobRuns + "?" + QueryStringConstants.JobId + "=" + job.Id;
            dnJobLog.HRef = PageUrl.JobLog + "?" + QueryStringConstants.JobId + "=" + jobRun.Id;

            backButton.NavigateUrl = PageUrl.JobRuns + "?" + QueryStringConstants.JobId + "=" + job.Id;
        }
    }
}
