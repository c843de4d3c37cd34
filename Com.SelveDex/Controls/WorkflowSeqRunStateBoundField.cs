/*
 * Grid column that shows a WorkflowSeqRunState value as text from the workflow business layer.
 * Only Failed is wrapped in an error-styled span. Null falls back to BoundField formatting.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls {
    public sealed class WorkflowSeqRunStateBoundField : BoundField {
        public WorkflowSeqRunStateBoundField() {
        }

        protected override string FormatDataValue(object dataValue, bool encode) {
            if (dataValue != null) {
                WorkflowSeqRunState status = (WorkflowSeqRunState)dataValue;
                string stateText = BL.Instance.WorkFlowSeq.ConvertRunStateToString(status);
                
                return status == WorkflowSeqRunState.Failed ? ("<span class=\"msg_error\">" + stateText + "</span>") : (stateText);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
