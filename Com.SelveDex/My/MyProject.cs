namespace My
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    [StandardModule(), HideModuleName(), GeneratedCode("MyTemplate", "10.0.0.0")]
    internal sealed class MyProject
    {
        private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();

        private static readonly ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.WebUser> m_UserObjectProvider = new ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.WebUser>();

        private static readonly ThreadSafeObjectProvider<Microsoft.VisualBasic.Logging.AspLog> m_LogObjectProvider = new ThreadSafeObjectProvider<Microsoft.VisualBasic.Logging.AspLog>();

        [HelpKeyword("My.Computer")]
        internal static MyComputer Computer
        {
            [DebuggerHidden()]
            get
            {
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        [HelpKeyword("My.User")]
        internal static Microsoft.VisualBasic.ApplicationServices.WebUser User
        {
            [DebuggerHidden()]
            get
            {
                return m_UserObjectProvider.GetInstance;
            }
        }

        [HelpKeyword("My.Request")]
        internal static HttpRequest Request
        {
            [DebuggerHidden()]
            get
            {
                HttpContext context = HttpContext.Current;
                return context != null ? context.Request : null;
            }
        }

        [HelpKeyword("My.Response")]
        internal static HttpResponse Response
        {
            [DebuggerHidden()]
            get
            {
                HttpContext context = HttpContext.Current;
                return context != null ? context.Response : null;
            }
        }

        [HelpKeyword("My.Application.Log")]
        internal static Microsoft.VisualBasic.Logging.AspLog Log
        {
            [DebuggerHidden()]
            get
            {
                return m_LogObjectProvider.GetInstance;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
        internal sealed class ThreadSafeObjectProvider<T>
            where T :  new()
        {
            private readonly Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context;

            internal T GetInstance
            {
                [DebuggerHidden()]
                get
                {
                    if (m_Context.Value == null)
                    {
                        m_Context.Value = new T ();
                    }
                    return m_Context.Value;
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden()]
            public ThreadSafeObjectProvider()
            {
                m_Context = new Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();
            }
        }
    }

    /// <summary>
    /// Module used to define the properties that are available in the My Namespace for Web.
    /// </summary>
    [GeneratedCode("MyTemplate", "10.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
    internal class MyComputer : Microsoft.VisualBasic.Devices.ServerComputer
    {

        [DebuggerHidden(), EditorBrowsable(EditorBrowsableState.Never)]
        public MyComputer() : 
                base()
        {
        }
    }
}
