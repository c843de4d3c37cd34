namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/WFSeqs.aspx, a page whose markup is served at run time.
    /// </summary>
    public class wfseqs_aspx : global::Com.SelveDex.WFSeqs, global::System.Web.SessionState.IRequiresSessionState {
    }
}
