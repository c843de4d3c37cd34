/*
 * Grid column that shows an ImportRoleOperation as text: it casts the cell value to that enum and
 * passes it to ImportRole.ConvertOperationToString, while null cells use the base BoundField
 * formatting.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class ImportRoleOperationBoundField : BoundField
    {
        public ImportRoleOperationBoundField()
            : base()
        {
        }
        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                ImportRoleOperation operation = (ImportRoleOperation)dataValue;
                return ImportRole.ConvertOperationToString(operation);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
