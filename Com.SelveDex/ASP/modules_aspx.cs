namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/Modules.aspx, a page whose markup is served at run time.
    /// </summary>
    public class modules_aspx : global::Com.SelveDex.Modules, global::System.Web.SessionState.IRequiresSessionState {
    }
}
