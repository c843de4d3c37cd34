namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/ExportRuns.aspx, a page whose markup is served at run time.
    /// </summary>
    public class exportruns_aspx : global::Com.SelveDex.ExportRuns, global::System.Web.SessionState.IRequiresSessionState {
    }
}
