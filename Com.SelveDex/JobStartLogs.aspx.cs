/*
 * Shows a date-filtered list of job start logs. Page_Load calls OvredeBLUser and then FilterData,
 * which clears the data source filter and rebinds the grid only when both date fields validate.
 * odsData_CreateFilter builds the filter from those two dates. Rows whose EndDateMax lies less
 * than five seconds after EndDateWF are highlighted.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Controls.Items;

namespace Com.SelveDex
{
    public partial class JobStartLogs : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            OvredeBLUser();

            FilterData();
        }

        private void FilterData()
        {
            if (dFrom.Validate() && dTo.Validate())
            {
                odsData.DeleteFilter();
                gvData.DataBind();
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Validate runs again here because the click handlers run after Page_Load and can
            // change the dates.
            dFrom.Validate();
            dTo.Validate();

            base.OnPreRender(e);
        }


        #region gridview data

        protected FilterBase odsData_CreateFilter()
        {
            JobStartFilter filter = new JobStartFilter();

            filter.StartDate = dFrom.Date;
            filter.EndDate = dTo.Date;

            return filter;
        }
        #endregion


        #region buttons event
        protected void clear_Click(object sender, EventArgs e)
        {
            dFrom.SetData(null);
            dTo.SetData(null);

            // Page_Load already filtered with the old dates; this second call applies the cleared
            // ones.
            FilterData();
        }

        protected void filter_Click(object sender, EventArgs e)
        {
            FilterData();
        }
        #endregion

        protected void gvItems_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow && !this.DesignMode)
            {
                JobStartLog jsl = (JobStartLog)e.Row.DataItem;

                TimeSpan ts;
                // Rows missing either date are left unmarked. Example: EndDateWF 10:00:00 and
                // EndDateMax 10:00:03 give 3 seconds, so cells 6 and 7 turn red; a negative
                // difference is also under 5 and marks the row too.
                if (jsl.EndDateWF != null && jsl.EndDateMax != null)
                {
                    ts = jsl.EndDateMax.Value - jsl.EndDateWF.Value;
                    if (ts.TotalSeconds < 5)
                    {
                        e.Row.Cells[6].CssClass = e.Row.Cells[7].CssClass = "red";
                    }
                }
            }
        }


    }
}
