namespace Com.SelveDex
{
    public partial class AccessDenied
    {
        protected global::System.Web.UI.WebControls.Literal Literal1;

        protected global::System.Web.UI.WebControls.Label lError;
    }
}
