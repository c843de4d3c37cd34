/*
 * Edits a Person record as one section of an entity form. OnInit finds the enclosing EntityForm
 * two parents up, subscribes to its AfterBinding event, fills the language and default page lists
 * and sets field length limits. When the form binds a Person into the items, the handler stores
 * the account in view state. On first load it also shows the default page, the lock state and the
 * last login date. OnPreRender then decides whether the lock and password rows appear, and
 * GetPerson reads the edited values back into a new Person.
 */
using System;
using System.Collections.Generic;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls.Items
{
    public partial class PersonInfoItemsUC : UserControlBaseUC
    {
        protected GroupItem groupItem;
        protected TitleItem tAccount;
        protected TextItem Account;
        protected TitleItem tCode;
        protected TextItem Code;
        protected TitleItem tFullName;
        protected TextItem fFullName;
        protected TitleItem tFirstName;
        protected TextItem FirstName;
        protected TitleItem tLastName;
        protected TextItem LastName;
        protected TitleItem tEmail;
        protected TextItem Email;
        protected HtmlTableRow trPassword;
        protected TitleItem tPassword;
        protected TextItem Password;
        protected HtmlTableRow trConfirmPassword;
        protected TitleItem tConfirmPassword;
        protected TextItem ConfirmPassword;
        protected TitleItem tLoginEnable;
        protected CheckboxItem LoginEnable;
        protected HtmlTableRow trIsLockAccount;
        protected TitleItem tIsLockAccount;
        protected CheckboxItem IsLockAccount;
        protected Button bUnLock;
        protected TitleItem tNotificationLanguageId;
        protected DropDownItem NotificationLanguageId;
        protected TitleItem tAppLanguageId;
        protected DropDownItem AppLanguageId;
        protected TitleItem tEnableSendEmail;
        protected CheckboxItem EnableSendEmail;
        protected TitleItem tEnableSendSms;
        protected CheckboxItem EnableSendSms;
        protected TitleItem tDefaultPage;
        protected DropDownItem DefaultPage;
        protected TrItem trlast;
        protected TitleItem tLastLogin;
        protected LabelItem LastLogin;

        protected override void OnInit(EventArgs e)
        {
            // The subscription must exist before the form binds; if no EntityForm is found among
            // the grandparent's controls, ef_AfterBinding never runs and the account, lock state
            // and last login are never loaded.
            EntityForm ef = Common.Helpers.ControlHelper.FindControl<EntityForm>(this.Parent.Parent.Controls); //snížení rozvazby
            if (ef != null)
                ef.AfterBinding += new AfterBindingEventHandler(ef_AfterBinding);
            base.OnInit(e);
            NotificationLanguageId.FillItems(BL.Instance.Language.GetAllForLocalizeData());
            AppLanguageId.FillItems(BL.Instance.Language.GetAllForLocalizeApp());
            //load content page
            ContentPageList ce = new ContentPageList();
            ce.AddRange(BL.Instance.ContentPage.GetAll());
            // Pages are ordered with SortByModelPage before filling, so the drop-down lists them
            // in that order.
            ce.SortByModelPage();
            DefaultPage.FillItems(ce);
            //enitity
            Account.MaxLength = BL.Instance.System.Person_Account;
            Code.MaxLength = BL.Instance.System.Person_Code;
            FirstName.MaxLength = BL.Instance.System.Person_FirstName;
            LastName.MaxLength = BL.Instance.System.Person_LastName;
            fFullName.MaxLength = BL.Instance.System.Person_FullName;
            Email.MaxLength = BL.Instance.System.Person_Email;
        }
        protected void Page_Load(object sender, System.EventArgs e)
        {
        }
        #region ef_AfterBinding
        /// <summary>
        /// Po načtení Person.
        /// </summary>
        protected void ef_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            // Only binding from the entity into the items runs this; binding in the other
            // direction is ignored.
            if (e.BindType == BindType.ToItems)
            {
                Person p = (Person)e.Entity;
                // The account goes into view state so that bUnLock_Click and SetFormIsLockAccount
                // still know which user to check on a later postback.
                SetAccount(p.Account);
                // Password rows are reset to hidden on every binding; to show them, a caller has
                // to set ShowPassword to true after binding and before PreRender.
                ShowPassword = false;
                // On postbacks the controls keep their posted or view state values, so these
                // lookups run on the first request only.
                if (IsPostBack == false)
                {
                    bUnLock.Visible = false;                    
                    DefaultPage.TrySetData(BL.Instance.PersonSetting.GetDefaultPage(p.Id));
                    // trIsLockAccount.Visible is assigned in OnPreRender, so this test sees the
                    // value the row holds at binding time, not the one computed later in this
                    // request.
                    if (trIsLockAccount.Visible)
                        SetFormIsLockAccount(GetAccount());

                    trlast.Visible = false;
                    // The last login date is shown only to administrators or to the logged-in user
                    // viewing their own Person; Membership.GetUser returns null when the account
                    // has no membership user, and the row then stays hidden.
                    if (PageBase.IsAdmin() || (AppObject.LoginUserId != null && AppObject.LoginUserId.Value == p.Id))
                    {
                        MembershipUser mu = Membership.GetUser(p.Account);
                        if (mu != null)
                        {
                            trlast.Visible = true;
                            // The "d" format gives the short date pattern of the current culture,
                            // without the time.
                            LastLogin.SetData(mu.LastLoginDate.ToString("d"));
                        }
                    }
                }
            }
        }
        #endregion
        private void SetFormIsLockAccount(string account)
        {
            // Copies the lock state into the checkbox and shows the unlock button only while the
            // account is locked.
            bool isCheckYes = BL.Instance.Person.IsLock(account);
            IsLockAccount.SetData(isCheckYes);
            bUnLock.Visible = isCheckYes;
        }

        protected void bUnLock_Click(object sender, EventArgs e)
        {
            // Unlocking runs only while the lock row is visible; exceptions are logged and not
            // rethrown, so the displayed lock state stays as it was.
            if (trIsLockAccount.Visible)
                try
                {
                    BL.Instance.Person.UnlockUser(GetAccount());
                    SetFormIsLockAccount(GetAccount());
                }
                catch (Exception ex)
                {
                    BL.Instance.Log.Write(ex);
                }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // The lock row appears only under Forms authentication and only when the current user
            // is an administrator.
            trIsLockAccount.Visible = BL.Instance.AppSettings.AuthenticationMode == AuthenticationMode.Forms && BL.Instance.Right.IsUserAdmin();
            // A null ShowPassword counts as false, so both password rows stay hidden unless it was
            // set to true and creating users is enabled.
            bool isShowPassword = (ShowPassword == true) && BL.Instance.AppSettings.EnableCreateUsers;
            trPassword.Visible = isShowPassword;
            trConfirmPassword.Visible = isShowPassword;
        }

        #region properties
        public string GroupItemTitle
        {
            set { groupItem.Title = value; }
            get { return groupItem.Title; }
        }
        private string GetAccount()
        {
            // Returns null when SetAccount has not stored an account in this control's view state.
            return (string)ViewState["fAccount"];
        }
        private void SetAccount(string account)
        {
            ViewState["fAccount"] = account;
        }

        /// <summary>
        /// GetPerson does not copy the default page, so callers read the selection here separately.
        /// </summary>
        public int? DefaultPageId
        {
            get
            {
                return DefaultPage.SelectedId;
            }
        }

        /// <summary>
        /// This is a plain field, not view state, so it starts as null on every request.
        /// </summary>
        private bool? showPassword = null;
        public bool? ShowPassword
        {
            get
            {
                return showPassword;
            }
            set
            {
                showPassword = value;
            }
        }
        #endregion
        /// <summary>
        /// Vytvori a naplni nove Person.
        /// </summary>
        public Person GetPerson()
        {
            // Builds a fresh Person from the inputs only; Id is not set, so a caller that needs it
            // has to take it from elsewhere.
            Person p = new Person();
            p.Account = Account.GetDataAsString();
            p.Code = Code.GetDataAsString();
            p.FullName = fFullName.GetDataAsString();
            p.FirstName = FirstName.GetDataAsString();
            p.LastName = LastName.GetDataAsString();
            p.Email = Email.GetDataAsString();
            p.Password = Password.GetDataAsString();
            p.ConfirmPassword = ConfirmPassword.GetDataAsString();
            p.LoginEnable = LoginEnable.GetDataAsBool();
            p.NotificationLanguageId = NotificationLanguageId.SelectedId;
            p.AppLanguageId = AppLanguageId.SelectedId;
            p.EnableSendEmail = EnableSendEmail.GetDataAsBool();
            p.EnableSendSms = EnableSendSms.GetDataAsBool();
            return p;
        }

        public void SetLoginEnable(bool value)
        {
            LoginEnable.SetData(value);
        }

        public string FullName
        {
            set
            {
                fFullName.SetData(value);
            }
            get
            {
                return fFullName.GetDataAsString();
            }
        }
        public void SetAccountAsReadOnly()
        {
            Account.ReadOnly = true;
        }

        public void SetLoginEnableAsReadOnly()
        {
            LoginEnable.ReadOnly = true;
        }

        /// <summary>
        /// Sets the email, SMS and login checkboxes to true as default values and leaves every
        /// other input as it is.
        /// </summary>
        internal void FillDefaultDataLoginPerson()
        {
            EnableSendEmail.SetData(true);
            EnableSendSms.SetData(true);
            LoginEnable.SetData(true);
        }
    }
}
