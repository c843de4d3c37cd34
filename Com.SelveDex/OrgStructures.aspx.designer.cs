namespace Com.SelveDex
{
    public partial class OrgStructures
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton2;

        protected global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton relo;

        protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;

        protected global::Com.SelveDex.Controls.Dns.DnOrgStructure dnOrgstrucure;

        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ModelId;

        protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;

        protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
    }
}
