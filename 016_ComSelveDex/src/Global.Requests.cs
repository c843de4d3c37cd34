using System;
using Com.SelveDex.Common;

namespace Com.SelveDex
{
    /// <summary>
    /// Third piece of <see cref="Global"/>: the static handlers that the HttpApplication piece calls and
    /// the static piece does not hold, and the wiring of the request handlers that no event called.
    /// </summary>
    public partial class Global
    {
        #region global events

        /// <summary>
        /// Localisation, client kind and roles of the request are set before its page runs.
        /// </summary>
        protected void Application_ResolveRequestCache(Object sender, EventArgs e)
        {
            Application_ResolveRequestCache();
        }

        #endregion

        /// <summary>
        /// A new session detects its client kind anew on its first request (see
        /// Application_ResolveRequestCache, which does it once per session).
        /// </summary>
        internal static void Session_Start()
        {
            AppObject.IsMobileClient = null;
        }

        /// <summary>
        /// At the end of each request its access is written to the page access log.
        /// </summary>
        internal static void Application_EndRequest()
        {
            Application_PostRequestHandlerExecute();
        }
    }
}
