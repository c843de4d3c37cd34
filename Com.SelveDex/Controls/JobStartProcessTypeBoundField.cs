/*
 * Grid column that casts the cell value to JobStartProcessType and shows the text returned by
 * JobStartLog.ConvertProcessTypeToString; null cells fall back to the standard BoundField
 * formatting.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public class JobStartProcessTypeBoundField : BoundField
    {
        public JobStartProcessTypeBoundField()
            : base()
        {
        }
        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                JobStartProcessType type = (JobStartProcessType)dataValue;
                return JobStartLog.ConvertProcessTypeToString(type);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
