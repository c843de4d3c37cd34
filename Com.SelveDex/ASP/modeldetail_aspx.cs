namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/ModelDetail.aspx, a page whose markup is served at run time.
    /// </summary>
    public class modeldetail_aspx : global::Com.SelveDex.ModelDetail, global::System.Web.SessionState.IRequiresSessionState {
    }
}
