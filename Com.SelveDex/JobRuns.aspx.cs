/*
 * Lists the runs of one job. FillObject loads the job by the id in the query string, and the job
 * field it sets is read by the rights check, the grid binding and the links built in OnPreRender.
 * The grid is bound only on the first request, not on postbacks.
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
    public partial class JobRuns : PageBase
    {
        private Job job;

        protected void Page_Load(object sender, EventArgs e)
        {
            FillObject();

            // Either the Run or the ShowLog right on the job is enough; OvredeBLUser is called
            // only when both are missing.
            if (!BL.Instance.Right.HaveUserRightByJob(job.Id, JobRoleOperation.Run) && !BL.Instance.Right.HaveUserRightByJob(job.Id, JobRoleOperation.ShowLog))
            {
                OvredeBLUser();
            }

            if (!IsPostBack)
            {
                gvData.DataSource = BL.Instance.Job.GetJobRunByJobId(job.Id);
                gvData.DataBind();
            }
        }

        private void FillObject()
        {
            int? id = Request.QueryString.GetInt(QueryStringConstants.JobId);
            job = BL.Instance.Job.GetById(id);

            if (job == null)
            {
                RedirectToErrorPage(ControllerResources.DetailJobNotExists);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            dnJob.Job = job;
            dnJobRun.HRef = PageUrl.JobRuns + "?" + QueryStringConstants.JobId + "=" + job.Id;

            // Unlike the log page, the back button here leads to the job detail page rather than
            // to the run list.
            backButton.NavigateUrl = PageUrl.JobDetail + "?" + QueryStringConstants.JobId + "=" + job.Id;
        }
    }
}
