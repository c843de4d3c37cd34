using System.Web;

namespace Com.SelveDex
{
    public partial class PersonQuickInfo
    {
        /// <summary>
        /// The page whose local resources hold the texts of this page.
        /// </summary>
        private const string PageName = "~/PersonQuickInfo.aspx";

        /// <summary>
        /// Texts of a page read from its local resources (App_LocalResources).
        /// </summary>
        private static class AlvimexLocalize
        {
            public static string GetString(string pageVirtualPath, string key)
            {
                return HttpContext.GetLocalResourceObject(pageVirtualPath, key) as string;
            }
        }

        /// <summary>
        /// Addresses of the pages the person's quick info links to, and the redirect.
        /// </summary>
        private static class RequestHelper
        {
            public static string GetUrlToUserAccessLog(string account)
            {
                return "UserAccessLog.aspx?" + QueryStringKeys.DbUserAccount + "=" + HttpUtility.UrlEncode(account ?? string.Empty);
            }

            public static string GetUrlToUserUsedReport(int personId)
            {
                return "UserUsedReport.aspx?pId=" + personId;
            }

            public static string GetUrlToDeputyUser(int personId)
            {
                return "PersonDeputies.aspx?PersonId=" + personId;
            }

            public static string GetUrlToUserNew(int personId)
            {
                return "PersonDetail.aspx?Id=" + personId;
            }

            public static void ResponseRedirect(string url)
            {
                HttpContext.Current.Response.Redirect(url, false);
                HttpContext.Current.ApplicationInstance.CompleteRequest();
            }
        }
    }
}
