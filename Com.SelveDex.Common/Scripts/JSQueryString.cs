using System.Web.UI;

namespace Com.SelveDex.Common.Scripts
{
	/// <summary>
	/// Values of the current page's query string, for page scripts (Form.QueryString).
	/// </summary>
	public sealed class JSQueryString
	{
		Page _page;

		/// <summary>
		/// Set up object
		/// </summary>
		/// <param name="page">Current page</param>
		public JSQueryString(Page page)
		{
			_page = page;
		}

		/// <summary>
		/// Value of the parameter, or null when the query string has no such parameter.
		/// </summary>
		public string this[string name]
		{
			get { return Get(name); }
		}

		/// <summary>
		/// Value of the parameter, or null when the query string has no such parameter.
		/// </summary>
		public string Get(string name)
		{
			return _page.Request.QueryString[name];
		}
	}
}
