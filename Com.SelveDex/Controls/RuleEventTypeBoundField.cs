/*
 * Grid column that shows a RuleEventType value as its name from the rule business layer. Null
 * falls back to BoundField formatting.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls {
    public sealed class RuleEventTypeBoundField : BoundField {
        public RuleEventTypeBoundField() {
        }

        protected override string FormatDataValue(object dataValue, bool encode) {
            if (dataValue != null) {
                RuleEventType status = (RuleEventType)dataValue;
                return BL.Instance.Rule.GetEventTypeAsString(status);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
