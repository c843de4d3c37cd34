/*
 * Grid column that shows a WorkflowSeqRunDoState value as text from the workflow business layer.
 * Null falls back to BoundField formatting.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls {
    public sealed class WorkflowSeqRunDoStateBoundField : BoundField {
        public WorkflowSeqRunDoStateBoundField() {
        }

        protected override string FormatDataValue(object dataValue, bool encode) {
            if (dataValue != null) {
                WorkflowSeqRunDoState status = (WorkflowSeqRunDoState)dataValue;
                return BL.Instance.WorkFlowSeq.ConvertRunDoStateToString(status);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
