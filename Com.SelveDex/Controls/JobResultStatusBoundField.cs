/*
 * Grid column that turns a JobResultStatus cell value into display text through
 * BL.Instance.Job.GetJobResultStatusAsString; null cells use the base BoundField formatting.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class JobResultStatusBoundField : BoundField
    {
        public JobResultStatusBoundField()
            : base()
        {
        }
        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                return BL.Instance.Job.GetJobResultStatusAsString((JobResultStatus)dataValue);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
