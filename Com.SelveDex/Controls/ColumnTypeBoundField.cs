/*
 * Grid column that shows a column type's display name, taken from the column class definition
 * business layer.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.DataBoundFields;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class ColumnTypeBoundField : BoundField
    {
        public ColumnTypeBoundField()
        {
        }

        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                // The data value is unboxed straight to ColumnType; null falls back to the base
                // formatting.
                return BL.Instance.ColumnClassDef.GetColumnTypeDisplayName((ColumnType)dataValue);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
