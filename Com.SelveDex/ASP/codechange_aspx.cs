namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/CodeChange.aspx, a page whose markup is served at run time.
    /// </summary>
    public class codechange_aspx : global::Com.SelveDex.CodeChange, global::System.Web.SessionState.IRequiresSessionState {
    }
}
