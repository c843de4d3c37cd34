namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/JobStepDetail.aspx, a page whose markup is served at run time.
    /// </summary>
    public class jobstepdetail_aspx : global::Com.SelveDex.JobStepDetail, global::System.Web.SessionState.IRequiresSessionState {
    }
}
