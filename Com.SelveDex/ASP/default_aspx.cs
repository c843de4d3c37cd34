namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/Default.aspx, a page whose markup is served at run time.
    /// </summary>
    public class default_aspx : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
    }
}
