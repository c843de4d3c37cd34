using System;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// Multi-line field that holds HTML text. The body class and the style sheet of the edited
    /// content are written on the text area for a client-side HTML editor.
    /// </summary>
    public class HtmlTextItem : TextItem
    {
        private string bodyClass;
        private string contentsCss;

        public HtmlTextItem()
            : base()
        {
            Rows = 5;
        }

        #region Extended Properties

        public string BodyClass
        {
            get
            {
                return bodyClass;
            }
            set
            {
                bodyClass = value;
            }
        }

        public string ContentsCss
        {
            get
            {
                return contentsCss;
            }
            set
            {
                contentsCss = value;
            }
        }

        #endregion

        #region Pre Render

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // A single row would make TextItem render a one-line box, HTML always needs a text area.
            TextBox.TextMode = TextBoxMode.MultiLine;
            TextBox.Rows = Math.Max(Rows, 2);
            TextBox.CssClass += " htmlText";
            if (!String.IsNullOrEmpty(BodyClass))
            {
                TextBox.Attributes["data-body-class"] = BodyClass;
            }
            if (!String.IsNullOrEmpty(ContentsCss))
            {
                TextBox.Attributes["data-contents-css"] = ContentsCss;
            }
        }

        #endregion
    }
}
