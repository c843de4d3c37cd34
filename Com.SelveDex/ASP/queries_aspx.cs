namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/Queries.aspx, a page whose markup is served at run time.
    /// </summary>
    public class queries_aspx : global::Com.SelveDex.Queries, global::System.Web.SessionState.IRequiresSessionState {
    }
}
