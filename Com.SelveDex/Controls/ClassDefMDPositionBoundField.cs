/*
 * Grid column that shows a master-detail relation position as text via
 * ClassDefMDRelation.ConvertPositionToString.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Controls.DataBoundFields;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class ClassDefMDPositionBoundField : BoundField
    {
        public ClassDefMDPositionBoundField()
        {
        }

        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                // A direct unbox, so the data value must be a boxed int; null falls back to the
                // base formatting.
                int value = (int)dataValue;
                return ClassDefMDRelation.ConvertPositionToString(value);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
