using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Scripts
{
	public sealed class JSFormJavaScript
	{
		Page _page;

		/// <summary>
		/// Set up object
		/// </summary>
		/// <param name="page">Current page</param>
		public JSFormJavaScript(Page page)
		{
            _page = page;
        }

		/// <summary>
		/// Register script block
		/// </summary>
		/// <param name="key"></param>
		/// <param name="script"></param>
		public void Add(string key, string script)
		{
			// The key is scoped by this class's type, so a second registration with the same key
			// is ignored by ClientScript.
			_page.ClientScript.RegisterClientScriptBlock(this.GetType(), key, script);
		}
		/// <summary>
		/// Register script start block
		/// </summary>
		/// <param name="key"></param>
		/// <param name="script"></param>
		public void AddStartScript(string key, string script)
		{
			// Startup scripts are emitted at the end of the form, after its controls, so they can
			// refer to rendered elements.
			_page.ClientScript.RegisterStartupScript(this.GetType(), key, script);
		}

		/// <summary>
		/// Register External JavaScript form URL
		/// </summary>
		/// <param name="url"></param>
		public void AddUrl(string url)
		{
			// The page needs a runat="server" head, because Page.Header is null without one. The
			// URL is inserted without encoding.
			_page.Header.Controls.Add(new LiteralControl("<script src=\"" + url + "\"></script>"));
		}
	}
}
