namespace Com.SelveDex
{
    public partial class OrgStructureDetail
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;

        protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton;

        protected global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;

        protected global::Com.SelveDex.Common.Controls.Buttons.DeleteButton deleteButton;

        protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;

        protected global::Com.SelveDex.Controls.Dns.DnOrgStructure dnOrgstrucure;

        protected global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton tbObjRef;

        protected global::Com.SelveDex.Common.Controls.Buttons.ArchiveButton bArchive;

        protected global::Com.SelveDex.Common.Controls.EntityForm entityForm;

        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem1;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCode;

        protected global::Com.SelveDex.Common.Controls.Items.TextItem Code;

        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCode;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor codeChange;

        protected global::System.Web.UI.HtmlControls.HtmlImage codeChangeImg;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tName;

        protected global::Com.SelveDex.Common.Controls.Items.TextItem Name;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDescription;

        protected global::Com.SelveDex.Common.Controls.Items.TextItem Description;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnabled;

        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem Enabled;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem rGlobal;

        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem Global;

        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem2;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tType;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem Type;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tModelId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ModelId;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tParentColumnClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ParentColumnClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tMaxLevelRecursion;

        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem MaxLevelRecursion;

        protected global::Com.SelveDex.Common.Controls.Items.TrItem trUnit1;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tPersonClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem PersonClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tPersonColumnClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem PersonColumnClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.TrItem trUnit2;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tUnitColumnClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem UnitColumnClassDefId;

        protected global::Com.SelveDex.Common.Controls.Items.AuditItem AuditItemUC1;
    }
}
