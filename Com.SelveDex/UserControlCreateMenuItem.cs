using System.Collections.Generic;
using System.Text;
using System.Web;

namespace Com.SelveDex
{
    /// <summary>
    /// One item of the master page's menu: a link, or a group whose items open under it. It renders
    /// as an &lt;li&gt; of the menu's list.
    /// </summary>
    public class UserControlCreateMenuItem
    {
        #region Variables

        private readonly List<UserControlCreateMenuItem> _items = new List<UserControlCreateMenuItem>();

        #endregion

        #region Constructors

        /// <summary>
        /// A link (isLink) to the address, or a group (the address is not used).
        /// </summary>
        public UserControlCreateMenuItem(bool isLink, string text, string url, string imageUrl)
        {
            this.IsLink = isLink;
            this.Text = text;
            this.Url = url;
            this.ImageUrl = imageUrl;
        }

        #endregion

        #region Properties

        public bool IsLink { get; private set; }

        public string Text { get; private set; }

        public string Url { get; private set; }

        public string ImageUrl { get; private set; }

        /// <summary>
        /// The items under this one, to which the caller may add.
        /// </summary>
        public List<UserControlCreateMenuItem> GetOutList()
        {
            return this._items;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds an item under this one and gives it back.
        /// </summary>
        public UserControlCreateMenuItem AddOnTopLevelA(bool isLink, string text, string url, string imageUrl)
        {
            UserControlCreateMenuItem item = new UserControlCreateMenuItem(isLink, text, url, imageUrl);
            this._items.Add(item);
            return item;
        }

        /// <summary>
        /// Writes the item: its link (a group links nowhere) with its image, then its items.
        /// </summary>
        public void Render(StringBuilder html)
        {
            html.Append("<li><a href=\"");
            html.Append(this.IsLink && !string.IsNullOrEmpty(this.Url) ? HttpUtility.HtmlAttributeEncode(this.Url) : "#");
            html.Append("\">");
            if (!string.IsNullOrEmpty(this.ImageUrl))
            {
                html.Append("<img src=\"").Append(HttpUtility.HtmlAttributeEncode(this.ImageUrl)).Append("\" alt=\"\" />");
            }
            html.Append(HttpUtility.HtmlEncode(this.Text));
            html.Append("</a>");
            if (this._items.Count > 0)
            {
                html.Append("<ul>");
                foreach (UserControlCreateMenuItem item in this._items)
                {
                    item.Render(html);
                }
                html.Append("</ul>");
            }
            html.Append("</li>");
        }

        public override string ToString()
        {
            StringBuilder html = new StringBuilder();
            this.Render(html);
            return html.ToString();
        }

        #endregion
    }
}
