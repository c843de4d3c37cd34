namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/WebContentPage.aspx, a page whose markup is served at run time.
    /// </summary>
    public class webcontentpage_aspx : global::Com.SelveDex.WebContentPage, global::System.Web.SessionState.IRequiresSessionState {
    }
}
