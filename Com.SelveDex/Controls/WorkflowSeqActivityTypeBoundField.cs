/*
 * Grid column that shows a WorkflowSeqActivityType value as text via
 * WorkflowSeqActivity.ConvertActivityTypeToString. Null falls back to BoundField formatting.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls {
    public sealed class WorkflowSeqActivityTypeBoundField : BoundField {
        public WorkflowSeqActivityTypeBoundField() {
        }

        protected override string FormatDataValue(object dataValue, bool encode) {
            if (dataValue != null) {
                WorkflowSeqActivityType addConnector = (WorkflowSeqActivityType)dataValue;
                return WorkflowSeqActivity.ConvertActivityTypeToString(addConnector);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
