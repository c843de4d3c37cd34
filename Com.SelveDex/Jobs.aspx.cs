/*
 * Lists jobs in a grid, with a checkbox that switches between only active jobs and all jobs. It
 * handles deleting jobs and toggling whether they are enabled through the Job business layer. Row
 * binding marks jobs whose schedule looks broken with the "failed" style.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    public class Jobs : PageBase
    {
        protected NewButton newButton2;
        protected ReloadGridButton ReloadGridButton1;
        protected DnJob dnJob;
        protected HyperLinkButton hist;
        protected Localize dnTimePlan;
        protected CheckBox chbOnlyActive;
        protected GridViewFce gvData;
        protected EntityObjectDataSource odsData;

        protected void Page_Load(object sender, EventArgs e)
        {
            CheckLicence();

            // Reads and then clears the last shown job, so the highlight appears once after
            // returning from another page.
            gvData.LastShowId = Com.SelveDex.Common.AppObject.GetLastShowObjectId(LastShowObjectType.Job, null);
            Com.SelveDex.Common.AppObject.SetLastShowObjectId(LastShowObjectType.Job, null);
        }

        protected void chbOnlyActive_CheckedChanged(object sender, EventArgs e)
        {
            odsData.DeleteFilter();
            // A checked box turns the only-active restriction off; the filter is dropped so the
            // next bind uses the new setting.
            odsData.OnlyActive = !chbOnlyActive.Checked;
            gvData.DataBind();
        }

        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            var filter = (JobFilter)e.Filter;

            // Vyber data
            filter.Filter_OnlyActive = !chbOnlyActive.Checked;
            // The filter and the data source get the same flag, so both agree on every bind.
            odsData.OnlyActive = !chbOnlyActive.Checked;
        }

        protected void gvData_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                var item = (Job)e.Row.DataItem;

                if (item.IsDeleted)
                {
                    // Deleted jobs lose the control in cell 4 and are never marked failed.
                    e.Row.Cells[4].Controls[0].Visible = false;
                    return;
                }

                // An enabled job that runs after the application starts is not treated as an error,
                // even when no next run is set.
                if (item.Enabled && item.FrequencyType == (int)JobFrequencyType.AfterStartApplication)
                    return; // nejde o chybu

                if (item.Enabled)
                {
                    // Expiry counts from the day after DurationEnd: an end at 15:00 on day D
                    // becomes midnight starting day D+1, and the job counts as expired from then
                    // on. An enabled job that has not expired is fine only when a next run is set.
                    if (item.DurationEnd != null && item.DurationEnd.Value.Date.AddDays(1) < DateTime.Now) {} // je po platnosti; doslo k chybe
                    else if (item.NextRun != null) return; // dalsi spusteni je naplanovana, nedoslo k chybe
                }
                {
                    // Reached by disabled jobs, expired jobs and enabled jobs with no next run;
                    // cells 4, 6, 7 and 8 are fixed column positions in the grid markup.
                    e.Row.Cells[4].CssClass = "failed";
                    e.Row.Cells[6].CssClass = "failed";
                    e.Row.Cells[7].CssClass = "failed";
                    e.Row.Cells[8].CssClass = "failed";
                }
            }
        }
        protected void gvData_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                // Deletion goes through the business layer by key; an ApplicationException from it
                // is shown in the info panel.
                var id = (int)gvData.DataKeys[e.RowIndex].Value;
                BL.Instance.Job.Delete(id);
                gvData.DataBind();
            }
            catch (ApplicationException ex)
            {
                InfoPanel.SetError(ex);
            }
        }
        protected void gvData_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // Only the enable toggle is handled; its argument is the row index used to look up the
            // job id.
            if (e.CommandName == Constants.COMMAND_CHANGE_ENABLED)
            {
                try
                {
                    var index = int.Parse((string)e.CommandArgument);
                    var id = (int)gvData.DataKeys[index].Value;				
                    BL.Instance.Job.ChangeEnabled(id);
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
