namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/ModuleRegistrations.aspx, a page whose markup is served at run time.
    /// </summary>
    public class moduleregistrations_aspx : global::Com.SelveDex.ModuleRegistrations, global::System.Web.SessionState.IRequiresSessionState {
    }
}
