using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Scripts
{
	public sealed class JSFormStyle
	{
		Page _page;

        /// <summary>
        /// Setup current page
        /// </summary>
        /// <param name="page"></param>
        public JSFormStyle(Page page)
        {
            _page = page;
        }

        /// <summary>
        /// Add style sheet
        /// </summary>
        /// <param name="style"></param>
        public void Add(string style)
        {
            // Each call adds its own style block to the page head, and the style text is inserted
            // as given. Page.Header requires a runat="server" head.
            _page.Header.Controls.Add(new LiteralControl("<style type=\"text/css\">" + Environment.NewLine + style + Environment.NewLine + "</style>"));
        }

        /// <summary>
        /// Register External Style sheet from URL
        /// </summary>
        /// <param name="url"></param>
        public void AddUrl(string url)
        {
            // The link is media="screen" only, so these styles do not apply when printing.
            _page.Header.Controls.Add(new LiteralControl("<link rel=\"stylesheet\" media=\"screen\" href=\"" + url + "\"/>"));
        }
	}
}
