namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/EmailTemplates.aspx, a page whose markup is served at run time.
    /// </summary>
    public class emailtemplates_aspx : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
    }
}
