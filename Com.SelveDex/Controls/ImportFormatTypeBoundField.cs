/*
 * Grid column that renders each non-null cell value as its plain ToString text, ignoring the
 * encode flag; null values go through the standard BoundField formatting.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class ImportFormatTypeBoundField : BoundField
    {
        public ImportFormatTypeBoundField()
            : base()
        {
        }
        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                return dataValue.ToString();
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
