/*
 * Code-behind for a list of workflow sequence runs: the data source's filter is narrowed to the
 * current workflow sequence unless a view name supplies an ad hoc filter, and grid row commands
 * either open the form page for a new run or cancel the selected run and rebind the grid.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common.Lib;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Lib.Business;
using Resources;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
    public partial class WFSeqRuns : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void gvData_RowDataBound(object sender, GridViewRowEventArgs e)
        {
        }

        #region events
        protected void odsData_AfterCreateFilter(object sender, System.Web.UI.WebControls.DataEntityArgs e)
        {
            // A view name takes precedence, so the ad hoc filter replaces the model restriction
            // below.
            if (GetViewName() != null)
            {
                GetAdhocFilter(e);
                return;
            }

            var filter = e.Filter as WorkflowSeqRunFilter;
            // Filters of any other type are left untouched.
            if (filter == null)
            {
                return;
            }

            filter.ModelIdFilter = FilterBase.ValueFilterItem.GetValueFilter(ModelProvider.Instance.CurrentWorkflowseq.Wf.Id);
        }
        #endregion

        protected void gvData_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "XX":
                    var key = GetSelectedRecordIdInt();
                    RedirectToFormPage(new WorkFlowSeqBL().NewWFSeqRunByFilter(key));
                    break;
                case "WfCancel":
                    var key1 = GetSelectedRecordIdInt();
                    new WorkFlowSeqBL().CancelWFSeqRunByFilter(key1);
                    // Rebinding reloads the rows so the cancelled run's new state shows.
                    gvData.DataBind();

                    break;
            }
        }
    }
}
