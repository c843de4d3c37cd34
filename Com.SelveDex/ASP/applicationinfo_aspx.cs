namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/ApplicationInfo.aspx, a page whose markup is served at run time.
    /// </summary>
    public class applicationinfo_aspx : global::Com.SelveDex.ApplicationInfo, global::System.Web.SessionState.IRequiresSessionState {
    }
}
