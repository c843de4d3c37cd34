using System;
using Com.SelveDex.Common;

namespace Com.SelveDex
{
    /// <summary>
    /// The wiring of the request handler that no event called: localisation, client kind and roles
    /// of the request are set before its page runs.
    /// </summary>
    public partial class Global
    {
        protected void Application_ResolveRequestCache(Object sender, EventArgs e)
        {
            EGlobal.Application_ResolveRequestCache();
        }
    }

    /// <summary>
    /// The static handlers that the HttpApplication calls and the static class does not hold.
    /// </summary>
    internal sealed partial class EGlobal
    {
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
