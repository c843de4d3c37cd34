namespace Com.SelveDex
{
    public partial class ClassDefCreateTypes
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;

        protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;

        protected global::Com.SelveDex.Controls.Dns.DnClassDef dnClassDef;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnCreateTypes;

        protected global::System.Web.UI.WebControls.Literal Literal1;

        protected global::System.Web.UI.WebControls.Localize tipDiv1;

        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem1;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tData;

        protected global::Com.SelveDex.Common.Controls.Items.TextItem Data;

        protected global::System.Web.UI.WebControls.Localize tipDiv2;

        protected global::Com.SelveDex.Controls.PredefinedColumnUC predefinedColumnUC;

        protected global::System.Web.UI.WebControls.Button bCreate;
    }
}
