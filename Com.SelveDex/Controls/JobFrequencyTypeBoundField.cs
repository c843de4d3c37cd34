/*
 * Grid column that turns a JobFrequencyType cell value into display text through
 * BL.Instance.Job.GetJobFrequencyTypeAsString; null cells use the base BoundField formatting.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public class JobFrequencyTypeBoundField : BoundField
    {
        public JobFrequencyTypeBoundField()
            : base()
        {
        }
        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                return BL.Instance.Job.GetJobFrequencyTypeAsString((JobFrequencyType)dataValue);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
