/*
 * Grid column that shows an export type as a readable label: Csv as "CSV", Excel as "Excel list"
 * and Xml as "XML".
 */
using System.Web.UI.WebControls;
using System.Web.UI;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class ExportTypeBoundField : BoundField
    {
        public ExportTypeBoundField()
            : base()
        { 
        }

        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                // The value must be a boxed int. A number with no matching case falls through to
                // the base formatting, so 9 would show as 9.
                ExportType intValue = (ExportType)((int)dataValue);
                switch (intValue)
                {
                    case ExportType.Csv:
                        return "CSV";
                    case ExportType.Excel:
                        return "Excel list";

                    case ExportType.Xml:
                        return "XML";
                }
            }

            return base.FormatDataValue(dataValue, encode);
        }
    }
}
