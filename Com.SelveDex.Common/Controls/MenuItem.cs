/*
 * Renders an li element, and at PreRender inserts as its first child an anchor built from a
 * resource prefix, Url and Text, with the text in a span. No anchor is added when Text is empty.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Controls
{
    [ParseChildren]
    public class MenuItem : WebControl
    {
        private string _text;
        private string _url;

        public MenuItem()
            : base(HtmlTextWriterTag.Li)
        {
        }

        public string Text
        {
            get { return this._text; }
            set { this._text = value; }
        }

        public string Url
        {
            get { return this._url; }
            set { this._url = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.Text))
            {
                // Index 0 places the link before any declared children; Url and Text are
                // concatenated exactly as given.
                this.Controls.AddAt(0, new LiteralControl(ResourceStrings3.GetString(-607870348)
                    + this.Url
                    + @"""><span>"
                    + this.Text
                    + @"</span></a>"));
            }
            base.OnPreRender(e);
        }
    }
}
