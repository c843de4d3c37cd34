/*
 * Grid column that shows a class definition's delete type as text from
 * ClassDefBL.GetDeleteTypeAsString.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Controls.DataBoundFields;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Controls
{
    public class ClassDefDeleteTypeBoundField : BoundField
    {
        public ClassDefDeleteTypeBoundField()
        {
        }

        protected override string FormatDataValue(object dataValue, bool encode)
        {
            // The data value must be a boxed int, since it is unboxed before the cast to
            // ClassDefDeleteType; null uses the base formatting.
            if (dataValue != null)
            {
                return ClassDefBL.GetDeleteTypeAsString((ClassDefDeleteType)(int)dataValue);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
