/*
 * Grid column that shows a content page role operation as text via
 * ContentPageRole.ConvertOperationToString.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Controls.DataBoundFields;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class ContentPageRoleOperationBoundField : BoundField
    {
        public ContentPageRoleOperationBoundField()
        {
        }

        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                // The data value must be a boxed ContentPageRoleOperation or its underlying
                // integral type; null uses the base formatting.
                ContentPageRoleOperation value = (ContentPageRoleOperation)dataValue;
                return ContentPageRole.ConvertOperationToString(value);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
