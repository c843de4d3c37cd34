using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    /// <summary>
    /// Base of the site's pages: the master page's info panel and title, messages kept for the next
    /// request, redirects, the access checks on the application and on a model, the model the page
    /// works in, the loading of a class or query named in the query string and the page's UI script.
    /// The static members act on the page that handles the current request.
    /// </summary>
    public partial class PageBase : System.Web.UI.Page, IPageBase
    {
        #region Constants

        /// <summary>
        /// Item of the request that carries the message to AccessDenied.aspx (as JSForm does).
        /// </summary>
        private const string ErrorTextItem = "ErrorText";
        private const string AccessDeniedUrl = "~/AccessDenied.aspx";
        private const string NextRequestMessageKey = "PageBase_NextRequestMessage";
        private const string NextRequestMessageTypeKey = "PageBase_NextRequestMessageType";
        private const string CurrentModelIdKey = "PageBase_CurrentModelId";

        #endregion

        #region Variables

        private string _pageScriptText;

        #endregion

        #region Constructors

        public PageBase()
        {
        }

        #endregion

        #region Current page

        /// <summary>
        /// The page that handles the current request, or null outside a page.
        /// </summary>
        protected static Page CurrentPage
        {
            get { return HttpContext.Current == null ? null : HttpContext.Current.Handler as Page; }
        }

        /// <summary>
        /// The current page when it is a PageBase, or null.
        /// </summary>
        protected static PageBase CurrentPageBase
        {
            get { return CurrentPage as PageBase; }
        }

        #endregion

        #region Master page, info panel and title

        /// <summary>
        /// The nearest master page (up the chain of nested masters) that offers the info panel.
        /// </summary>
        public IMasterPage GetMasterPage()
        {
            MasterPage master = this.Master;
            while (master != null)
            {
                if (master is IMasterPage)
                {
                    return (IMasterPage)master;
                }
                master = master.Master;
            }
            return null;
        }

        /// <summary>
        /// The nearest master page that has the toolbar, or null.
        /// </summary>
        public ISiteMaster GetSiteMaster()
        {
            MasterPage master = this.Master;
            while (master != null)
            {
                if (master is ISiteMaster)
                {
                    return (ISiteMaster)master;
                }
                master = master.Master;
            }
            return null;
        }

        /// <summary>
        /// The master page's info panel; a page without such a master uses the first info panel
        /// among its own controls.
        /// </summary>
        public InfoPanel InfoPanel
        {
            get
            {
                IMasterPage master = this.GetMasterPage();
                if (master != null)
                {
                    return master.InfoPanel;
                }
                return ControlHelper.FindControl<InfoPanel>(this.Controls);
            }
        }

        /// <summary>
        /// Address of the page's help (the HelpPageUrl attribute of its @Page directive), which the
        /// master page links to.
        /// </summary>
        public string HelpPageUrl { get; set; }

        /// <summary>
        /// Sets the title of the browser window and the head title of the master page.
        /// </summary>
        public void SetTitle(string title)
        {
            this.Title = title;
            IMasterPage master = this.GetMasterPage();
            if (master != null)
            {
                master.SetHeadTitle(title ?? string.Empty);
            }
        }

        public void SetPageTitle(string title)
        {
            this.SetTitle(title);
        }

        public void FillPageTitle(string title)
        {
            this.SetTitle(title);
        }

        public void SetDetailTitle(string title)
        {
            this.SetTitle(title);
        }

        public void SetTitle2Text(string title)
        {
            this.SetTitle(title);
        }

        public void SetToolbarTitle(string title)
        {
            this.SetTitle(title);
        }

        /// <summary>
        /// Sets only the title of the browser window.
        /// </summary>
        public void SetWindowTitle(string title)
        {
            this.Title = title;
        }

        /// <summary>
        /// Puts the text before the current title.
        /// </summary>
        public void TitleAddPrefix(string prefix)
        {
            this.SetTitle(prefix + this.Title);
        }

        /// <summary>
        /// Puts the text after the current title.
        /// </summary>
        public void TitleAddSuffix(string suffix)
        {
            this.SetTitle(this.Title + suffix);
        }

        /// <summary>
        /// The title is the name of the model.
        /// </summary>
        public void LoadLiteralText(string title)
        {
            this.SetTitle(title);
        }

        public void CreatePageTitle(Model model)
        {
            if (model != null)
            {
                this.SetTitle(model.Name);
            }
        }

        /// <summary>
        /// The page works in the model, and its title is the model's name.
        /// </summary>
        public void InitPageTitle(int? modelId)
        {
            SetCurrentModelId(modelId);
            this.CreatePageTitle(BL.Instance.Model.GetById(modelId));
        }

        /// <summary>
        /// The page shows the toolbar of the master page.
        /// </summary>
        public static void InitToolbar()
        {
            PageBase page = CurrentPageBase;
            ISiteMaster master = page == null ? null : page.GetSiteMaster();
            if (master != null)
            {
                master.VisibleToolbar = true;
            }
        }

        #endregion

        #region Messages

        /// <summary>
        /// Shows an error in the info panel.
        /// </summary>
        public void ShowError(string message)
        {
            this.InfoPanel.SetError(message);
        }

        public void DisplayError(string message)
        {
            this.ShowError(message);
        }

        /// <summary>
        /// Shows a message in the info panel.
        /// </summary>
        public void ShowMessage(string message)
        {
            this.InfoPanel.SetInfo(message);
        }

        /// <summary>
        /// Shows a message in the info panel of the current page.
        /// </summary>
        public static void ShowInfoPanel(string message)
        {
            PageBase page = CurrentPageBase;
            if (page != null)
            {
                page.ShowMessage(message);
            }
        }

        /// <summary>
        /// Shows the message in a browser alert when the page has loaded.
        /// </summary>
        public static void ShowAlert(string message)
        {
            Page page = CurrentPage;
            if (page != null)
            {
                string script = "alert(" + HttpUtility.JavaScriptStringEncode(message ?? string.Empty, true) + ");";
                page.ClientScript.RegisterStartupScript(typeof(PageBase), "alert" + script.GetHashCode(), script, true);
            }
        }

        /// <summary>
        /// Closes the browser window (a dialog) once the page has loaded, after any alert of the page.
        /// </summary>
        public static void CloseWithAlert()
        {
            Page page = CurrentPage;
            if (page != null)
            {
                page.ClientScript.RegisterStartupScript(typeof(PageBase), "closeWindow", "window.close();", true);
            }
        }

        /// <summary>
        /// Shows the message as an error on the current page.
        /// </summary>
        public static void PopDataError(string message)
        {
            PageBase page = CurrentPageBase;
            if (page != null)
            {
                page.ShowError(message);
            }
            else
            {
                ShowAlert(message);
            }
        }

        /// <summary>
        /// Shows a warning in the info panel.
        /// </summary>
        public void InitWithWarnings(string message)
        {
            this.ShowMessage(message);
        }

        /// <summary>
        /// The text of the page's own resources (App_LocalResources) under the key.
        /// </summary>
        public string GetMessage(string key)
        {
            return Convert.ToString(this.GetLocalResourceObject(key));
        }

        public string GetResourcesMessage(string key)
        {
            return this.GetMessage(key);
        }

        public void SetNextRequestInfo(string message)
        {
            SetNextRequestMessage(message, InfoMessageType.Info);
        }

        public void SetNextRequestSuccess(string message)
        {
            SetNextRequestMessage(message, InfoMessageType.Success);
        }

        public void SetNextRequestError(string message)
        {
            SetNextRequestMessage(message, InfoMessageType.Error);
        }

        /// <summary>
        /// Keeps the message in the session; the next page of the site that renders shows it in its
        /// info panel.
        /// </summary>
        private static void SetNextRequestMessage(string message, InfoMessageType type)
        {
            HttpContext context = HttpContext.Current;
            if (context != null && context.Session != null)
            {
                context.Session[NextRequestMessageKey] = message;
                context.Session[NextRequestMessageTypeKey] = type;
            }
        }

        /// <summary>
        /// Shows the message kept by the previous request and forgets it.
        /// </summary>
        private void ShowNextRequestMessage()
        {
            System.Web.SessionState.HttpSessionState session = this.Context.Session;
            if (session == null || session[NextRequestMessageKey] == null)
            {
                return;
            }
            string message = (string)session[NextRequestMessageKey];
            InfoMessageType type = (InfoMessageType)session[NextRequestMessageTypeKey];
            session.Remove(NextRequestMessageKey);
            session.Remove(NextRequestMessageTypeKey);

            InfoPanel infoPanel = this.InfoPanel;
            if (infoPanel == null || infoPanel.IsMessageType != InfoMessageType.None)
            {
                return;
            }
            switch (type)
            {
                case InfoMessageType.Success: infoPanel.SetSuccess(message); break;
                case InfoMessageType.Error: infoPanel.SetError(message); break;
                default: infoPanel.SetInfo(message); break;
            }
        }

        #endregion

        #region Redirects

        /// <summary>
        /// Ends the request and sends the browser to the address.
        /// </summary>
        public static void Redirect(string url)
        {
            HttpContext.Current.Response.Redirect(url, true);
        }

        public static void GoTo(string url)
        {
            Redirect(url);
        }

        public static void RedirectTo(string url)
        {
            Redirect(url);
        }

        public static void RedirectPage(string url)
        {
            Redirect(url);
        }

        public static void ResponseRedirect(string url)
        {
            Redirect(url);
        }

        public static void RedirectOnCurrentContext(string url)
        {
            Redirect(url);
        }

        /// <summary>
        /// Sends the browser to the address with a new request, so the page starts again.
        /// </summary>
        public static void RestartRedirect(string url)
        {
            Redirect(url);
        }

        public void RedirectToPage(string url)
        {
            Redirect(url);
        }

        public void NavigateTo(string url)
        {
            Redirect(url);
        }

        public void PageRedirect(string url)
        {
            Redirect(url);
        }

        public void SwitchPage(string url)
        {
            Redirect(url);
        }

        public void FormRedirect(string url)
        {
            Redirect(url);
        }

        public void DoRedirect(string url)
        {
            Redirect(url);
        }

        public void RedirectBackToList(string url)
        {
            Redirect(url);
        }

        public void BackToListPage(string url)
        {
            Redirect(url);
        }

        public void redirectSourceDataList(string url)
        {
            Redirect(url);
        }

        /// <summary>
        /// After a successful save the browser goes back to the address.
        /// </summary>
        public void ToSuccess(string url)
        {
            Redirect(url);
        }

        /// <summary>
        /// The address as a local one: an empty, absolute or other-host address gives the default page.
        /// </summary>
        public string GetLocalUrl(string url)
        {
            if (string.IsNullOrEmpty(url) || !Uri.IsWellFormedUriString(url, UriKind.Relative) || url.StartsWith("//"))
            {
                return FormsAuthentication.DefaultUrl;
            }
            return url;
        }

        /// <summary>
        /// The default page of the site (forms authentication's defaultUrl).
        /// </summary>
        private static void GoToDefaultPage()
        {
            Redirect(FormsAuthentication.DefaultUrl);
        }

        public void RedirectToDefaultPage()
        {
            GoToDefaultPage();
        }

        /// <summary>
        /// The default page of the site, which shows the message.
        /// </summary>
        public static void RedirectToDefaultPage(string message)
        {
            SetNextRequestMessage(message, InfoMessageType.Info);
            GoToDefaultPage();
        }

        public void RedirectThroughDefaultPage()
        {
            GoToDefaultPage();
        }

        public static void ResponseToRoot()
        {
            GoToDefaultPage();
        }

        public static void ResponseToApplicationPath()
        {
            GoToDefaultPage();
        }

        public static void ResponseToApplicationPath(string message)
        {
            RedirectToDefaultPage(message);
        }

        /// <summary>
        /// The not found object leads to the default page.
        /// </summary>
        public void RedirectToNotFoundPage()
        {
            GoToDefaultPage();
        }

        /// <summary>
        /// The list of models.
        /// </summary>
        public static void RedirectToModelList()
        {
            Redirect("~/Models.aspx");
        }

        public void RedirectToLoginPage()
        {
            FormsAuthentication.RedirectToLoginPage();
            this.Response.End();
        }

        /// <summary>
        /// A visitor who has not signed in is sent to the login page.
        /// </summary>
        public static void RedirectIfLoginIsMissing()
        {
            HttpContext context = HttpContext.Current;
            if (!context.Request.IsAuthenticated)
            {
                FormsAuthentication.RedirectToLoginPage();
                context.Response.End();
            }
        }

        public bool IsUserLogged()
        {
            return this.Request.IsAuthenticated && AppObject.LoginUserId != null;
        }

        #endregion

        #region Error and information forwards

        /// <summary>
        /// Ends the page: the default page shows the error.
        /// </summary>
        public static void RedirectToErrorPage(string message)
        {
            SetNextRequestMessage(message, InfoMessageType.Error);
            GoToDefaultPage();
        }

        public static void InfoPage(string message)
        {
            RedirectToErrorPage(message);
        }

        public static void GoToInfoPage(string message)
        {
            RedirectToErrorPage(message);
        }

        public void ShowExceptionPage(string message)
        {
            RedirectToErrorPage(message);
        }

        public void PageError(string message)
        {
            RedirectToErrorPage(message);
        }

        public void RedirectInfo(string message)
        {
            RedirectToErrorPage(message);
        }

        public void ToError(string message)
        {
            RedirectToErrorPage(message);
        }

        public void ConfirmForward(string message)
        {
            RedirectToErrorPage(message);
        }

        public void ShowMessageAndDoRedirect(string message)
        {
            RedirectToErrorPage(message);
        }

        public void ShowInfoNotExist(string message)
        {
            RedirectToErrorPage(message);
        }

        public void SetNotFound(string message)
        {
            RedirectToErrorPage(message);
        }

        public void DisplayErrorMessageAndTerminatePage(string message)
        {
            RedirectToErrorPage(message);
        }

        /// <summary>
        /// Ends the page with the general error of a page parameter.
        /// </summary>
        public void DisplayErrorMessageAndTerminatePage()
        {
            RedirectToErrorPage(Resources.ErrorMessages.BadParameter);
        }

        public void ErrorForward()
        {
            RedirectToErrorPage(Resources.ErrorMessages.BadParameter);
        }

        /// <summary>
        /// The object the page shows was not found: an error.
        /// </summary>
        public static void ThrowExceptionViewError()
        {
            throw new ApplicationException(Resources.ErrorMessage.IDNotFound);
        }

        public void DisplayDataNotFound()
        {
            RedirectToErrorPage(Resources.ErrorMessage.IDNotFound);
        }

        public void FormSystemErrorMessage()
        {
            RedirectToErrorPage(Resources.ErrorMessages.BadParameter);
        }

        public void RaiseErrorService(string message)
        {
            RedirectToErrorPage(message);
        }

        /// <summary>
        /// Ends the page on the list of content pages, which shows the error.
        /// </summary>
        public void BackToContentPages(string message)
        {
            SetNextRequestMessage(message, InfoMessageType.Error);
            Redirect("~/ContentPages.aspx");
        }

        /// <summary>
        /// After saving, the browser goes back to the address.
        /// </summary>
        public void DisplayLoggedInUserInfo(string url)
        {
            Redirect(url);
        }

        public void SetNotFoundRelation()
        {
            RedirectToErrorPage(Resources.ErrorMessage.IDNotFound);
        }

        #endregion

        #region Access

        /// <summary>
        /// Ends the page: AccessDenied.aspx shows the message.
        /// </summary>
        public static void RedirectToAccessDenied(string message)
        {
            HttpContext context = HttpContext.Current;
            context.Items[ErrorTextItem] = message;
            context.Server.Transfer(AccessDeniedUrl);
        }

        public static void MessageAddToForbidden(string message)
        {
            RedirectToAccessDenied(message);
        }

        public void DisplayNoRightMessage(string message)
        {
            RedirectToAccessDenied(message);
        }

        public void RedirectToAccessDeniedPage()
        {
            RedirectToAccessDenied(string.Empty);
        }

        public void PageAccessDenied()
        {
            RedirectToAccessDenied(string.Empty);
        }

        public void DisplayLoggedInUserError()
        {
            RedirectToAccessDenied(string.Empty);
        }

        public void RedirectAccessDeniedInfo()
        {
            RedirectToAccessDenied(string.Empty);
        }

        public static void NoRightPage()
        {
            RedirectToAccessDenied(string.Empty);
        }

        /// <summary>
        /// True for an administrator of the application.
        /// </summary>
        public static bool IsUserAdmin()
        {
            return BL.Instance.Right.IsUserAdmin();
        }

        public static bool IsAdmin()
        {
            return IsUserAdmin();
        }

        /// <summary>
        /// True when the user may administer the model: an administrator, or the model's IT owner.
        /// Without a model only an administrator may.
        /// </summary>
        public static bool HasModelRight(int? modelId)
        {
            if (IsUserAdmin())
            {
                return true;
            }
            return modelId.HasValue && BL.Instance.Right.IsUserAdministratorForModel(modelId);
        }

        public bool HaveUserRightToModel(int? modelId)
        {
            return HasModelRight(modelId);
        }

        /// <summary>
        /// True when the user may administer the model, as HaveUserRightToModel; without it the
        /// page's design buttons depend on the object's own rights.
        /// </summary>
        public bool IsHideButtonForModel(int? modelId)
        {
            return HasModelRight(modelId);
        }

        /// <summary>
        /// Ends the page when the user may not administer the model.
        /// </summary>
        public static void NoRightPage(int? modelId)
        {
            if (!HasModelRight(modelId))
            {
                NoRightPage();
            }
        }

        public void CheckModel(int? modelId)
        {
            NoRightPage(modelId);
        }

        public void CheckModelAccess(int? modelId)
        {
            NoRightPage(modelId);
        }

        public void CheckAccessRights(int? modelId)
        {
            NoRightPage(modelId);
        }

        public void ToModelIdError(int? modelId)
        {
            NoRightPage(modelId);
        }

        public void CheckModelIdForOrganisation(int? modelId)
        {
            NoRightPage(modelId);
        }

        public void checkUserPermissionOfModel(int? modelId)
        {
            NoRightPage(modelId);
        }

        public void getUserPermissionOfModel(Model model)
        {
            NoRightPage(model == null ? null : (int?)model.Id);
        }

        /// <summary>
        /// Ends the page when the user has no right for the operation on the class (or query).
        /// </summary>
        public void checkUserPermissionOfClassDef(int classDefId, ClassDefRoleOperation operation)
        {
            this.CheckAccessRight(classDefId, operation);
        }

        public void CheckAccessRight(int classDefId, ClassDefRoleOperation operation)
        {
            if (BL.Instance.Right.HaveUserRightByClassDef(classDefId, operation) == RoleRight.None)
            {
                NoRightPage();
            }
        }

        /// <summary>
        /// Ends the page when the right is not given.
        /// </summary>
        public void CheckAccessRight(bool hasRight)
        {
            if (!hasRight)
            {
                NoRightPage();
            }
        }

        /// <summary>
        /// A page of the application's administration: only for an administrator.
        /// </summary>
        public static void EnsureMasterAppPageAccess()
        {
            RedirectIfLoginIsMissing();
            if (!IsUserAdmin())
            {
                NoRightPage();
            }
        }

        /// <summary>
        /// A page of a model's administration: for an administrator or the model's IT owner.
        /// </summary>
        public static void EnsureMasterAppPageAccess(int? modelId)
        {
            RedirectIfLoginIsMissing();
            NoRightPage(modelId);
        }

        /// <summary>
        /// A page for every signed-in user.
        /// </summary>
        public static void EnsureAccess()
        {
            RedirectIfLoginIsMissing();
        }

        public static void CheckPageAccess()
        {
            RedirectIfLoginIsMissing();
        }

        public void AccessControl_CheckRight()
        {
            RedirectIfLoginIsMissing();
        }

        /// <summary>
        /// A page that the current person of the business layer must have: the user must be signed in
        /// as a known person.
        /// </summary>
        public bool CheckBLUser(int? personId)
        {
            if (!this.IsUserLogged())
            {
                return false;
            }
            return personId == null || personId == AppObject.LoginUserId || IsUserAdmin();
        }

        public void OvredeBLUser()
        {
            if (!this.CheckBLUser(null))
            {
                NoRightPage();
            }
        }

        #endregion

        #region Models of the user

        /// <summary>
        /// Ids of the models the user administers: every model for an administrator, else the
        /// models whose IT owner the user is.
        /// </summary>
        public List<int> GetUserModelIds()
        {
            return UserModelIds();
        }

        private static List<int> UserModelIds()
        {
            List<int> ids = new List<int>();
            if (IsUserAdmin())
            {
                foreach (Model model in BL.Instance.Model.GetAll())
                {
                    ids.Add(model.Id);
                }
            }
            else if (AppObject.LoginUserId.HasValue)
            {
                ids.AddRange(BL.Instance.Right.GetModelsIdForITOwner(AppObject.LoginUserId.Value));
            }
            return ids;
        }

        /// <summary>
        /// Ids of the models the user may see: those he administers and those open to him through an
        /// owner or a role.
        /// </summary>
        public List<int> GetLoginUserVisibleModelIds()
        {
            List<int> ids = new List<int>();
            foreach (Model model in BL.Instance.Model.GetAll())
            {
                if (BL.Instance.Right.HaveUserRightByModel(model.Id))
                {
                    ids.Add(model.Id);
                }
            }
            return ids;
        }

        public List<int> GetUserModels() { return UserModelIds(); }

        public List<int> GetAllUserModels() { return UserModelIds(); }

        public List<int> GetAllowedModelIds() { return UserModelIds(); }

        public List<int> GetAuthorizedModels() { return UserModelIds(); }

        public List<int> GetCurrentModels() { return UserModelIds(); }

        public List<int> GetModelIds() { return UserModelIds(); }

        public List<int> GetInstanceIds() { return UserModelIds(); }

        public List<int> PageIds() { return UserModelIds(); }

        public List<int> UserOrg { get { return UserModelIds(); } }

        public List<int> UserAppRights { get { return UserModelIds(); } }

        public List<int> VisibleModelIds { get { return UserModelIds(); } }

        #endregion

        #region Model of the page

        /// <summary>
        /// The model the user works in, kept in the session across pages.
        /// </summary>
        public static int? CurrentModelIdValue
        {
            get
            {
                HttpContext context = HttpContext.Current;
                return context == null || context.Session == null ? null : (int?)context.Session[CurrentModelIdKey];
            }
        }

        public int? CurrentModelId
        {
            get { return CurrentModelIdValue; }
            set { SetCurrentModelId(value); }
        }

        /// <summary>
        /// The page works in the model: it is kept as the current model, and the master page shows the
        /// model's user documentation.
        /// </summary>
        public static void SetCurrentModelId(int? modelId)
        {
            HttpContext context = HttpContext.Current;
            if (context != null && context.Session != null)
            {
                context.Session[CurrentModelIdKey] = modelId;
            }
            PageBase page = CurrentPageBase;
            if (page != null)
            {
                IMasterPage master = page.GetMasterPage();
                if (master != null)
                {
                    master.ModelIdForUserDocumentation = modelId;
                }
            }
        }

        public static void SetCurrentModelContext(int? modelId) { SetCurrentModelId(modelId); }

        public static void SetToBL(int? modelId) { SetCurrentModelId(modelId); }

        public static void SetModelToDNs(int? modelId) { SetCurrentModelId(modelId); }

        public static void SelectMenuTabForModel(int? modelId) { SetCurrentModelId(modelId); }

        public static void SwitchMenu(int modelId) { SetCurrentModelId(modelId); }

        public static void SetOpener(int? modelId) { SetCurrentModelId(modelId); }

        public static void BusinessOperation_RootIdTest(int? modelId) { NoRightPage(modelId); }

        public static void ByDesignPage(int? modelId) { SetCurrentModelId(modelId); }

        public void SetModel(int? modelId) { SetCurrentModelId(modelId); }

        public void SetModelRights(int? modelId) { SetCurrentModelId(modelId); }

        public void SaveModelId(int? modelId) { SetCurrentModelId(modelId); }

        public void SetModelIdToPage(int? modelId) { SetCurrentModelId(modelId); }

        public void SetCurrentModelIdInSessions(int? modelId) { SetCurrentModelId(modelId); }

        public void AddModelIdSessionState(int? modelId) { SetCurrentModelId(modelId); }

        public void LoadParentDnModelData(int? modelId) { SetCurrentModelId(modelId); }

        public void ShowMenu(int? modelId) { SetCurrentModelId(modelId); }

        public void FillModels(int? modelId) { SetCurrentModelId(modelId); }

        public void FillModels() { SetCurrentModelId(null); }

        public void InitPage(int? modelId) { SetCurrentModelId(modelId); }

        public void InitPageBase(int? modelId) { SetCurrentModelId(modelId); }

        /// <summary>
        /// A page that works in no model.
        /// </summary>
        public static void InitPage() { SetCurrentModelId(null); }

        public static void ProcessBehind() { InitPage(); }

        public void InitPageBase() { SetCurrentModelId(null); }

        /// <summary>
        /// The page keeps working in the model of the session.
        /// </summary>
        public static void LoadModelContext() { SetCurrentModelId(CurrentModelIdValue); }

        /// <summary>
        /// The list of models marks the model as the last one shown.
        /// </summary>
        public void SetLastShowModelId(int? modelId)
        {
            AppObject.SetLastShowObjectId(LastShowObjectType.Model, modelId);
        }

        public void SetModelIdForLastShow(int? modelId) { this.SetLastShowModelId(modelId); }

        public void SetBackLastListUrl(int? modelId) { this.SetLastShowModelId(modelId); }

        /// <summary>
        /// True when the model is the current model of the user.
        /// </summary>
        public bool IsDefaultModel(int? modelId)
        {
            return modelId.HasValue && modelId == CurrentModelIdValue;
        }

        /// <summary>
        /// A page that needs a model and got none ends on the list of models.
        /// </summary>
        public void HandleNoSelectedModel()
        {
            RedirectToModelList();
        }

        #endregion

        #region Loading from the query string

        /// <summary>
        /// The class whose id the query string gives under the key; a required class that is not
        /// found ends the page.
        /// </summary>
        public ClassDef getClassDefById(string key, bool required)
        {
            int? id = this.Request.QueryString.GetInt(key);
            ClassDef classDef = id.HasValue ? BL.Instance.ClassDef.GetById(id) : null;
            if (classDef == null && required)
            {
                RedirectToErrorPage(Resources.ErrorMessage.IDNotFound);
            }
            return classDef;
        }

        /// <summary>
        /// The query whose id the query string gives under the key; a required query that is not
        /// found ends the page.
        /// </summary>
        public Query getQueryById(string key, bool required)
        {
            int? id = this.Request.QueryString.GetInt(key);
            Query query = id.HasValue ? BL.Instance.Query.GetById(id) : null;
            if (query == null && required)
            {
                RedirectToErrorPage(Resources.ErrorMessage.IDNotFound);
            }
            return query;
        }

        public ClassDef LoadEntity(string key, bool required) { return this.getClassDefById(key, required); }

        public ClassDef LoadClassDefForDnFromQuery(string key, bool required) { return this.getClassDefById(key, required); }

        public ClassDef getCDFFromParameter(string key, bool required) { return this.getClassDefById(key, required); }

        public Query getQueryFromParameter(string key, bool required) { return this.getQueryById(key, required); }

        /// <summary>
        /// The class of the query string; without the key the class kept in the session under it.
        /// </summary>
        public ClassDef GetClassDefInSessions(string key, bool required)
        {
            int? id = this.Request.QueryString.GetInt(key);
            if (id.HasValue)
            {
                this.Session[key] = id;
            }
            else
            {
                id = (int?)this.Session[key];
            }
            ClassDef classDef = id.HasValue ? BL.Instance.ClassDef.GetById(id) : null;
            if (classDef == null && required)
            {
                RedirectToErrorPage(Resources.ErrorMessage.IDNotFound);
            }
            return classDef;
        }

        /// <summary>
        /// The columns to order or filter by: the query's when a query is given, else the class's.
        /// </summary>
        public ColumnClassDefList GetColumnsForOrderOrFilter(int? classDefId, int? queryId)
        {
            if (queryId.HasValue)
            {
                return BL.Instance.ColumnClassDef.GetAll().GetByParentId(queryId.Value);
            }
            if (classDefId.HasValue)
            {
                return BL.Instance.ColumnClassDef.GetAll().GetByParentId(classDefId.Value);
            }
            return new ColumnClassDefList();
        }

        public ColumnClassDefList GetColumnsForOrderOrFilter(DropDownItem classDef, DropDownItem query)
        {
            return this.GetColumnsForOrderOrFilter(classDef == null ? null : classDef.SelectedId, query == null ? null : query.SelectedId);
        }

        public ColumnClassDefList GetColumnsForOrderOrFilter(ClassDef classDef, Query query)
        {
            return this.GetColumnsForOrderOrFilter(classDef == null ? null : (int?)classDef.Id, query == null ? null : (int?)query.Id);
        }

        #endregion

        #region Page script

        /// <summary>
        /// The UI script of the page, once InitScript found one.
        /// </summary>
        public PageScriptHelper PageScript { get; private set; }

        /// <summary>
        /// Prepares the page's UI script: the page's system script, the object's own script and the
        /// script blocks linked to the object. False when there is no script.
        /// </summary>
        public bool InitScript(string pageName, string script, ErrorLogSourceObjectType sourceObjectType, int? sourceObjectId, int objectId, ScriptBlockType blockType)
        {
            string pageScript = BL.Instance.SystemPageScript.GetScript(pageName);
            string allScript = (pageScript ?? string.Empty) + Environment.NewLine + (script ?? string.Empty);
            if (string.IsNullOrEmpty(allScript.Trim()))
            {
                return false;
            }

            string blocks = BL.Instance.ScriptBlock.GetScriptByObject(objectId, blockType);
            this._pageScriptText = string.IsNullOrEmpty(blocks) ? allScript : BL.Instance.ScriptBlock.AppendScript(blocks, allScript);

            ControlCollection controls = this.Form != null ? this.Form.Controls : this.Controls;
            ISiteMaster master = this.GetSiteMaster();
            this.PageScript = new PageScriptHelper(controls, this, master == null ? null : master.ToolbarControls,
                CurrentModelIdValue, this._pageScriptText, sourceObjectType, sourceObjectId);
            return true;
        }

        /// <summary>
        /// The page's system script alone.
        /// </summary>
        public bool InitScript(string pageName, ErrorLogSourceObjectType sourceObjectType, int? sourceObjectId, int objectId, ScriptBlockType blockType)
        {
            return this.InitScript(pageName, null, sourceObjectType, sourceObjectId, objectId, blockType);
        }

        /// <summary>
        /// Runs the function of the page script when the script has one.
        /// </summary>
        public void RunScriptFunction(string functionName)
        {
            if (this.PageScript != null)
            {
                this.PageScript.RunFunction(this._pageScriptText, functionName, true, string.Empty);
            }
        }

        /// <summary>
        /// Makes the page script reload the current page once it has run.
        /// </summary>
        public static void StartupCurrentPageScriptReload()
        {
            Page page = CurrentPage;
            if (page != null)
            {
                page.ClientScript.RegisterStartupScript(typeof(PageBase), "reload", "window.location.reload();", true);
            }
        }

        #endregion

        #region Logs and exports

        /// <summary>
        /// Writes the access to the page into the access log.
        /// </summary>
        public static void LogRequest()
        {
            HttpContext context = HttpContext.Current;
            if (context.Request.IsAuthenticated)
            {
                BL.Instance.Log.WritePageAccess(context.User.Identity.Name, context.Request.Url.PathAndQuery, null,
                    context.Request.UserHostAddress, context.Request.UserHostName, 0, 0);
            }
        }

        /// <summary>
        /// Writes the show of the object into the access log.
        /// </summary>
        public static void AddAccessLog(int? id)
        {
            HttpContext context = HttpContext.Current;
            if (context.Request.IsAuthenticated)
            {
                BL.Instance.Log.WritePageAccess(context.User.Identity.Name, context.Request.Url.PathAndQuery,
                    id.HasValue ? id.Value.ToString() : null, context.Request.UserHostAddress, context.Request.UserHostName, 0, 0);
            }
        }

        /// <summary>
        /// Adds the link to the page operation menu of the master page.
        /// </summary>
        public static void AddActiveShowLink(string url)
        {
            PageBase page = CurrentPageBase;
            ISiteMaster master = page == null ? null : page.GetSiteMaster();
            if (master != null)
            {
                master.PageOperationMenu.Add(new HyperLink() { NavigateUrl = url, Text = url });
            }
        }

        /// <summary>
        /// Sends the text as a CSV file and ends the request.
        /// </summary>
        public static void ExportToCsv(string fileName, string content)
        {
            HttpResponse response = HttpContext.Current.Response;
            response.Clear();
            response.ContentType = "text/csv";
            response.ContentEncoding = System.Text.Encoding.UTF8;
            response.AddHeader("Content-Disposition", "attachment; filename=\"" + fileName + "\"");
            response.Write(content);
            response.End();
        }

        /// <summary>
        /// Sends the rows of the grid as an Excel (HTML table) file and ends the request.
        /// </summary>
        public static void AddGridViewToResponse(string fileName, GridView grid)
        {
            HttpResponse response = HttpContext.Current.Response;
            response.Clear();
            response.ContentType = "application/vnd.ms-excel";
            response.ContentEncoding = System.Text.Encoding.UTF8;
            response.AddHeader("Content-Disposition", "attachment; filename=\"" + fileName + "\"");
            using (System.IO.StringWriter writer = new System.IO.StringWriter())
            {
                using (HtmlTextWriter html = new HtmlTextWriter(writer))
                {
                    grid.RenderControl(html);
                }
                response.Write(writer.ToString());
            }
            response.End();
        }

        /// <summary>
        /// The grid is rendered by AddGridViewToResponse outside a form.
        /// </summary>
        public override void VerifyRenderingInServerForm(Control control)
        {
        }

        #endregion

        #region Page events

        /// <summary>
        /// Puts the page's own state (e.g. the chosen model) into the query of the page's address, which
        /// the master page offers to copy and to keep as a favourite. The base page keeps the query as
        /// it is.
        /// </summary>
        public virtual void GetPageQueryUrl(System.Collections.Specialized.NameValueCollection parameters)
        {
        }

        protected override void OnPreRender(EventArgs e)
        {
            IMasterPage master = this.GetMasterPage();
            if (master != null && !string.IsNullOrEmpty(this.HelpPageUrl))
            {
                master.SetHelpPageUrl(this.HelpPageUrl);
            }
            base.OnPreRender(e);
            this.ShowNextRequestMessage();
        }

        #endregion
    }
}
