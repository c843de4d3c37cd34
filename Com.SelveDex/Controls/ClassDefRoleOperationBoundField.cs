/*
 * Grid column that shows a class definition role operation as text via
 * ClassDefRole.ConvertOperationToString.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Controls.DataBoundFields;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class ClassDefRoleOperationBoundField : BoundField
    {
        public ClassDefRoleOperationBoundField()
        {
        }

        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                // The data value must be a boxed ClassDefRoleOperation or its underlying integral
                // type; null uses the base formatting.
                ClassDefRoleOperation value = (ClassDefRoleOperation)dataValue;
                return ClassDefRole.ConvertOperationToString(value);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
