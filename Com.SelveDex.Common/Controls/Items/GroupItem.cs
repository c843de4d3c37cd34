/*
 * Renders a fieldset whose legend holds the title and whose body is a table wrapping the child
 * controls. The three settings live in ViewState, so values set in code persist across postbacks.
 * When collapsing is on, the legend becomes a link whose inline script toggles the body table's
 * display style, finding the table by the id from BodyClientId.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// Group of form rows: a frame with the title, and the child controls (table rows of titles and
    /// items) in a table under it. With EnableCollapse a click on the title hides or shows the rows;
    /// DefaultCollapse starts them hidden.
    /// </summary>
    [PersistChildren(true), ParseChildren(false)]
    public class GroupItem : WebControl
    {
        public GroupItem()
            : base(HtmlTextWriterTag.Fieldset)
        {
        }

        #region Properties

        public string Title
        {
            get
            {
                return (string)ViewState["Title"];
            }
            set
            {
                ViewState["Title"] = value;
            }
        }

        public bool EnableCollapse
        {
            get
            {
                object o = ViewState["EnableCollapse"];
                // Unset means collapsing is allowed.
                return o != null ? (bool)o : true;
            }
            set
            {
                ViewState["EnableCollapse"] = value;
            }
        }

        public bool DefaultCollapse
        {
            get
            {
                object o = ViewState["DefaultCollapse"];
                return o != null ? (bool)o : false;
            }
            set
            {
                ViewState["DefaultCollapse"] = value;
            }
        }

        private string BodyClientId
        {
            get
            {
                // The id is derived from ClientID, so each group on a page gets its own body id
                // for the script to find.
                return ClientID + "_body";
            }
        }

        #endregion

        #region Render

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            // The default class is added only when CssClass is empty; otherwise the base call
            // writes CssClass.
            if (String.IsNullOrEmpty(CssClass))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "groupItem");
            }
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // Without a title no legend, and so no toggle link, is written, even when
            // EnableCollapse is true.
            if (!String.IsNullOrEmpty(Title))
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Legend);
                if (EnableCollapse)
                {
                    // Attributes must be added before RenderBeginTag, which writes them onto the
                    // next tag. The script's return false keeps the browser from following the #
                    // link.
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, "#");
                    writer.AddAttribute(HtmlTextWriterAttribute.Onclick,
                        "var b=document.getElementById('" + BodyClientId + "');b.style.display=(b.style.display=='none'?'':'none');return false;");
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    writer.Write(Title);
                    writer.RenderEndTag();
                }
                else
                {
                    writer.Write(Title);
                }
                writer.RenderEndTag();
            }

            writer.AddAttribute(HtmlTextWriterAttribute.Id, BodyClientId);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "groupItemBody");
            // Rows start hidden only when the link can show them again. The click changes only the
            // browser's style, so each render starts again from DefaultCollapse.
            if (EnableCollapse && DefaultCollapse)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            // Writes the child controls inside the table, so they should be table rows.
            base.RenderContents(writer);
            writer.RenderEndTag();
        }

        #endregion
    }
}
