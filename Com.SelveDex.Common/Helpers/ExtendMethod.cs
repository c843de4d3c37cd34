/*
 * Extension methods on a NameValueCollection, such as a query string, that read one key as an int,
 * DateTime or Guid. Each returns null when the key is missing, empty or cannot be parsed.
 */
using System;
using System.Collections.Specialized;
using Com.SelveDex.Common.Helpers;
using System.Web.UI;
using System.Web.Security;

namespace Com.SelveDex.Common.Helpers
{
    public static class ExtendMethod
    {
        public static int? GetInt(this NameValueCollection queryStringCollection, string name)
        {
            int result;
            if (!string.IsNullOrEmpty(queryStringCollection[name]) && int.TryParse(queryStringCollection[name], out result)) return result;
            return null;
        }

        public static DateTime? GetDateTime(this NameValueCollection queryStringCollection, string name, string format)
        {
            DateTime result;
            // The value must match the format exactly. The null provider means the current
            // culture's formatting rules apply.
            if (!string.IsNullOrEmpty(queryStringCollection[name]) && DateTime.TryParseExact(queryStringCollection[name], format, null, System.Globalization.DateTimeStyles.None, out result)) return result;
            return null;
        }

        public static Guid? GetGuid(this NameValueCollection queryStringCollection, string name)
        {
            Guid result;
            if (!string.IsNullOrEmpty(queryStringCollection[name]) && Guid.TryParse(queryStringCollection[name], out result)) return result;
            return null;
        }
    }
}
