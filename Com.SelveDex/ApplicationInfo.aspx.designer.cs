namespace Com.SelveDex
{
    public partial class ApplicationInfo
    {
        public global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;

        public global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton check;

        public global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton checkDB;

        public global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton clearCache;

        public global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton modules;

        public global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton errorLog;

        public global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton lenloc;

        public global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton appEvents;

        protected global::Com.SelveDex.Controls.Dns.DnApplicationInfo dnMAppInfo;

        protected global::Com.SelveDex.Common.Controls.TabControl t1;

        protected global::Com.SelveDex.Common.Controls.TabPage tp1;

        public global::System.Web.UI.WebControls.Localize tipDiv1;

        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem1;

        public global::Com.SelveDex.Common.Controls.Items.TitleItem tInstanceName;

        public global::Com.SelveDex.Common.Controls.Items.TextItem InstanceName;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnvironmentName;

        public global::Com.SelveDex.Common.Controls.Items.TextItem EnvironmentName;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tLic;

        public global::Com.SelveDex.Common.Controls.Items.TextItem Licence;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tAdminLogins;

        public global::Com.SelveDex.Common.Controls.Items.TextItem AdminLogins;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tAppPath;

        public global::Com.SelveDex.Common.Controls.Items.TextItem AppPath;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem1;

        public global::Com.SelveDex.Common.Controls.Items.RadioButtonItem rbAuthentificationModeForms;

        public global::Com.SelveDex.Common.Controls.Items.RadioButtonItem rbAuthentificationModeWindows;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem2;

        public global::Com.SelveDex.Common.Controls.Items.RadioButtonItem rbAssingRoleInternal;

        public global::Com.SelveDex.Common.Controls.Items.RadioButtonItem rbAssingRoleExternal;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem3;

        public global::Com.SelveDex.Common.Controls.Items.CheckboxItem chbEnableCreateUsers;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem5;

        public global::Com.SelveDex.Common.Controls.Items.LabelItem PersonClassDef;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem6;

        public global::Com.SelveDex.Common.Controls.Items.LabelItem PersonColumnClassDef;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem10;

        public global::Com.SelveDex.Common.Controls.Items.LabelItem PersonPhoneColumnClassDef;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tPersonOrgStructure;

        public global::Com.SelveDex.Common.Controls.Items.LabelItem PersonOrgStructure;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem8;

        public global::Com.SelveDex.Common.Controls.Items.LabelItem PersonGroupClassDef;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem11;

        public global::Com.SelveDex.Common.Controls.Items.LabelItem PersonsInGroupColumnClassDef;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem4;

        public global::Com.SelveDex.Common.Controls.Items.TextItem MaxFileLength;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem7;

        public global::Com.SelveDex.Common.Controls.Items.TextItem BlindEmail;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem9;

        public global::Com.SelveDex.Common.Controls.Items.CheckboxItem EnableWebServices;

        protected global::Com.SelveDex.Common.Controls.TabPage tp2;

        protected global::Com.SelveDex.Common.Controls.Items.GroupItem giKonfiguration;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDefaultPageId;

        public global::Com.SelveDex.Common.Controls.Items.DropDownItem DefaultPageId;

        protected global::Com.SelveDex.Common.Controls.TabPage tp3;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tAppInfo;

        public global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem AppInfoMessage;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tAppInfoFrom;

        public global::Com.SelveDex.Common.Controls.Items.DateTimeItem AppInfoFrom;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tAppInfoTo;

        public global::Com.SelveDex.Common.Controls.Items.DateTimeItem AppInfoTo;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnableIntegration;

        public global::Com.SelveDex.Common.Controls.Items.CheckboxItem EnableIntegration;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnableLoginOnlyAdmin;

        public global::Com.SelveDex.Common.Controls.Items.CheckboxItem EnableLoginOnlyAdmin;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnableLoginForUsers;

        public global::Com.SelveDex.Common.Controls.Items.UserItem EnableLoginForUsers;
    }
}
