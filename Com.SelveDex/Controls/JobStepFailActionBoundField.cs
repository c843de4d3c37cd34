/*
 * Grid column that casts the cell value to JobStepFailAction and shows the text from
 * JobStepBL.ConvertFailActionToString; null cells use the standard formatting inherited from
 * BoundField.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class JobStepFailActionBoundField : BoundField
    {
        public JobStepFailActionBoundField()
            : base()
        {
        }
        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                JobStepFailAction value = (JobStepFailAction)dataValue;
                return JobStepBL.ConvertFailActionToString(value);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
