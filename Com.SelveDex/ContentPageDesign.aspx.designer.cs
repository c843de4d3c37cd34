namespace Com.SelveDex
{
    public partial class ContentPageDesign
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToContentPage;
        protected global::Com.SelveDex.Controls.Dns.DnContentPage dnContentPage;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnPageDesign;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnNextPageA;
        protected global::System.Web.UI.HtmlControls.HtmlImage dnNextPageAImg;
        protected global::System.Web.UI.WebControls.Localize dnNextPageALink;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dWP;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dlgAddWp;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dAddWP;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tdllZones;
        protected global::System.Web.UI.WebControls.DropDownList dllZones;
        protected global::System.Web.UI.WebControls.HiddenField hfWpType;
        protected global::System.Web.UI.WebControls.HiddenField hfZona;
        protected global::System.Web.UI.WebControls.HiddenField hfWpId;
        protected global::System.Web.UI.WebControls.HiddenField hfNextWpId;
    }
}
