using System.Web;

/// <summary>
/// The client detection that Global reads under this name: it is <see cref="MobileDetector"/>, whose
/// two override patterns are the mobile browser and mobile app definitions of the site's settings.
/// </summary>
internal static class ClientServices
{
	/// <summary>
	/// Pattern of the mobile browsers' user agents (MobileDetector.UserAgentPatternOverride).
	/// </summary>
	public static string MobileBrowsersDefinition
	{
		get { return MobileDetector.UserAgentPatternOverride; }
		set { MobileDetector.UserAgentPatternOverride = value; }
	}

	/// <summary>
	/// Pattern of the user agents' first four characters (MobileDetector.PrefixPatternOverride).
	/// </summary>
	public static string MobileAppsDefinition
	{
		get { return MobileDetector.PrefixPatternOverride; }
		set { MobileDetector.PrefixPatternOverride = value; }
	}

	public static bool IsMobileClient(HttpRequestBase request, HttpResponseBase response)
	{
		return MobileDetector.IsMobileRequest(request, response);
	}
}
