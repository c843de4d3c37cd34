namespace Com.SelveDex
{
    public partial class Persons
    {
        protected global::Com.SelveDex.Controls.Dns.DnPerson dnPerson;

        protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton;

        protected global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton reloadGridButton;

        protected global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton checkButton;

        protected global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton userAccessLogButton;

        protected global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton setPersonpropertiesButton;

        protected global::System.Web.UI.WebControls.Panel pqf;

        protected global::System.Web.UI.WebControls.Localize qFilterBoxText;

        protected global::System.Web.UI.WebControls.Button filter;

        protected global::System.Web.UI.WebControls.Button clear;

        protected global::Com.SelveDex.Common.Controls.Items.TextItem fName;

        protected global::System.Web.UI.WebControls.CheckBox chbOnlyActive;

        protected global::System.Web.UI.WebControls.CheckBox chbOnlyEnabled;

        protected global::Com.SelveDex.Common.Controls.GridViewFce gvPerson;

        protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
    }
}
