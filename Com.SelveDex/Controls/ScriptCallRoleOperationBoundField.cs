/*
 * Grid column that shows a ScriptCallRoleOperation value as text via
 * ScriptCallRole.ConvertOperationToString. Null falls back to BoundField formatting.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls {
    public class ScriptCallRoleOperationBoundField : BoundField {
        public ScriptCallRoleOperationBoundField() {
        }

        protected override string FormatDataValue(object dataValue, bool encode) {
            if (dataValue != null) {
                ScriptCallRoleOperation addConnector = (ScriptCallRoleOperation) dataValue;
                return ScriptCallRole.ConvertOperationToString(addConnector);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
