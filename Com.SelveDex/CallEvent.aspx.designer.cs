namespace Com.SelveDex
{
    public partial class CallEvent
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
