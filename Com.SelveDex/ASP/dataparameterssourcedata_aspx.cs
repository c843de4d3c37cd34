namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/DataParametersSourceData.aspx, a page whose markup is served at run time.
    /// </summary>
    public class dataparameterssourcedata_aspx : global::Com.SelveDex.DataParametersSourceData, global::System.Web.SessionState.IRequiresSessionState {
    }
}
