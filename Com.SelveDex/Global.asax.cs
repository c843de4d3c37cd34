/*
 * Forwards each ASP.NET application and session lifecycle event to the matching static method on
 * EGlobal. No sender or event arguments are passed, so all handling happens in EGlobal and no
 * state is kept in this class.
 */
using System;
using System.Web.SessionState;
using Com.SelveDex.Common;

namespace Com.SelveDex
{

    public partial class Global : System.Web.HttpApplication
    {
        #region global events

        protected void Application_Start(Object sender, EventArgs e)
        {
            EGlobal.Application_Start();
        }

        protected void Session_Start(Object sender, EventArgs e)
        {
            EGlobal.Session_Start();
        }

        /// <summary>
        /// ASP.NET raises BeginRequest, AuthenticateRequest, AcquireRequestState and EndRequest in
        /// that order for each request. Session state becomes available from AcquireRequestState
        /// onward.
        /// </summary>
        protected void Application_BeginRequest(Object sender, EventArgs e)
        {
            EGlobal.Application_BeginRequest();
        }

        protected void Application_AuthenticateRequest(Object sender, EventArgs e)
        {
            EGlobal.Application_AuthenticateRequest();
        }

        protected void Application_AcquireRequestState(Object sender, EventArgs e)
        {
            EGlobal.Application_AcquireRequestState();
        }

        protected void Application_EndRequest(Object sender, EventArgs e)
        {
            EGlobal.Application_EndRequest();
        }

        protected void Application_Error(Object sender, EventArgs e)
        {
            EGlobal.Application_Error();
        }

        #endregion

    }

}
