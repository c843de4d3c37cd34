/*
 * Grid column that shows a WorkflowSeqRoleOperation value as text via
 * WorkflowSeqRole.ConvertOperationToString. Null falls back to BoundField formatting.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls {
    public sealed class WorkflowSeqRoleOperationBoundField : BoundField {
        public WorkflowSeqRoleOperationBoundField() {
        }

        protected override string FormatDataValue(object dataValue, bool encode) {
            if (dataValue != null) {
                WorkflowSeqRoleOperation addConnector = (WorkflowSeqRoleOperation)dataValue;
                return WorkflowSeqRole.ConvertOperationToString(addConnector);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
