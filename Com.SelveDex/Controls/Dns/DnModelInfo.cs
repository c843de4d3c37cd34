/*
 * Renders one unconditional link to the model info list, with the URL-encoded current request URL
 * as its Backlink parameter, and adds it as a literal control during pre-render; it has no
 * settings.
 */
using System;

using System.Web;
using System.Web.UI;

using Com.SelveDex.Common.BusinessLayers;
using Query = Com.SelveDex.Controls.Dns.DnTexts;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Třída DnModelInfo pro vykreslení navigačních odkazů.
    /// </summary>
    public sealed class DnModelInfo : Control
    {
        public DnModelInfo() : base() { }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            string render = "<a href=\"ModelInfoList.aspx?Backlink=" + HttpUtility.UrlEncode(System.Web.HttpContext.Current.Request.RawUrl) + "\" title=\"" + Query.S("323") + "\">" + Query.S("359") + "</a>";

            this.Controls.Add(new LiteralControl() { Text = render, EnableViewState = false });
        }
    }
}
