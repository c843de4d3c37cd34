namespace Com.SelveDex
{
    public partial class JobStart
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
