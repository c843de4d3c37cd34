/*
 * Returns the configured WebUrl when it is set. Otherwise, after application start and inside a
 * request, it rebuilds scheme, host and port from the request URL, always including the port and
 * dropping path and query. In every other case it returns an empty string.
 */
using System;

using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;

static class UrlResolver
{
	public static string GetBaseUrl()
	{
		string result = BusinessLayerRegistry.Instance.AppSettings.WebUrl;

		if (!string.IsNullOrEmpty(result))
		{
			return result;
		}

		if (!AppObject.IsApplicationStart && System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null)
		{
			Uri uri = System.Web.HttpContext.Current.Request.Url;

			return string.Format("{0}://{1}:{2}", uri.Scheme, uri.Host, uri.Port);
		}

		return string.Empty;
	}
}
