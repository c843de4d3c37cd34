using System.Collections.Generic;
using System.Text;
using System.Web;

namespace Com.SelveDex
{
    /// <summary>
    /// Builds the HTML of a menu of the master page: its items as &lt;li&gt; elements, inside a
    /// &lt;ul&gt; with the id when one is given.
    /// </summary>
    public class UserControlCreateMenu
    {
        #region Variables

        private readonly string _id;
        private readonly StringBuilder _html = new StringBuilder();

        #endregion

        #region Constructors

        /// <summary>
        /// The items alone; the caller writes the list around them.
        /// </summary>
        public UserControlCreateMenu()
        {
        }

        /// <summary>
        /// The items inside a list with the id.
        /// </summary>
        public UserControlCreateMenu(string id)
        {
            this._id = id;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a link: &lt;li&gt;&lt;a href="url"&gt;&lt;em&gt;toolTip&lt;/em&gt;text&lt;/a&gt;&lt;/li&gt;.
        /// </summary>
        public void AddOnTopLevelA(string text, string toolTip, string url)
        {
            this.AddOnTopLevelA(text, toolTip, url, false, null, null);
        }

        /// <summary>
        /// Adds a link that may open in a new window, with an image and a click script.
        /// </summary>
        public void AddOnTopLevelA(string text, string toolTip, string url, bool newWindow, string imageUrl, string onClick)
        {
            this._html.Append("<li><a href=\"").Append(HttpUtility.HtmlAttributeEncode(url ?? string.Empty)).Append("\"");
            if (newWindow)
            {
                this._html.Append(" target=\"_blank\"");
            }
            if (!string.IsNullOrEmpty(onClick))
            {
                this._html.Append(" onclick=\"").Append(HttpUtility.HtmlAttributeEncode(onClick)).Append("\"");
            }
            this._html.Append(">");
            if (!string.IsNullOrEmpty(imageUrl))
            {
                this._html.Append("<img src=\"").Append(HttpUtility.HtmlAttributeEncode(imageUrl)).Append("\" alt=\"\" />");
            }
            this._html.Append("<em>").Append(HttpUtility.HtmlEncode(toolTip ?? string.Empty)).Append("</em>");
            this._html.Append(HttpUtility.HtmlEncode(text ?? string.Empty)).Append("</a></li>");
        }

        /// <summary>
        /// Adds the items with the items under them.
        /// </summary>
        public void Add(List<UserControlCreateMenuItem> items)
        {
            foreach (UserControlCreateMenuItem item in items)
            {
                item.Render(this._html);
            }
        }

        public override string ToString()
        {
            if (string.IsNullOrEmpty(this._id))
            {
                return this._html.ToString();
            }
            return "<ul id=\"" + HttpUtility.HtmlAttributeEncode(this._id) + "\">" + this._html + "</ul>";
        }

        #endregion
    }
}
