namespace Com.SelveDex
{
    public partial class PersonQuickInfo
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton userAccessLogButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton userUsedReportButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton personDeputiesButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton personDetail;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnPerQui;
        protected global::System.Web.UI.WebControls.Localize dnPerQuiLoc;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem groupItem;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tAccount;
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem Account;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCode;
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem Code;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tFullName;
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem FullName;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tFirstName;
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem FirstName;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tLastName;
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem LastName;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEmail;
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem Email;
        protected global::Com.SelveDex.Common.Controls.Items.TrItem trChange;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tChangePass;
        protected global::System.Web.UI.WebControls.HyperLink ChangePassHyperLink;
        protected global::System.Web.UI.WebControls.Localize ChangePassHyperLinkLink;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tLoginEnable;
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem LoginEnable;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tActive;
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem Active;
        protected global::System.Web.UI.WebControls.Localize ActiveLink;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tNotificationLanguageId;
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem NotificationLanguageId;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tAppLanguageId;
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem AppLanguageId;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnableSendEmail;
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem EnableSendEmail;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnableSendSms;
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem EnableSendSms;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDefaultPage;
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem DefaultPage;
        protected global::Com.SelveDex.Common.Controls.Items.TrItem trlast;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tLastLogin;
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem LastLogin;
        protected global::Com.SelveDex.Common.Controls.DataRowEntityForm ep;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem giRoles;
        protected global::System.Web.UI.WebControls.Localize roleTip;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvRoles;
    }
}
