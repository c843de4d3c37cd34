/*
 * Grid column that cuts long text to MaxTextLength characters plus "..." and can split the text
 * into lines at a separator. Its settings live in the field's view state, so they survive
 * postbacks. With MaxTextLength at its default of 0, none of this runs and base formatting
 * applies.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Controls
{
    public sealed class MaxTextBoundField : BoundField
    {
        public MaxTextBoundField()
            : base()
        {
            MaxTextLength = 0;
        }

        public int MaxTextLength
        {
            get
            {
                object tmp = ViewState["MaxTextLength"];
                if (tmp != null)
                    return (int)tmp;

                return 0;
            }
            set
            {
                ViewState["MaxTextLength"] = value;
            }
        }
        public bool ShowAsMultiRow
        {
            get
            {
                object tmp = ViewState["ShowAsMultiRow"];
                return (tmp != null) && ((bool)tmp);
            }
            set
            {
                ViewState["ShowAsMultiRow"] = value;
            }
        }
        public string MultiRowSeparator
        {
            get
            {
                return (string)ViewState["MultiRowSeparator"];
            }
            set
            {
                ViewState["MultiRowSeparator"] = value;
            }
        }
        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if ((dataValue != null) && MaxTextLength > 0)
            {
                string ret = dataValue.ToString();
                if (MaxTextLength > 0)
                {
                    // For example, MaxTextLength 5 turns "HelloWorld" into "Hello...", while text
                    // of 5 or fewer characters is unchanged.
                    ret = (ret.Length > MaxTextLength) ? ret.Substring(0, MaxTextLength) + "..." : ret;
                }
                if (encode)
                {
                    ret = HttpUtility.HtmlEncode(ret);
                }
                if (ShowAsMultiRow)
                {
                    // Encoding happens first, so the separator is encoded too in order to match
                    // the encoded text; the inserted <br /> itself stays unencoded.
                    ret = ret.Replace(encode ? HttpUtility.HtmlEncode(MultiRowSeparator) : MultiRowSeparator, "<br />");
                }
                return ret;
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
