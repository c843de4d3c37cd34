/*
 * A Literal that stays hidden until MoreText is given a non-empty value. The setter turns newlines
 * into <br />, applies localization and builds Text. Strings over 150 characters are split into
 * their first 150 characters and the rest, joined by resource-supplied markup around a "more"
 * text. Shorter strings are wrapped in a span with class "more". Setting an empty value leaves
 * Text and Visible as they were.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Controls
{
    public class LiteralMore : Literal
    {
        #region Variabel

        private string _moreText = string.Empty;
        private string _subId;

        #endregion Variabel

        #region Constructor

        public LiteralMore()
        {
            this.Visible = false;
        }

        #endregion Constructor

        #region Property

        public string SubId
        {
            get { return this._subId; }
            set { this._subId = value; }
        }

        public string MoreText
        {
            get { return this._moreText; }
            set
            {
                this._moreText = value;

                if (!string.IsNullOrEmpty(this._moreText))
                {
                    // Make it writable for displaying as HTML
                    string s = this._moreText.Replace(Environment.NewLine, "<br />");
                    // Show localized text
                    s = LocalizeString.GetActualLocalize(s);

                    // The length is counted after the <br /> substitution and localization. A
                    // 200-character result gives 150 characters before the "more" markup and 50
                    // after it.
                    if (s.Length > 150)
                    {
                        this.Text = ResourceStrings3.GetString(-607898042)
                            + s.Substring(0, 150)
                            + ResourceStrings3.GetString(-607898235)
                            + ResourceStrings2.GetMoreText()
                            + ResourceStrings3.GetString(-607898144)
                            + s.Substring(150)
                            + ResourceStrings3.GetString(-607898326);
                    }
                    else
                    {
                        this.Text = @"<span class=""more"">" + s + @"</span>";
                    }

                    // Visibility is only ever switched on here, so once shown the control stays
                    // visible for this instance.
                    this.Visible = true;
                }
            }
        }
        #endregion Property
    }
}
