namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/BoxLinkSourceData.aspx, a page whose markup is served at run time.
    /// </summary>
    public class boxlinksourcedata_aspx : global::Com.SelveDex.BoxLinkSourceData, global::System.Web.SessionState.IRequiresSessionState {
    }
}
