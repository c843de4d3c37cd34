namespace Com.SelveDex
{
    public partial class JobRuns
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backButton;
        protected global::Com.SelveDex.Controls.Dns.DnJob dnJob;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnJobRun;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;
    }
}
