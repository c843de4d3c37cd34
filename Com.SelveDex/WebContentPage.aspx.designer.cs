namespace Com.SelveDex
{
    public partial class WebContentPage
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backButton;
        protected global::System.Web.UI.WebControls.Literal dnLit;
        protected global::Com.SelveDex.Common.Controls.Buttons.ToolbarListButton tbNext;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dnNextPage;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnNextPageA;
        protected global::System.Web.UI.HtmlControls.HtmlImage dnNextPageAImg;
        protected global::System.Web.UI.WebControls.Localize dnNextPageALink;
        protected global::Com.SelveDex.Common.Controls.LiteralMore infoDesc;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dWP;
    }
}
