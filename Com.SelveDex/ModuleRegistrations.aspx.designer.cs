namespace Com.SelveDex
{
    public partial class ModuleRegistrations
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
        protected global::Com.SelveDex.Controls.Dns.DnApplicationInfo dnMAppInfo;
        protected global::Com.SelveDex.Controls.Dns.DnModule dnModule;
        protected global::System.Web.UI.WebControls.Literal lData;
    }
}
