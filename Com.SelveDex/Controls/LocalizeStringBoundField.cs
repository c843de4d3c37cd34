/*
 * Grid column that passes the cell text through LocalizeString.GetActualLocalize and HTML-encodes
 * the localized result only when the grid requests encoding; null cells use BoundField formatting.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Controls
{
    public class LocalizeStringBoundField : BoundField
    {
        public LocalizeStringBoundField()
            : base()
        {
        }
        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                string s = dataValue.ToString();
                string localized = LocalizeString.GetActualLocalize(s);
                return encode ? System.Web.HttpUtility.HtmlEncode(localized) : localized;
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
