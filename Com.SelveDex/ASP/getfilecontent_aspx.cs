namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/GetFileContent.aspx, a page whose markup is served at run time.
    /// </summary>
    public class getfilecontent_aspx : global::Com.SelveDex.GetFileContent, global::System.Web.SessionState.IRequiresSessionState {
    }
}
