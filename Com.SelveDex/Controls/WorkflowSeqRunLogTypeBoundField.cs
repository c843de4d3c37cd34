/*
 * Grid column that shows a workflow run log type as text. Error is wrapped in an error-styled span
 * and Warning in a warning-styled span. Other types are plain text, and null uses BoundField
 * formatting.
 */
using System;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls {
    public sealed class WorkflowSeqRunLogTypeBoundField : BoundField {
        public WorkflowSeqRunLogTypeBoundField() {
        }

        protected override string FormatDataValue(object dataValue, bool encode) {
            if (dataValue != null) {
                // The value is unboxed as int before the enum cast, so it must arrive as a boxed
                // int.
                WorkflowSeqRunLogType status = (WorkflowSeqRunLogType) (int) dataValue;
                String v = BL.Instance.WorkFlowSeq.ConvertRunLogTypeToString(status);
                if (status == WorkflowSeqRunLogType.Error) {
                    return "<span class=\"msg_error\">" + v + "</span>";
                }
                else if (status == WorkflowSeqRunLogType.Warning) {
                    return "<span class=\"msg_warning\">" + v + "</span>";
                }
                return v;
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
