/*
 * A grid bound field that shows DeputyType values as text through the business layer's
 * PersonDeputy.GetDeputyTypeAsString. Null values use the standard BoundField formatting.
 */
using System.Web;

using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class DeputyTypeBoundField : BoundField
    {
        public DeputyTypeBoundField()
        {
        }

        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                DeputyType value = (DeputyType)dataValue;

                return BL.Instance.PersonDeputy.GetDeputyTypeAsString(value);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
