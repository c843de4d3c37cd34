/*
 * Shows a person's profile page and saves that person's notification and app language, email and
 * SMS flags, default start page, role opt-outs and extended properties. OnPreInit resolves the
 * person from the query string (id first, then account name, else the logged-in user) and holds it
 * in the person field for every later stage. OnInit fills the drop-downs, Page_Load binds data,
 * sets visibility and runs page script, and OnPreRender decides which buttons appear and which
 * preference fields are read-only. Role checkboxes are named by role id, so GetRolesFromFormData
 * can recover the unchecked roles on postback. saveButton_Click writes everything and redirects
 * back to this page.
 */
using System;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Helpers;
using System.Linq;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Collections.Generic;
using Jint;
using Com.SelveDex.Common.Controls;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Com.SelveDex
{
    public partial class PersonQuickInfo : PageBase
    {
        /// <summary>
        /// Resolved once per request in OnPreInit; null when no person matches the query string.
        /// </summary>
        private Person person;
        /// <summary>
        /// Set only in efExtendProperties_BeforeOnInit when a person class definition is
        /// configured; Page_Load hides the extended-property form while it is null.
        /// </summary>
        private DataRow dataRow = null;
        /// <summary>
        /// Ids of extended columns the form shows and, in the next field, the ids that may be
        /// edited; a column is saved only when it appears in both lists.
        /// </summary>
        private List<int> showPersonProperties = null;
        private List<int> editPersonProperties = null;

        /// <summary>
        /// The person is resolved in PreInit because the entity form's BeforeOnInit handler, raised
        /// while controls initialise, already reads person.Id.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            person = GetPerson();

            if (person == null)
            {
                ShowError(AlvimexLocalize.GetString(PageName, "QuickInfoErrorNotFound"));
            }

            showPersonProperties = BL.Instance.DataParameter.ShowPersonProperties;
            editPersonProperties = BL.Instance.DataParameter.EditPersonProperties;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // The notification language list comes from the data languages and the app language
            // list from the application languages.
            NotificationLanguageId.FillItems(BL.Instance.Language.GetAllForLocalizeData());
            AppLanguageId.FillItems(BL.Instance.Language.GetAllForLocalizeApp());

            ContentPageList contentPages = new ContentPageList();
            contentPages.AddRange(BL.Instance.ContentPage.GetAll());
            if (BL.Instance.Right.IsUserAdmin())
            {
                // Iterates from the end so that RemoveAt does not shift the indexes still to be
                // visited.
                for (int i = contentPages.Count - 1; i >= 0; i--)
                {
                    if (!BL.Instance.Right.HaveUserRightByContentPage(contentPages[i].Id))
                    {
                        contentPages.RemoveAt(i);
                    }
                }
            }
            contentPages.SortByModelPage();
            DefaultPage.FillItems(contentPages);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // On postback the roles grid is rebound from the posted checkbox states, so the user's
            // unsaved choices survive a round trip.
            if (IsPostBack)
            {
                PersonRoleList roles = GetRolesFromFormData();
                ShowRoles(person.Id, roles);
            }
            else
            {
                LoadData(person);
                if (IsPersonProfile() || BL.Instance.Right.IsUserAdmin())
                {
                    // On first load the roles stored as disabled in AppObject decide which
                    // checkboxes start cleared.
                    ShowRoles(person.Id, AppObject.UserDisabledRoles);
                }

                if (Request.QueryString[Constants.RequestParameter] == Constants.RequestUpdatedData)
                {
                    InfoPanel.SetInfo(AlvimexLocalize.GetString(PageName, "QuickInfoDoneDataAreUpdated"));
                }
            }

            bool visibleToolbar = false;

            if (person != null)
            {
                if (IsPersonProfile() || BL.Instance.Right.IsUserAdmin())
                {
                    visibleToolbar = true;
                    giRoles.Visible = true;
                }

                userAccessLogButton.Visible = BL.Instance.Right.IsUserAdmin();
                userAccessLogButton.NavigateUrl = RequestHelper.GetUrlToUserAccessLog(person.Account);

                dnPerQui.HRef = Constants.PageNamePersonQuickInfo + "?" + Constants.PersonParameter + "=" + person.Id;
                // The password-change row appears only for the user's own profile under Forms
                // authentication.
                trChange.Visible = AppObject.LoginUserId != null && person.Id == AppObject.LoginUserId.Value && BL.Instance.AppSettings.AuthenticationMode == System.Web.Configuration.AuthenticationMode.Forms;
                trlast.Visible = false;
                if (BL.Instance.AppSettings.AuthenticationMode == System.Web.Configuration.AuthenticationMode.Forms)
                {
                    // Last login comes from the Membership store, so it is shown only under Forms
                    // authentication, only to an admin or the person themselves, and only when the
                    // account exists there.
                    if (PageBase.IsUserAdmin() || (AppObject.LoginUserId != null && AppObject.LoginUserId.Value == person.Id))
                    {
                        MembershipUser user = Membership.GetUser(person.Account);
                        if (user != null)
                        {
                            trlast.Visible = true;
                            LastLogin.SetData(user.LastLoginDate.ToString(@"dd.MM.yyyy HH:mm"));
                        }
                    }
                }

                // When a script block exists for this page, the person is passed to it before the
                // after-load function runs.
                if (InitScript(Constants.PersonProfile, ErrorLogSourceObjectType.ContentPage, null, 0, ScriptBlockType.PersonQuickInfo))
                {
                    PageScript.AddParameter(Constants.ParameterXPerson, person);
                    RunScriptFunction(Constants.ScriptFunctionAfterLoadForm);
                }

                // The extended-property form needs both a configured person class and the row
                // loaded during control init.
                this.ep.Visible = AppObject.PersonClassDefId != null && this.dataRow != null;
                this.ep.GroupItemTitle = AlvimexLocalize.GetString(PageName, "EntityExtendPersonProperiesGroupItem");
                this.ep.EnableColumns = this.showPersonProperties;
            }

            ((ISiteMaster)this.Page.Master).VisibleToolbar = visibleToolbar;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            bool administrator = PageBase.IsUserAdmin();

            if (person != null)
            {
                userUsedReportButton.Visible = administrator;
                userUsedReportButton.NavigateUrl = RequestHelper.GetUrlToUserUsedReport(person.Id);
                // Deputies are offered only when the feature is enabled and the viewer is the
                // person or an admin; LoginUserId ?? 0 makes an anonymous viewer never match.
                personDeputiesButton.Visible =
                    (AppObject.EnablePersonDeputies && (person.Id == (AppObject.LoginUserId ?? 0) || BL.Instance.Right.IsUserAdmin()));
                personDeputiesButton.NavigateUrl = RequestHelper.GetUrlToDeputyUser(person.Id);
                personDetail.NavigateUrl = RequestHelper.GetUrlToUserNew(person.Id);
            }

            personDetail.Visible = BL.Instance.Right.IsUserAdmin();

            // The first roles column holds the opt-out checkboxes, which only the person may
            // change.
            this.gvRoles.Columns[0].Visible = IsPersonProfile();

            RunScriptFunction(Constants.FunctionPersonQuicklInfo);

            // Despite its name, isReadOnlyByUser is true for an admin or the person themselves;
            // the four preference controls become read-only when it is false.
            bool isReadOnlyByUser = administrator || (AppObject.LoginUserId != null && person != null && AppObject.LoginUserId.Value == person.Id);

            NotificationLanguageId.ReadOnly = !isReadOnlyByUser;
            AppLanguageId.ReadOnly = !isReadOnlyByUser;
            EnableSendEmail.ReadOnly = !isReadOnlyByUser;
            EnableSendSms.ReadOnly = !isReadOnlyByUser;
        }

        private bool IsPersonProfile()
        {
            if (person != null && AppObject.LoginUserId != null)
            {
                return AppObject.LoginUserId.Value == person.Id;
            }

            return false;
        }

        /// <summary>
        /// Loads the stored row again and copies in only columns that are both shown and editable,
        /// so values posted for other columns are ignored; the row is saved only when at least one
        /// column was copied.
        /// </summary>
        protected void ep_SaveEntity(object sender, SaveEntityEventArgs e)
        {
            List<int> showPersonProperties = BL.Instance.DataParameter.ShowPersonProperties;

            DataRow dataRow = BL.Instance.DataRow.GetPersonDataRow(person.Id);
            DataRow editedValueDataRow = (DataRow)e.Entity;

            bool saveValues = false;

            foreach (ColumnClassDefUserSet columnUserSet in this.ep.Columns)
            {
                int columnClassDefId = columnUserSet.Entity.Id;
                if (showPersonProperties.Contains(columnClassDefId) && this.editPersonProperties.Contains(columnClassDefId))
                {
                    dataRow[columnClassDefId] = editedValueDataRow[columnClassDefId];
                    saveValues = true;
                }
            }

            if (saveValues)
            {
                DataRowSaveOptions options = new DataRowSaveOptions();
                // Change detection is switched off and the row is tagged with the web data source
                // before saving.
                options.CheckForChangeData = false;
                dataRow.ModifiedDataSourceId = DataRow.DS_Web;

                BL.Instance.DataRow.Save(null, dataRow, options);
            }
        }

        /// <summary>
        /// Returns true when there is no person class or no editable column, so saveButton_Click
        /// still redirects; otherwise returns the entity form's save result.
        /// </summary>
        private bool SavePersonEx(Person person)
        {
            if (AppObject.PersonClassDefId != null &&
                this.editPersonProperties != null && this.editPersonProperties.Count > 0)
            {
                return this.ep.Save();
            }

            return true;
        }

        protected void ep_AfterLoadColumns(object sender, ScriptEventEventArgs e)
        {
            //Naplni edit pouze povolenymi sloupci
            if (this.editPersonProperties != null)
            {
                // Columns missing from the editable list stay on the form but read-only.
                foreach (ColumnClassDefUserSet csColumn in this.ep.Columns)
                {
                    csColumn.ReadOnly = !this.editPersonProperties.Contains(csColumn.Entity.Id);
                }
            }
        }

        protected void efExtendProperties_BeforeOnInit(object sender, EventArgs e)
        {
            if (AppObject.PersonClassDefId != null)
            {
                dataRow = BL.Instance.DataRow.GetPersonDataRow(person.Id);
                ClassDef classDef = BL.Instance.ClassDef.GetById(dataRow.ParentId);
                ep.SetObject(null, dataRow.ParentId, dataRow.Id, classDef, (Query)null, classDef);
            }
        }

        /// <summary>
        /// Lookup order: a numeric id under the result-data parameter, then an account name
        /// searched in primary and secondary accounts (first match wins), else the logged-in user.
        /// For example, ?Account=jdoe with no match shows the not-found error and returns null.
        /// </summary>
        private Person GetPerson()
        {
            Person person = null;

            int? selectedPersonId = Request.QueryString.GetInt(Constants.RequestResultData);
            if (selectedPersonId != null)
            {
                person = BL.Instance.Person.GetById(selectedPersonId);
            }
            else
            {
                string loginName = Request.QueryString[Constants.Account];
                if (!string.IsNullOrEmpty(loginName))
                {
                    PersonFilter filter = new PersonFilter();
                    filter.Account = loginName;
                    filter.FindInSecondaryAccount = true;
                    PersonList persons = BL.Instance.Person.GetByFilter(filter) as PersonList;

                    if (persons != null && persons.Count > 0)
                    {
                        person = persons[0];
                    }
                    else
                    {
                        ShowError(string.Format(AlvimexLocalize.GetString(PageName, "QuickInfoErrorNotFoundForAccount"), loginName));
                    }
                }
                else
                {
                    person = AppObject.LoginUser;
                }
            }

            return person;
        }

        /// <summary>
        /// Selected marks roles the person keeps active. It is set only when the person is the
        /// logged-in user: a role is selected unless it appears in selectedRoles. With roles 3 and
        /// 5 and selectedRoles holding 5, role 3 is checked and role 5 is cleared.
        /// </summary>
        private void ShowRoles(int personId, PersonRoleList selectedRoles)
        {
            PersonRoleList personRoles = BL.Instance.PersonRole.GetAll().GetByPersonId(personId);

            if (personRoles != null && personRoles.Count > 0 && personId == (AppObject.LoginUserId ?? -1))
            {
                foreach (PersonRole personRole in personRoles)
                {
                    personRole.Selected = (selectedRoles == null || selectedRoles.GetByRoleId(personRole.RoleId).Count <= 0);
                }
            }

            gvRoles.DataSource = personRoles;
            gvRoles.DataBind();
        }

        private void LoadData(Person person)
        {
            Account.SetData(person.Account);
            Code.SetData(person.Code);
            FullName.SetData(person.FullName);
            FirstName.SetData(person.FirstName);
            LastName.SetData(person.LastName);
            Email.SetData(person.Email);
            LoginEnable.SetData(person.LoginEnable);
            Active.SetData(!person.IsDeleted);
            NotificationLanguageId.SetData(person.NotificationLanguageId);
            AppLanguageId.SetData(person.AppLanguageId);
            EnableSendEmail.SetData(person.EnableSendEmail);
            EnableSendSms.SetData(person.EnableSendSms);
            DefaultPage.TrySetData(BL.Instance.PersonSetting.GetDefaultPage(person.Id));
        }

        protected void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The person is resolved again from the query string, and nothing is saved unless
                // the viewer is the person or an admin.
                Person person = this.GetPerson();
                if (person != null)
                {
                    if (this.IsPersonProfile() || BL.Instance.Right.IsUserAdmin())
                    {
                        BL.Instance.Person.ChangeData(person.Id, NotificationLanguageId.SelectedId, AppLanguageId.SelectedId, EnableSendEmail.GetDataAsBool(), EnableSendSms.GetDataAsBool());

                        // The chosen app language's code becomes the culture; with no selection
                        // the configured default culture is used.
                        if (AppLanguageId.IsAnySelected)
                        {
                            WebLocalizeHelper.SetCulture(BL.Instance.Language.GetAll().GetById(AppLanguageId.SelectedId).Code);
                        }
                        else
                        {
                            WebLocalizeHelper.SetCulture(Properties.Settings.Default.DefaultCulture);
                        }
                        AppObject.SelectedLocalize = null;

                        //V pripade, ze nastavuji systemovou roli zmenim i v AppObject.LoginUserRoles
                        this.ChangeRoles();

                        BL.Instance.PersonSetting.SaveDefaultPage(person.Id, DefaultPage.SelectedId);

                        // The redirect happens only after the extended properties save; on failure
                        // the page stays and shows its current state.
                        if (this.SavePersonEx(person))
                        {
                            if (PageScript != null)
                            {
                                PageScript.RemoveParameter(Constants.ParameterXPerson);
                                PageScript.AddParameter(Constants.ParameterXPerson, person);
                                RunScriptFunction(Constants.ScriptFunctionSaveSuccess);
                            }

                            SetNextRequestSuccess(AlvimexLocalize.GetString(PageName, "QuickInfoInfoChange"));
                            RequestHelper.ResponseRedirect(Constants.PageNamePersonQuickInfo + "?" + Constants.PersonParameter + "=" + person.Id);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown in the info panel with the exception message; no
                // redirect happens.
                BL.Instance.Log.Write(ex);
                InfoPanel.SetError(string.Format(AlvimexLocalize.GetString(PageName, "ErrorSave"), ex.Message));
            }
        }

        /// <summary>
        /// Only on one's own profile are the unchecked roles stored as disabled and the session's
        /// role list reloaded for the person.
        /// </summary>
        private void ChangeRoles()
        {
            if (this.IsPersonProfile())
            {
                AppObject.UserDisabledRoles = GetRolesFromFormData();
                AppObject.LoginUserRoles = BL.Instance.PersonRole.GetAllPersonRole(this.person);
            }
        }

        /// <summary>
        /// Starts from every role the person holds and removes each role whose checkbox was posted.
        /// A checked checkbox posts its name, so what remains are the unchecked roles. Matching by
        /// suffix allows the posted name to carry a naming-container prefix.
        /// </summary>
        private PersonRoleList GetRolesFromFormData()
        {
            PersonRoleList resultRoles = new PersonRoleList();
            PersonRoleList selectedRoles = BL.Instance.PersonRole.GetAll().GetByPersonId(person.Id);
            resultRoles.AddRange(selectedRoles);


            foreach (PersonRole personRole in selectedRoles)
            {
                string name = "$rp$" + personRole.RoleId;

                foreach (string key in Request.Form.AllKeys)
                {
                    if (key.EndsWith(name))
                    {
                        resultRoles.RemoveByRoleId(personRole.RoleId);
                        break;
                    }
                }
            }

            return resultRoles;
        }

        protected void gvRoles_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (!this.DesignMode && e.Row.RowType == DataControlRowType.DataRow)
            {
                PersonRole personRole = (PersonRole)e.Row.DataItem;
                // Expects the checkbox to be the first control of the first cell; its ID carries
                // the role id that GetRolesFromFormData searches for.
                CheckBox checkBox = (CheckBox)e.Row.Cells[0].Controls[0];
                checkBox.Enabled = true;
                checkBox.ID = "$rp$" + personRole.RoleId;
                checkBox.ClientIDMode = ClientIDMode.Static;
            }
        }
    }
}
