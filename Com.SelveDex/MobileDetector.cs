/*
 * Decides whether an HTTP request comes from a mobile device and remembers the answer in an
 * "IsMobileDevice" cookie. A cookie value that parses as a bool skips detection. Otherwise the
 * checks run in turn: browser capabilities, the WAP profile header, Opera Mini/Mobile markers in
 * the user agent, then two regular expressions over the user agent. The result is written back as
 * a cookie.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;

internal sealed class MobileDetector
{
	/// <summary>
	/// Matched against the whole user agent string.
	/// </summary>
	static Regex lowercaseMobileRegex = new Regex(@"android.+mobile|ios|iphone|ipad|up.browser|up.link|webos|wos", RegexOptions.IgnoreCase | RegexOptions.Multiline);
	/// <summary>
	/// Matched only against the first four characters of the user agent.
	/// </summary>
	static Regex uniqueMobileRegex = new Regex(@"android|bb\d+|meego|blackberry|symbian|windows\sce|palm|gb-r3gm83itker|ericsson|panasonic|vaio|philips|samsung|sanyo|sharp|sie-|portalmmm|blazer|avantgo|danger|hiptop|ipaq|lge|maemo|midp|mmm|mot|nokia|pda|phone|playstation|psp|treo|xda|xiino|pocket", RegexOptions.IgnoreCase | RegexOptions.Multiline);
	public static string UserAgentPatternOverride = null;
	public static string PrefixPatternOverride = null;

	public static bool IsMobileRequest(HttpRequestBase request, HttpResponseBase response)
	{
		// установка регулярных выражений
		if (lowercaseMobileRegex == null)
		{
			// Reached only while lowercaseMobileRegex is null; a non-empty override then replaces
			// the matching default pattern before both regexes are rebuilt.
			string lowercaseRegex = @"android.+mobile|ios|iphone|ipad|up.browser|up.link|webos|wos";
			string uniqueRegex = @"android|bb\d+|meego|blackberry|symbian|windows\sce|palm|gb-r3gm83itker|ericsson|panasonic|vaio|philips|samsung|sanyo|sharp|sie-|portalmmm|blazer|avantgo|danger|hiptop|ipaq|lge|maemo|midp|mmm|mot|nokia|pda|phone|playstation|psp|treo|xda|xiino|pocket";
			if (!string.IsNullOrEmpty(UserAgentPatternOverride)) lowercaseRegex = UserAgentPatternOverride;
			if (!string.IsNullOrEmpty(PrefixPatternOverride)) uniqueRegex = PrefixPatternOverride;

			lowercaseMobileRegex = new Regex(lowercaseRegex, RegexOptions.IgnoreCase | RegexOptions.Multiline);
			uniqueMobileRegex = new Regex(uniqueRegex, RegexOptions.IgnoreCase | RegexOptions.Multiline);
		}

		bool mobile = false;
		bool IsWriteCookie = false;

		// проверка наличия cookie, тогда не вычислять, а сразу отдавать результат
		HttpCookie cookie = request.Cookies["IsMobileDevice"];
		// bool.TryParse accepts "True"/"False" in any letter case, which is what mobile.ToString()
		// writes below. An unparsable value leaves mobile false, falls through to full detection,
		// and the cookie is then written again.
		if (cookie != null && bool.TryParse(cookie.Value, out mobile))
		{
			// Marks the existing cookie as usable, so no new cookie is added at the end.
			IsWriteCookie = true;
		}
		else
		{

			if (request.Browser.IsMobileDevice)
			{
				mobile = true;
			}
			else if (!string.IsNullOrEmpty(request.ServerVariables["HTTP_X_WAP_PROFILE"]))
			{
				mobile = true;
			}
			else
			{
				// The user agent is lowercased before the substring checks, so any casing of
				// "Opera Mini" or "Opera Mobi" counts as mobile.
				if (!string.IsNullOrEmpty(request.ServerVariables["HTTP_USER_AGENT"]) && (request.ServerVariables["HTTP_USER_AGENT"].ToLower().Contains("opera mini") || request.ServerVariables["HTTP_USER_AGENT"].ToLower().Contains("opera mobi")))
				{
					mobile = true;
				}
				else if (!string.IsNullOrEmpty(request.ServerVariables["HTTP_USER_AGENT"]))
				{
					// Example: an agent starting "MOT-" gives the prefix "MOT-", which contains
					// "mot" from the second pattern under IgnoreCase. Agents shorter than four
					// characters are tested whole.
					string agent = request.ServerVariables["HTTP_USER_AGENT"];

					// проверить базовыйую регулярку. Если она возвращает истину, выдать результат
					mobile = lowercaseMobileRegex.IsMatch(agent) || uniqueMobileRegex.IsMatch(agent.Length >= 4 ? agent.Substring(0, 4) : agent);
				}
			}
		}

		if (!IsWriteCookie) // при необходимости записать куку
		{
			// No expiry is set, so this is a browser-session cookie.
			response.Cookies.Add(new HttpCookie("IsMobileDevice", mobile.ToString()));
		}

		return mobile;
	}
}
