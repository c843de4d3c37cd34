namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/CreateFirstPerson.aspx, a page whose markup is served at run time.
    /// </summary>
    public class createfirstperson_aspx : global::Com.SelveDex.CreateFirstPerson, global::System.Web.SessionState.IRequiresSessionState {
    }
}
