/*
 * Grid column that shows an ExportRoleOperation value as the text from
 * ExportRole.ConvertOperationToString. A null value falls back to the standard BoundField
 * formatting.
 */
using System.Web.UI.WebControls;
using System.Web.UI;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class ExportRoleOperationBoundField : BoundField
    {
        public ExportRoleOperationBoundField()
            : base()
        { 
        }

        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                ExportRoleOperation erop = (ExportRoleOperation)dataValue;
                return ExportRole.ConvertOperationToString(erop);
            }

            return base.FormatDataValue(dataValue, encode);
        }
    }
}
