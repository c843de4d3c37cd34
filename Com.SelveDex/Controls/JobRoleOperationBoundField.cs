/*
 * Grid column that casts the cell value to JobRoleOperation and shows the text returned by
 * JobRole.ConvertOperationToString; null cells fall back to the base BoundField formatting.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class JobRoleOperationBoundField : BoundField
    {
        public JobRoleOperationBoundField()
            : base()
        {
        }
        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                JobRoleOperation operation = (JobRoleOperation)dataValue;
                return JobRole.ConvertOperationToString(operation);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
