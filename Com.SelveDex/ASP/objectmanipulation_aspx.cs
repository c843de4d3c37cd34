namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/ObjectManipulation.aspx, a page whose markup is served at run time.
    /// </summary>
    public class objectmanipulation_aspx : global::Com.SelveDex.ObjectManipulation, global::System.Web.SessionState.IRequiresSessionState {
    }
}
