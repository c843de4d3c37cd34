namespace Com.SelveDex
{
    public partial class WFSeqRunDetail
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backButton;
        protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;
        protected global::Com.SelveDex.Controls.Dns.DnWFSeq dnWFSeq;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnWfRun;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnWfLog;
        protected global::System.Web.UI.WebControls.Localize Localize2;
        protected global::Com.SelveDex.Common.Controls.TabControl t1;
        protected global::Com.SelveDex.Common.Controls.TabPage tp1;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvLog;
        protected global::Com.SelveDex.Common.Controls.TabPage TabPage1;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvActivity;
        protected global::Com.SelveDex.Common.Controls.TabPage TabPage2;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvTasks;
        protected global::Com.SelveDex.Common.Controls.TabPage TabPage3;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvWfProperties;
    }
}
