/*
 * Grid column that takes its display text from the project resources, under the key "sourcetype_"
 * followed by the cell value's text; null cells fall back to BoundField formatting.
 */
using System.Text;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Controls
{
    public sealed class ImportSourceTypeBoundField : BoundField
    {
        public ImportSourceTypeBoundField()
            : base()
        {
        }
        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                return Properties.Resources.ResourceManager.GetString("sourcetype_" + dataValue.ToString());
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
