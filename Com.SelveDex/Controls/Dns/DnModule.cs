/*
 * Renders the module list link, with the URL-encoded current request URL as Backlink, into a
 * literal control during pre-render, but only when ShowSeznam is set.
 */
using System;

using System.Web;
using System.Web.UI;

using Com.SelveDex.Common.BusinessLayers;
using Query = Com.SelveDex.Controls.Dns.DnTexts;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Třída DnModule pro vykreslení navigačních odkazů.
    /// </summary>
    public sealed class DnModule : Control
    {
        private bool showSeznam;

        public DnModule() : base() { }

        public bool ShowSeznam
        {
            get { return showSeznam; }
            set { this.showSeznam = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            string render = string.Empty;

            if (this.ShowSeznam)
            {
                render += "<a href=\"ModuleList.aspx?Backlink=" + HttpUtility.UrlEncode(System.Web.HttpContext.Current.Request.RawUrl) + "\" title=\"" + Query.S("326") + "\">" + Query.S("361") + "</a>";
            }

            // The literal is added even when ShowSeznam is false, and its text is then empty; view
            // state is off, so it is rebuilt on each request.
            this.Controls.Add(new LiteralControl() { Text = render, EnableViewState = false });
        }
    }
}
