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
            if (dataValue != null)
            {
                dataValue = encode
                    ? ((string)dataValue).Replace("&", "&amp;").Replace(@">", "&gt;")
                    : HttpUtility.HtmlEncode((string)dataValue);
            }

            return base.FormatDataValue(dataValue, encode);
        }
    }
}
