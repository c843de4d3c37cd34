/*
 * Grid column that casts the cell value to JobStepType and shows the text from
 * JobStepBL.ConvertTypeToString; null cells use the standard formatting inherited from BoundField.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class JobStepTypeBoundField : BoundField
    {
        public JobStepTypeBoundField()
            : base()
        {
        }
        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                JobStepType value = (JobStepType)dataValue;
                return JobStepBL.ConvertTypeToString(value);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
