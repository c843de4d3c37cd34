namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/LengthLocalizeProperties.aspx, a page whose markup is served at run time.
    /// </summary>
    public class lengthlocalizeproperties_aspx : global::Com.SelveDex.LengthLocalizeProperties, global::System.Web.SessionState.IRequiresSessionState {
    }
}
