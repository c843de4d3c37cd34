/*
 * Grid column that casts the cell value to JobStepSuccessAction and shows the text from
 * JobStepBL.ConvertSuccessActionToString; null cells use the standard formatting inherited from
 * BoundField.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class JobStepSuccessActionBoundField : BoundField
    {
        public JobStepSuccessActionBoundField()
            : base()
        {
        }
        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                JobStepSuccessAction value = (JobStepSuccessAction)dataValue;
                return JobStepBL.ConvertSuccessActionToString(value);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
