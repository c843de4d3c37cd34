namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/UserUsedDetail.aspx, a page whose markup is served at run time.
    /// </summary>
    public class useruseddetail_aspx : global::Com.SelveDex.UserUsedDetail, global::System.Web.SessionState.IRequiresSessionState {
    }
}
