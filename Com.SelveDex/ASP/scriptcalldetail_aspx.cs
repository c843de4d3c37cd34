namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/ScriptCallDetail.aspx, a page whose markup is served at run time.
    /// </summary>
    public class scriptcalldetail_aspx : global::Com.SelveDex.ScriptCallDetail, global::System.Web.SessionState.IRequiresSessionState {
    }
}
