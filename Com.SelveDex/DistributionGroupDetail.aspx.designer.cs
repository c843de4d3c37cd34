using System.Web.UI.HtmlControls;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    public partial class DistributionGroupDetail
    {
        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected SaveButton saveButton;
        protected DeleteButton deleteButton;
        protected DnModel dnModel;
        protected DnDistributionGroup dnDistributionGroup;
        protected ObjectReferenceButton tbObjRef;
        protected EntityForm entityForm;
        protected GroupItem GroupItem1;
        protected TitleItem tModelName;
        protected DropDownItem ModelId;
        protected TitleItem tCode;
        protected TextItem Code;
        protected HtmlTableCell tdCode;
        protected HtmlAnchor codeChange;
        protected HtmlImage codeChangeImg;
        protected TitleItem tName;
        protected TextItem Name;
        protected TitleItem tEnabled;
        protected CheckboxItem Enabled;
        protected TitleItem tSendAsEmail;
        protected CheckboxItem SendAsEmail;
        protected TitleItem tSendAsSMS;
        protected CheckboxItem SendAsSMS;
        protected TitleItem tDescription;
        protected TextItem Description;
        protected TitleItem tPersons;
        protected UserItem Persons;
        protected TitleItem tEmails;
        protected TextItem Emails;
        protected TitleItem tPhones;
        protected TextItem Phones;
        protected AuditItem AuditItemUC1;
    }
}
