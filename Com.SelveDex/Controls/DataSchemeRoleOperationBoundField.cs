/*
 * A grid bound field that shows DataSchemeRoleOperation values as text through
 * DataSchemeRole.ConvertOperationToString. Null values fall back to the standard BoundField
 * formatting.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class DataSchemeRoleOperationBoundField : BoundField
    {
        public DataSchemeRoleOperationBoundField()
        {
        }

        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                // The cast throws if the bound value is not a DataSchemeRoleOperation.
                DataSchemeRoleOperation value = (DataSchemeRoleOperation)dataValue;

                return DataSchemeRole.ConvertOperationToString(value);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
