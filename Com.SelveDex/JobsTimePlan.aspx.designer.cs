namespace Com.SelveDex
{
    public partial class JobsTimePlan
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;

        protected global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton ReloadGridButton1;

        protected global::Com.SelveDex.Controls.Dns.DnJob dnJob;

        protected global::System.Web.UI.WebControls.Localize lJobsTimePlan;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnJobsTimePlan;

        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::Com.SelveDex.Common.Controls.Items.DateTimeItem date;

        protected global::System.Web.UI.WebControls.Button bShow;

        protected global::Com.SelveDex.Controls.PlanTable pDaily;

        protected global::Com.SelveDex.Common.Controls.TabPage tp1;

        protected global::Com.SelveDex.Common.Controls.GridViewFce gvStartApp;

        protected global::Com.SelveDex.Common.Controls.Items.GroupItem giStart;

        protected global::Com.SelveDex.Common.Controls.GridViewFce gvOneTime;

        protected global::Com.SelveDex.Common.Controls.Items.GroupItem giOnetime;

        protected global::Com.SelveDex.Common.Controls.TabPage TabPage1;

        protected global::Com.SelveDex.Common.Controls.TabControl t1;
    }
}
