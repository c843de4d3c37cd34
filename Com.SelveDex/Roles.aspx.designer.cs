namespace Com.SelveDex
{
    public partial class Roles
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton2;
        protected global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton ReloadGridButton1;
        protected global::Com.SelveDex.Controls.Dns.DnRole dnRole;
        protected global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton modelroles;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;
        protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
    }
}
