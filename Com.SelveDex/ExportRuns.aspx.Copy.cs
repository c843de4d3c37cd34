/*
 * Sets the current export's id on the run filter that the data source builds, which scopes the run
 * list to that export. Page load does no work.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Managers;
using Com.SelveDex.Common.Objects;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
    public partial class ExportRuns : PageBase
    {        
        protected void Page_Load(object sender, EventArgs e) { }


        #region events
        protected void odsData_CreateFilter(object sender, CreateFilterEventArgs e)
        {
            var fltr = e.Filter as ExportRunFilter;
            // A filter of another type is left unchanged instead of failing the cast.
            if (fltr != null)
                fltr.ExportId = ExportId;
        }
        #endregion
    }
}
