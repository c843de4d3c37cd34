using Com.SelveDex;

namespace ASP {
/// <summary>
/// Stránka pro nastavení vzhledu jednotlivých boxů schématu a přidávání boxů ktreré jsou uloženy v
/// paletě aktivit
/// </summary>
public partial class wfseqdesign_aspx : WFSeqDesign, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// The "new" keyword hides the base page's Profile. Code typed against this class gets the
    /// DefaultProfile cast, while code typed against the base class still sees the base member.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    /// <summary>
    /// This cast throws InvalidCastException if the running application instance is not a
    /// global_asax.
    /// </summary>
    protected new global_asax ApplicationInstance
    {
        get { return (global_asax)Context.ApplicationInstance; }
    }
}

}
