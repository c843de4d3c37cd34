using System.Globalization;
using System.Threading;

namespace Com.SelveDex
{
    /// <summary>
    /// Sets the language of the request: the culture of its thread, by which numbers and dates are
    /// written and the resources are chosen.
    /// </summary>
    public static class WebLocalizeHelper
    {
        /// <summary>
        /// The culture of the language code (e.g. "en-GB") becomes the request's culture and UI culture.
        /// </summary>
        public static void SetCulture(string language)
        {
            CultureInfo culture = CultureInfo.GetCultureInfo(language);
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }
    }
}
