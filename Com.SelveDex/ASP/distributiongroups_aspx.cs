namespace ASP {
    
    /// <summary>
    /// The compiled form of ~/DistributionGroups.aspx, a page whose markup is served at run time.
    /// </summary>
    public class distributiongroups_aspx : global::Com.SelveDex.DistributionGroups, global::System.Web.SessionState.IRequiresSessionState {
    }
}
