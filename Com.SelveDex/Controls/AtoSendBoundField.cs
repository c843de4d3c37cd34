/*
 * Grid column that renders, as HTML, the results of one of an automatic time operation's five
 * numbered send slots. Operation selects the slot. GetValue reads the row's entity and copies that
 * slot's send date, notification count, script error log id, and workflow run and error log ids.
 * It then builds markup with links to the notification, error log and workflow run pages.
 * HtmlEncode is off, so the markup reaches the cell unencoded.
 */
using System;
using System.Web.UI;
using System.Text;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Controls.DataBoundFields;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Controls
{
    public class AtoSendBoundField : BoundField
    {
        public AtoSendBoundField()
        {
            // Binds to the whole entity; GetValue reads the row's DataItem directly.
            this.DataField = DataFieldNames.EntityObject;
            this.HtmlEncode = false;
        }

        /// <summary>
        /// Slot index from 0 to 4, kept in view state under "opp" so it survives postbacks; an
        /// unset value reads as 0.
        /// </summary>
        public int Operation
        {
            get { return this.ViewState["opp"] as int? ?? 0; }
            set { this.ViewState["opp"] = value; }
        }

        protected override object GetValue(Control controlContainer)
        {
            // The row's DataItem must be an AutomaticTimeOperationSend, or the cast throws.
            AutomaticTimeOperationSend item = (AutomaticTimeOperationSend)((GridViewRow)controlContainer).DataItem;

            DateTime? date = null;
            int? notifCount = null;
            int? scriptErrorLogId = null;
            int? workflowSeqRunId = null;
            int? workflowSeqErrorLogId = null;
            // An Operation outside 0 to 4 matches no case, so every value stays null and the cell
            // is empty.
            switch (this.Operation)
            {
                case 0:
                    workflowSeqRunId = item.WorkflowSeqRunId0;
                    workflowSeqErrorLogId = item.WorkflowSeqErrorLogId0;
                    scriptErrorLogId = item.ScriptErrorLogId0;
                    date = item.SendDate0;
                    notifCount = item.NotifCount0;
                    break;
                case 1:
                    workflowSeqRunId = item.WorkflowSeqRunId1;
                    workflowSeqErrorLogId = item.WorkflowSeqErrorLogId1;
                    scriptErrorLogId = item.ScriptErrorLogId1;
                    date = item.SendDate1;
                    notifCount = item.NotifCount1;
                    break;
                case 2:
                    workflowSeqRunId = item.WorkflowSeqRunId2;
                    workflowSeqErrorLogId = item.WorkflowSeqErrorLogId2;
                    scriptErrorLogId = item.ScriptErrorLogId2;
                    date = item.SendDate2;
                    notifCount = item.NotifCount2;
                    break;
                case 3:
                    workflowSeqRunId = item.WorkflowSeqRunId3;
                    workflowSeqErrorLogId = item.WorkflowSeqErrorLogId3;
                    scriptErrorLogId = item.ScriptErrorLogId3;
                    date = item.SendDate3;
                    notifCount = item.NotifCount3;
                    break;
                case 4:
                    workflowSeqRunId = item.WorkflowSeqRunId4;
                    workflowSeqErrorLogId = item.WorkflowSeqErrorLogId4;
                    scriptErrorLogId = item.ScriptErrorLogId4;
                    date = item.SendDate4;
                    notifCount = item.NotifCount4;
                    break;
            }

            // Without a send date the cell is null, even if the slot has a count or ids.
            if (date != null)
            {
                StringBuilder value = new StringBuilder();
                // Fixed day-month-year and 24-hour time pattern, regardless of the current
                // culture.
                value.Append(date.Value.ToString("dd. MM. yyyy HH:mm"));
                value.Append("<br /><br />");
                if (notifCount != null)
                {
                    // The link passes the slot number and the row's id; the count is formatted
                    // with the translator's current culture.
                    value.Append("<a href=\"../Support/AutomaticTimeOperationNotifications.aspx?operation=" + this.Operation + "&atoid=" + item.Id + "\">" + string.Format(Translator.GetProvider().CurrentCulture, "{0}", notifCount) + "</a><br /><br />");
                }
                value.Append("<br />");
                if (scriptErrorLogId != null)
                {
                    // A positive id links to the error log detail; zero or a negative id only
                    // shows a red error label.
                    if (scriptErrorLogId.Value > 0)
                    {
                        value.Append("<a href=\"../Other/ErrorLogDetail.aspx?xId=" + scriptErrorLogId.Value + "&display=dlgPrint\">" + Translator.Translate("DNTDetails") + "</a><br /><br />");
                    }
                    else
                    {
                        value.Append("<font color=\"red\">" + Translator.Translate("DNTError") + "</font><br /><br />");
                    }
                }

                value.Append("<br />");
                if (workflowSeqRunId != null)
                {
                    // The workflow run link is always written when a run id exists; a second link
                    // to the workflow error log is added when an error log id is also set.
                    if (workflowSeqErrorLogId != null)
                    {
                        value.Append("<a href=\"../Other/WorkflowSeqRunDetail.aspx?id=" + workflowSeqRunId.Value + "\">" + Translator.Translate("DNTDetails") + "</a> <font color=\"red\"> - <a href=\"../Other/WorkflowSeqErrorLogDetail.aspx?xId=" + workflowSeqErrorLogId.Value + "&display=dlgPrint\">" + Translator.Translate("DNTDetails") + "</font></a>");
                    }
                    else
                    {
                        value.Append("<a href=\"../Other/WorkflowSeqRunDetail.aspx?id=" + workflowSeqRunId.Value + "\">" + Translator.Translate("DNTDetails") + "</a>");
                    }
                }

                return value.ToString();
            }
            else
            {
                return null;
            }
        }
    }
}
