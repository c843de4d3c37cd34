namespace Com.SelveDex
{
    public partial class WFSeqRuns
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backButton;
        protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;
        protected global::Com.SelveDex.Controls.Dns.DnWFSeq dnWFSeq;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnWfRun;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dnNext;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnDesign;
        protected global::System.Web.UI.HtmlControls.HtmlImage dnDesignImg;
        protected global::System.Web.UI.WebControls.Localize dnDesignText;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;
        protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
    }
}
