namespace Com.SelveDex
{
    public partial class RssFeed
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
