/*
 * Grid columns that show boolean values as translated yes/no text, one for plain bound fields and
 * one for button fields. Both are centered and share GetBoolValue.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Controls.DataBoundFields;
using Com.SelveDex.Common;

namespace Com.SelveDex.Controls
{
    public sealed class BoolBoundField : BoundField
    {
        public BoolBoundField()
        {
            this.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
        }

        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                string strValue = dataValue.ToString();
                return BoolBoundField.GetBoolValue(strValue);
            }
            // Null is left to the base formatting.
            return base.FormatDataValue(dataValue, encode);
        }

        /// <summary>
        /// Compares the text case-sensitively with bool.TrueString ("True") and bool.FalseString
        /// ("False"), which is what bool.ToString produces. Any other text, such as "true" or "1",
        /// gives an empty string.
        /// </summary>
        public static string GetBoolValue(string value)
        {
            if (value == bool.TrueString)
            {
                return Translator.Translate(Translator.Yes);
            }
            else if (value == bool.FalseString)
            {
                return Translator.Translate(Translator.No);
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public sealed class BoolButtonField : ButtonField
    {
        public BoolButtonField()
        {
            this.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
        }

        /// <summary>
        /// Applies the same yes/no conversion to the button's text.
        /// </summary>
        protected override string FormatDataTextValue(object dataTextValue)
        {
            if (dataTextValue != null)
            {
                string strValue = dataTextValue.ToString();
                return BoolBoundField.GetBoolValue(strValue);
            }
            return base.FormatDataTextValue(dataTextValue);
        }
    }
}
