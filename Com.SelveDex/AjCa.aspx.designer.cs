namespace Com.SelveDex
{
    public partial class AjCa
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
