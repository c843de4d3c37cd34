namespace Com.SelveDex
{
    public partial class Reports
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton;
        protected global::Com.SelveDex.Controls.Dns.DnReport dnReport;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.Button filter;
        protected global::System.Web.UI.WebControls.Button clear;
        protected global::System.Web.UI.WebControls.TextBox tbName;
        protected global::System.Web.UI.WebControls.Panel pReports;
    }
}
