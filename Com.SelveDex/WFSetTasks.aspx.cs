/*
 * Shows the logged-in user's unfinished workflow tasks, filtered by active workflow sequence,
 * category and activity name. odsData_CreateFilter builds the filter from the current control
 * values. The filter and clear buttons drop the existing filter and rebind the grid so the new
 * values take effect. Each row's deadline cell gets a style class chosen by how close the deadline
 * is to today.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using app = Com.SelveDex.Common.AppObject;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    public partial class WFSetTasks : PageBase
    {
        #region Page events

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Only active workflow sequences are offered. The list is filled in OnInit so the
            // selection can be restored on postbacks.
            WorkflowSeqId.FillItems(BL.Instance.WorkFlowSeq.GetAll().GetOnlyActive());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region Filter
        protected FilterBase odsData_CreateFilter()
        {
            // Both assignment criteria use the logged-in user's id. LoginUserId.Value throws
            // InvalidOperationException when no user id is set, so the page needs a logged-in
            // user.
            var filter = new WorkflowSeqTaskFilter()
                         {
                             WorkflowSeqId = WorkflowSeqId.SelectedId,
                             WorkFlowSeqTaskCategory = tbCategory.Text,
                             ActivityName = tbActivityName.Text,
                             // Při zobrazení úkolů chci jen ty nedokončené.
                             OnlyNotFinishedTask = true,
                             AssignToPersonId = app.LoginUserId.Value,
                             AssingToGroupForPersonId = app.LoginUserId.Value
                         };
            return filter;
        }

        protected void clear_Click(object sender, EventArgs e)
        {
            // SetData(null) clears the dropdown, so WorkflowSeqId in the next filter is null and
            // the grid is no longer limited to one sequence.
            WorkflowSeqId.SetData(null);
            tbCategory.Text = string.Empty;
            tbActivityName.Text = string.Empty;
            // Udělá refresh grid.
            odsData.DeleteFilter();
            // Provede znovu načtení gridu filtru.
            gvTasks.DataBind();
        }

        protected void filter_Click(object sender, EventArgs e)
        {
            // Udělá refresh grid.
            odsData.DeleteFilter();
            // Provede znovu načtení gridu filtru.
            gvTasks.DataBind();
        }
        #endregion

        #region Grid events

        protected void gvTasks_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                WorkflowSeqTask seqTask = (WorkflowSeqTask)e.Row.DataItem;
                if (seqTask.TaskDeadline != null)
                {
                    // Only dates are compared, so times are ignored. With today the 10th: a
                    // deadline on the 6th gives DeadLineSmall; the 7th to the 10th give
                    // DeadLineNowDay; the 11th or 12th give DeadLineMore; the 13th or later sets
                    // no class.
                    DateTime now = DateTime.Now.Date;
                    DateTime nowMinusTree = now.AddDays(-3);
                    DateTime nowPlusTree = now.AddDays(3);

                    DateTime taskDeadline = seqTask.TaskDeadline.Value.Date;

                    // Pokud je datum termínu menší než 3 dny.
                    if (taskDeadline < nowMinusTree)
                    {
                        // Only column 8 is styled; rows whose task has no deadline keep the cell's
                        // default class.
                        e.Row.Cells[8].CssClass = "DeadLineSmall";
                    }
                    // Pokud je datum termínu stejné jako den dnešní.
                    else if (taskDeadline <= now)
                    {
                        e.Row.Cells[8].CssClass = "DeadLineNowDay";
                    }
                    // Pokud je datum termínu nejpozději za tři dny.
                    else if (taskDeadline > now && taskDeadline < nowPlusTree)
                    {
                        e.Row.Cells[8].CssClass = "DeadLineMore";
                    }
                }
            }
        }
        #endregion

        #region PreRender
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Nastaví viditelnost určitých sloupců dle zobrazení.
            gvTasks.Columns[4].Visible = app.PersonGroupClassDefId != null;
            // Pokud je nepoužijeme filtrování nezobrazí se, jinak se po načtení bude zobrazovat.
            if (!IsPostBack && gvTasks.Rows.Count == 0)
            {
                // On the first request, an empty grid hides the filter panel; after any postback
                // the panel stays visible.
                pqf.Visible = false;
            }
        }

        #endregion
    }
}
