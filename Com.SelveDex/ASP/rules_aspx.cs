namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/Rules.aspx, a page whose markup is served at run time.
    /// </summary>
    public class rules_aspx : global::Com.SelveDex.Rules, global::System.Web.SessionState.IRequiresSessionState {
    }
}
