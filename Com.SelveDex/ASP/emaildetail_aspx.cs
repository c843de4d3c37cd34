namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/EmailDetail.aspx, a page whose markup is served at run time.
    /// </summary>
    public class emaildetail_aspx : global::Com.SelveDex.EmailDetail, global::System.Web.SessionState.IRequiresSessionState {
    }
}
