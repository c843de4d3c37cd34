namespace Com.SelveDex
{
    public partial class Models
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton2;
        protected global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton ReloadGridButton1;
        protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;
        protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
    }
}
