/*
 * Grid column that makes sure string values come out HTML-encoded exactly once.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using Com.SelveDex.Common.Entities;
using System.Web;

namespace Com.SelveDex.Controls
{
    public class HtmlSpecCharEncodeBoundField : BoundField
    {
        public HtmlSpecCharEncodeBoundField()
            : base()
        {
        }

        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue is string)
            {
                // When encode is false the string is encoded here. When it is true, the base class
                // encodes it, so "<b>" becomes "&lt;b&gt;" either way.
                dataValue = encode
                    ? dataValue
                    : HttpUtility.HtmlEncode((string)dataValue);
            }

            return base.FormatDataValue(dataValue, encode);
        }
    }
}
