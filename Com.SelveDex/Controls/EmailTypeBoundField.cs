/*
 * Grid column that turns a boolean data value into an email message type name: false shows Html
 * and true shows PlainText. A null value falls back to the standard BoundField formatting.
 */
using System.Web.UI.WebControls;
using System.Web.UI;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class EmailTypeBoundField : BoundField
    {
        public EmailTypeBoundField()
            : base()
        { 
        }

        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                bool boolValue = (bool)dataValue;
                if (!boolValue)
                {
                    return EmailMessageType.Html.ToString();
                }
                return EmailMessageType.PlainText.ToString();
            }

            return base.FormatDataValue(dataValue, encode);
        }
    }
}
