namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/JobDetail.aspx, a page whose markup is served at run time.
    /// </summary>
    public class jobdetail_aspx : global::Com.SelveDex.JobDetail, global::System.Web.SessionState.IRequiresSessionState {
    }
}
