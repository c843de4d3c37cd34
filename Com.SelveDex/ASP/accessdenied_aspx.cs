namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/AccessDenied.aspx, a page whose markup is served at run time.
    /// </summary>
    public class accessdenied_aspx : global::Com.SelveDex.AccessDenied, global::System.Web.SessionState.IRequiresSessionState {
    }
}
