namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/Menus.aspx, a page whose markup is served at run time.
    /// </summary>
    public class menus_aspx : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState {
    }
}
