/*
 * Runs four periodic tasks in a fixed order on every request: starting jobs, automatic time
 * operations, removal of old data and sending of queued e-mail.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common;

namespace Com.SelveDex
{
    public partial class JobStart : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            // Each task has its own try block, so an exception is written to the log and the
            // following tasks still run; nothing is rethrown, so the request itself completes.
            try
            {
                BL.Instance.Job.RunJobs(5, 50, 50, 50);
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);
            }

            try
            {
                BL.Instance.AutomaticTimeOperation.Run();
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);
            }

            try
            {
                BL.Instance.System.DeleteOldData();
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);
            }


            // posleme mails, pokud nejake jsou ve fronte
            try
            {
                BL.Instance.Email.PhysicalllySendEmail();
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);
            }
        }
    }
}
