namespace Com.SelveDex
{
    public partial class ModelScripts
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
        protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnModelScripts;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.Panel pqf;
        protected global::System.Web.UI.WebControls.Localize locModelAccess;
        protected global::System.Web.UI.WebControls.Localize qFilterBoxText;
        protected global::System.Web.UI.WebControls.Button filter;
        protected global::System.Web.UI.WebControls.Button clear;
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ModelId;
        protected global::System.Web.UI.WebControls.TextBox tbScript;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvScripts;
    }
}
