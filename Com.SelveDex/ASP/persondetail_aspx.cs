namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/PersonDetail.aspx, a page whose markup is served at run time.
    /// </summary>
    public class persondetail_aspx : global::Com.SelveDex.PersonDetail, global::System.Web.SessionState.IRequiresSessionState {
    }
}
