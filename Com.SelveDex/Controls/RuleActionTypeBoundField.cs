/*
 * Grid column that shows a RuleActionType value as its name from the rule business layer. Null
 * falls back to BoundField formatting, and any other value must be a boxed RuleActionType.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls {
    public sealed class RuleActionTypeBoundField : BoundField {
        public RuleActionTypeBoundField() {
        }

        protected override string FormatDataValue(object dataValue, bool encode) {
            if (dataValue != null) {
                RuleActionType status = (RuleActionType) dataValue;
                return BL.Instance.Rule.GetActionTypeAsString(status);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
