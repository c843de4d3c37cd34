namespace Com.SelveDex
{
    public partial class CodeChange
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton findCode;
        protected global::Com.SelveDex.Controls.Dns.DnModel DnModel;
        protected global::Com.SelveDex.Controls.Dns.DnClassDef DnClassDef;
        protected global::Com.SelveDex.Controls.Dns.DnQuery DnQuery;
        protected global::Com.SelveDex.Controls.Dns.DnColumnClassDef DnColumnClassDef;
        protected global::Com.SelveDex.Controls.Dns.DnDataScheme DnDataScheme;
        protected global::Com.SelveDex.Controls.Dns.DnRole DnRole;
        protected global::Com.SelveDex.Controls.Dns.DnContentPage DnContentPage;
        protected global::Com.SelveDex.Controls.Dns.DnControlOperation DnControlOperation;
        protected global::Com.SelveDex.Controls.Dns.DnDataParameter DnDataParameter;
        protected global::Com.SelveDex.Controls.Dns.DnJob DnJob;
        protected global::Com.SelveDex.Controls.Dns.DnImport DnImport;
        protected global::Com.SelveDex.Controls.Dns.DnExport DnExport;
        protected global::Com.SelveDex.Controls.Dns.DnDistributionGroup DnDistributionGroup;
        protected global::Com.SelveDex.Controls.Dns.DnRule DnRule;
        protected global::Com.SelveDex.Controls.Dns.DnOrgStructure dnOrgstrucure;
        protected global::Com.SelveDex.Controls.Dns.DnWFSeq dnWFSeq;
        protected global::Com.SelveDex.Controls.Dns.DnWFSeqProperty dnWFSeqProperty;
        protected global::Com.SelveDex.Controls.Dns.DnScriptCall dnScriptCall;
        protected global::Com.SelveDex.Controls.Dns.DnScriptBlock dnScriptBlock;
        protected global::Com.SelveDex.Controls.Dns.DnAutomaticTimeOperation dnAutomaticTimeOperation;
        protected global::Com.SelveDex.Controls.Dns.DnMailbox dnMailbox;
        protected global::Com.SelveDex.Controls.Dns.DnEmailTemplate dnEmailTemplate;
        protected global::Com.SelveDex.Controls.Dns.DnReport dnReport;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnCode;
        protected global::System.Web.UI.WebControls.Localize tipDiv1;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem1;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tObjectType;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem ObjectType;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tObjectName;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem ObjectName;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem1;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem OldCode;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem2;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem NewCode;
    }
}
