namespace Com.SelveDex
{
    public partial class ContentPageDetail
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.DeleteButton deleteButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.DocumentationButton documentationButton;
        protected global::Com.SelveDex.Controls.Dns.DnContentPage dnContentPage;
        protected global::Com.SelveDex.Common.Controls.Buttons.ContentPageButton cpb;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dnNextCPDesign;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnNextCPDesignA;
        protected global::System.Web.UI.WebControls.Localize dnNextCPDesignALink;
        protected global::Com.SelveDex.Common.Controls.Buttons.ArchiveButton bArchive;
        protected global::Com.SelveDex.Common.Controls.EntityForm entityForm;
        protected global::Com.SelveDex.Common.Controls.TabControl t1;
        protected global::Com.SelveDex.Common.Controls.TabPage tp1;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem1;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tModelId;
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ModelId;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCode;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Code;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCode;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor codeChange;
        protected global::System.Web.UI.HtmlControls.HtmlImage tdCodeImg;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tTitle;
        protected global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem fTitle;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tHideOGTemplate;
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem HideOGTemplate;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tHideMenu;
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem HideMenu;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tInfoDescription;
        protected global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem InfoDescription;
        protected global::Com.SelveDex.Common.Controls.Items.AuditItem AuditItemUC1;
        protected global::Com.SelveDex.Common.Controls.TabPage TabPage1;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem3;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tType;
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem Type;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tPageDesign;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem PageDesign;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tMobilePageDesign;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem MobilePageDesign;
        protected global::Com.SelveDex.Common.Controls.TabPage TabPage2;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem giRoles;
        protected global::System.Web.UI.WebControls.Localize newRoleText;
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem newRole;
        protected global::System.Web.UI.WebControls.Localize chbOperShowText;
        protected global::System.Web.UI.WebControls.CheckBox chbOperShow;
        protected global::System.Web.UI.WebControls.Button addNewRole;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvRoles;
        protected global::System.Web.UI.WebControls.Localize tipText;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem giDefaultShow;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tShowInDefaultMenu;
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem ShowInDefaultMenu;
        protected global::Com.SelveDex.Common.Controls.TabPage TabPage3;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem giImage;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tImageUrl;
        protected global::Com.SelveDex.Common.Controls.Items.ServerImageItem ImageUrl;
        protected global::Com.SelveDex.Common.Controls.TabPage TabPage4;
        protected global::Com.SelveDex.Common.Controls.Items.ScriptItem Script;
    }
}
