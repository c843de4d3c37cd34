/*
 * Grid column that links an assigned group, given as EntityInfo, to its directory page in a new
 * tab. The link uses the configured person-group class id and the entity's Id. The cell is empty
 * when the value is null or no person-group class id is configured.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls {
    public sealed class WorkflowSeqTaskAssignGroupToBoundField : BoundField {
        public WorkflowSeqTaskAssignGroupToBoundField() {
        }

        protected override string FormatDataValue(object dataValue, bool encode) {
            if (dataValue != null) {
                int? groupId = AppObject.PersonGroupClassDefId;
                if (groupId != null) {
                    EntityInfo status = (EntityInfo)dataValue;
                    // The display name is HTML-encoded, and the ampersand in the link is written
                    // as &amp;.
                    return String.Format("<a target=\"_blank\" href=\"/Directory/Person.aspx?cId={0}&amp;id={1}\">{2}</a>", groupId.Value, status.Id, HttpUtility.HtmlEncode(status.DisplayName));
                }
            }
            return String.Empty;
        }
    }
}
