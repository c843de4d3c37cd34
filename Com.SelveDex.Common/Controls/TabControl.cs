/*
 * A div container whose TabPage children become tabs. RenderBeginTag writes a ul header for the
 * visible pages, numbering them from StartIndex, and hides every page numbered above 0 with
 * display none. When the active index is above 0 it also registers a startup script that selects
 * that tab. The selected index travels between requests in the hidden field created during OnInit,
 * so SelectedTabPage can read the posted value. Pages come from markup or from AddTabPage, and
 * their order in Controls is the tab order.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Com.SelveDex.Common.Controls
{
    [ParseChildren(false), PersistChildren(true)]
    public class TabControl : WebControl, INamingContainer
    {
        /// <summary>
        /// Holds the selected tab index as text; its ClientID is passed into each header entry.
        /// </summary>
        private HiddenField _hfSelTab;
        /// <summary>
        /// Set when the ul is opened, so the ul is opened once and closed only if at least one page
        /// was visible.
        /// </summary>
        private bool _renderTab;
        private int _startIndex;

        public TabControl()
            : base(HtmlTextWriterTag.Div)
        {
            this.CssClass = "tabs";
            this.StartIndex = 0;
        }

        public int StartIndex
        {
            get { return this._startIndex; }
            set { this._startIndex = value; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.EnsureChildControls();
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            this._hfSelTab = new HiddenField();
            this._hfSelTab.ID = "hfSelTab";
            this.Controls.Add(this._hfSelTab);
        }

        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            base.RenderBeginTag(writer);

            this.RenderTabHeader(writer);
        }

        /// <summary>
        /// Renders the tab header.
        /// </summary>
        /// <param name="writer">The writer.</param>
        private void RenderTabHeader(HtmlTextWriter writer)
        {
            this._renderTab = false;

            int index;
            TabPage tp;
            string id = this.ClientID + "_tab";

            // The counter starts one below StartIndex and advances for every TabPage, hidden or
            // not. With StartIndex 0 and three visible pages, they get 0, 1 and 2; page 0 gets the
            // selected marker and pages 1 and 2 start hidden.
            index = this.StartIndex - 1;
            for (int i = 0; i < this.Controls.Count; i++)
            {
                Control control = this.Controls[i];
                tp = control as TabPage;
                if (tp != null)
                {
                    index++;
                    if (tp.Visible)
                    {
                        if (!this._renderTab)
                        {
                            this._renderTab = true;
                            writer.Write(@"<ul class=""" + id + @""">");
                        }
                        string selected = index == 0 ? ResourceStrings3.GetString(-607898466) : string.Empty;
                        writer.Write(String.Format(ResourceStrings3.GetString(-607898388), tp.ClientID, tp.Title, index, this._hfSelTab.ClientID, selected));
                        // The page ID becomes the header id plus its index, e.g.
                        // "ctl00_tabs_tab1"; because TabPage uses a static client ID mode, this is
                        // its HTML id.
                        tp.ID = id + index;
                        if (index > 0)
                        {
                            tp.Style.Add(HtmlTextWriterStyle.Display, "none");
                        }
                    }
                }
            }
            if (this._renderTab)
            {
                writer.Write("</ul>");

                // The script is registered only for an active index above 0, and the key is per
                // control so several tab controls can coexist.
                int active = this.SelectedTabPage;
                if (active > 0)
                {
                    this.Page.ClientScript.RegisterStartupScript(typeof(TabControl), this.ClientID + "_ajax", "$('." + id + "').tabs().tabs('rotate',false,'show'," + active + ");", true);
                }
            }
        }

        public int SelectedTabPage
        {
            get
            {
                // A posted value takes priority; an empty one falls back to StartIndex, and a
                // non-numeric one throws FormatException.
                if (!string.IsNullOrEmpty(this._hfSelTab.Value))
                {
                    return int.Parse(this._hfSelTab.Value);
                }
                return this.StartIndex;
            }
            set
            {
                // Values outside StartIndex to StartIndex + Controls.Count - 1 reset to
                // StartIndex. Count includes the hidden field, so with StartIndex 0 and three
                // pages (Count 4), 3 is kept and 4 becomes 0.
                if ((value < this.StartIndex) || (value - this.StartIndex >= this.Controls.Count))
                {
                    value = this.StartIndex;
                }

                this._hfSelTab.Value = value.ToString();
            }
        }

        /// <summary>
        /// Adds the tab page.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="title">The title.</param>
        /// <returns></returns>
        public TabPage AddTabPage(string id, string title)
        {
            // Appended after the hidden field and any existing pages, so it becomes the last tab.
            TabPage tp = new TabPage();
            tp.ID = id;
            tp.Title = title;
            this.Controls.Add(tp);
            return tp;
        }
    }
}
