namespace Com.SelveDex
{
    public partial class RoleDetail
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.DeleteButton deleteButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.DocumentationButton documentationButton;
        protected global::Com.SelveDex.Controls.Dns.DnRole dnRole;
        protected global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton modelroles;
        protected global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton tbObjRef;
        protected global::Com.SelveDex.Common.Controls.EntityForm entityForm;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem1;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCode;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Code;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCode;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor codeChange;
        protected global::System.Web.UI.HtmlControls.HtmlImage codeChangeImg;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tName;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Name;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tADName;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem ADName;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnabled;
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem Enabled;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDefaultAssigned;
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem DefaultAssigned;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDescription;
        protected global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem Description;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tNote;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Note;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem2;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem1;
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem lUseModul;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trUseUser;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem2;
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem lUseuser;
        protected global::Com.SelveDex.Common.Controls.Items.AuditItem AuditItemUC1;
    }
}
