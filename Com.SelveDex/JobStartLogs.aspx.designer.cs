namespace Com.SelveDex
{
    public partial class JobStartLogs
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backButton;
        protected global::Com.SelveDex.Controls.Dns.DnJob dnJob;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnJobRun;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.Panel pqf;
        protected global::System.Web.UI.WebControls.Localize Localize2;
        protected global::System.Web.UI.WebControls.Localize qFilterBoxText;
        protected global::System.Web.UI.WebControls.Button filter;
        protected global::System.Web.UI.WebControls.Button clear;
        protected global::Com.SelveDex.Common.Controls.Items.DateTimeItem dFrom;
        protected global::Com.SelveDex.Common.Controls.Items.DateTimeItem dTo;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;
        protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
    }
}
