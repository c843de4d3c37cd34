namespace Com.SelveDex
{
    public partial class ApplicationCheck
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;

        protected global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton reload;

        protected global::Com.SelveDex.Controls.Dns.DnApplicationInfo dnMAppInfo;

        protected global::System.Web.UI.WebControls.Literal Literal1;

        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.WebControls.CheckBox chbError;

        protected global::System.Web.UI.WebControls.CheckBox chbWarning;

        protected global::System.Web.UI.WebControls.CheckBox chbInfo;

        protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pOK;

        protected global::System.Web.UI.WebControls.Localize pOKText;
    }
}
