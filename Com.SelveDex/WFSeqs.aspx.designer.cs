namespace Com.SelveDex
{
    public partial class WFSeqs
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton2;
        protected global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton ReloadGridButton1;
        protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;
        protected global::Com.SelveDex.Controls.Dns.DnWFSeq dnWFSeq;
        protected global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton runwf;
        protected global::System.Web.UI.WebControls.Localize modelQueryText;
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ModelId;
        protected global::System.Web.UI.WebControls.CheckBox chbOnlyActive;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;
        protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
    }
}
