/*
 * Builds the shared layout of the main windowed application around each content page over the page
 * lifecycle. Page_Load fills the fixed header and footer texts and adds a copy-URL button. Content
 * pages then call the public and internal setters (title, toolbar, modal mode, help URL, filter
 * block, hide methods) to adjust the layout. OnPreRender does the main work: for authenticated
 * requests outside modal mode it applies a favorite add, rename or remove request, then renders
 * the left menu, favorites and user menu as HTML strings. It then renders the page-operation menu,
 * help links, instance label, info message and a fresh per-render code. The left menu comes from
 * business-layer lists loaded once and passed down through recursive builders, which filter every
 * entry by the current user's rights.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Param = Com.SelveDex.Common.Parameters;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls.Buttons;
using Res = Com.SelveDex.Localization.Resources;

namespace Com.SelveDex
{
    /// <summary>
    /// Stránkovacia 'maska' pre hlavnú okenkovú aplikáciu
    /// </summary>
    public partial class Site : System.Web.UI.MasterPage, Com.SelveDex.Common.Helpers.IMasterPage, ISiteMaster
    {
        /// <summary>
        /// Set by SetPageWithUseModalDialog and read in OnPreRender, which then skips the favorite
        /// actions, left menu, favorites and user menu, so a modal page renders without navigation.
        /// </summary>
        private bool thisPageUseModalDialog;
        /// <summary>
        /// Guards ShowShowRows so that a second call does not insert another ShowRowButton into the
        /// operation menu.
        /// </summary>
        private bool thisPageShowRows = false;

        /// <summary>
        /// Id modelu pripomínky užívateľa pre dokumentáciu používateľa
        /// </summary>
        public int? ModelIdForUserDocumentation { get; set; }
        /// <summary>
        /// Url pre odkaz na 'helped' Tab
        /// </summary>
        public string HelpPageUrl { get; set; }
        #region Page Events
        /// <summary>
        /// Runs on every request, postbacks included, so the copy button created here exists again
        /// on each postback and its Click handler can fire.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Header text joins the localized company name, the product constant and the licence
            // type with spaces and ends with a vertical bar.
            this.company.InnerText = Res.Site_CompanyName
                + " " + AppConstants.NameKodli
                + " " + LicenceType.Private.ToString() + "|";            

            // Only the Czech locale gets "develop"; every other locale value gets "develop-en".
            string isDevelop = (AppObject.ActualLocalize == Constant.MultiLanguage_csCZ ? "develop" : "develop-en");
            this.ogLink.Text = "<span> &gt; " + isDevelop + "</span>";

            // Only the link text is filled here; its target URL is set in OnPreRender because it
            // carries the current locale.
            this.hlVersion.Text = string.Format(Res.Site_VersionTemplate, BL.Instance.AppSettings.WebAssemblyVersion);

            //vyznaci TABku 'tab' ak je v URL na ktorej sme vytvorena s Id specifikovane 'tab'
            string tabid = Request.QueryString[Param.NavigationParameters.TabId];
            int tabId;
            // The query value reaches the hidden sel_tab field only when it parses as a positive
            // integer; for example "3" is copied, while "0", "-2" or "abc" leave the field
            // unchanged.
            if (!string.IsNullOrEmpty(tabid) && Int32.TryParse(tabid, out tabId) && tabId > 0)
            {
                this.sel_tab.Value = tabid;
            }

            //Vlozenie tlacidla copy do PageOperation menu tu je vysledkom zostatok po navrhu a realizacii kedy 
            //sme chceli mat tlacidlo v menu v pravo hore
            CopyUrlButton copyUrlButton = new CopyUrlButton();
            // The handler is attached before the button joins the operation menu;
            // RenderPageOperationMenu later looks at these controls' visibility to decide whether
            // the menu is shown.
            copyUrlButton.Click += new System.EventHandler(this.CopyUrlButton_Click);
            this.PageOperationMenu.Add(copyUrlButton);
        }
        /// <summary>
        /// Nastaví title stránky (header)
        /// </summary>
        /// <param name="title"></param>
        public void SetHeadTitle(string title)
        {
            // Titles of 81 or more characters are cut to their first 81; a 100-character title
            // becomes 81 characters, an 80-character one passes unchanged. AddFavorite later
            // reuses this text as the favorite name.
            this.lTitle.Text = title.Length < 81 ? title : title.Substring(0, 81);
        }
        /// <summary>
        /// Inf Panel
        /// </summary>
        public InfoPanel InfoPanel
        {
            // OnPreRender also reports favorite-action errors through this panel.
            get { return this.info; }
        }
        /// <summary>
        /// Toolbar
        /// </summary>
        public ControlCollection ToolbarControls
        {
            // Content pages put their toolbar controls into the cpTb placeholder through this
            // collection.
            get { return this.cpTb.Controls; }
        }
        /// <summary>
        /// Visible Toolbar
        /// </summary>
        public bool VisibleToolbar
        {
            // The getter reports only the toolbar placeholder, while the setter also toggles cpQn,
            // so both are shown or hidden together.
            get { return this.cpTb.Visible; }
            set
            {
                this.cpTb.Visible = value;
                this.cpQn.Visible = value;
            }
        }
        /// <summary>
        /// Metóda pre zviditeľnenie logo
        /// </summary>
        public void ShowImgLogo()
        {
            // Only sets the logo visible; nothing in this class hides it again.
            this.imgLogo.Visible = true;
        }
        #endregion
        #region UserMenu - menu pre pouzivatela (kto je prihlaseny)
        /// <summary>
        /// Builds the logged-in user's dropdown as an HTML string in the userMenu literal; when no
        /// person is logged in the literal is not touched. OnPreRender calls it only when the
        /// EnableLogins setting is on.
        /// </summary>
        private void RenderUserMenu()
        {
            Person person = Com.SelveDex.Common.AppObject.LoginUser;
            if (person != null)
            {
                //Vytvori html-ranu za blokom Menu nasledovny format
                //<ul id="topnav">
                //<li><a href="#" class="selected"><em>ToolTip</em>Meno prihláseného</a>
                //    <ul>
                //        <li><a href="#"> <em>ToolTip</em>Item1</a></li>
                //        <li><a href="#"> <em>ToolTip</em>Item1</a></li>
                //    </ul>
                //</li>
                //</ul>
                UserControlCreateMenu createMenu = new UserControlCreateMenu();
                // The first entry shows the full name and links to the relative query "?Id=" plus
                // the person id, so it resolves against the current page.
                createMenu.AddOnTopLevelA(person.FullName, string.Empty, "?Id=" + person.Id);

                createMenu.AddOnTopLevelA(Res.SimpEdit_Edit_Text, string.Empty, Com.SelveDex.UrlBuilder.PersonEdit);

                if (AppObject.EnablePersonDeputies)
                {
                    // The deputies entry needs the feature switch and either the person being the
                    // login user or admin rights; a null LoginUserId is turned into 0 for the
                    // comparison.
                    if (person.Id == (AppObject.LoginUserId ?? 0) || BL.Instance.Right.IsUserAdmin())
                        createMenu.AddOnTopLevelA(Res.Person_Deputies_Button_Text, string.Empty, "?Id=" + person.Id);
                }

                // The password-change entry is added only when the application runs under Forms
                // authentication.
                if (BL.Instance.AppSettings.AuthenticationMode == System.Web.Configuration.AuthenticationMode.Forms)
                {
                    createMenu.AddOnTopLevelA(Res.ChangePwd_Text, string.Empty, Com.SelveDex.UrlBuilder.ChangePasswordPage);
                }

                // The entries are wrapped in the "topnav" list shape sketched above and followed
                // by a clearing container div.
                this.userMenu.Text = "<ul id=\"topnav\"><li>" + createMenu.ToString()
                    + "</li></ul><div class=\"emptyContainer clearfix\">";
            }
        }
        #endregion

        internal void SetPageWithUseModalDialog()
        {
            // Replaces the top navigation with left padding and sets the flag that makes
            // OnPreRender skip all navigation rendering.
            this.jsTopNav.Visible = false;
            this.topContent.Style.Add(HtmlTextWriterStyle.PaddingLeft, "15px");
            this.thisPageUseModalDialog = true;
        }

        #region LeftMenu

        /// <summary>
        /// Produces the left navigation as one HTML string in the menu literal. Items collect in
        /// createControls in display order: the administration section, then content pages and
        /// model menus or the configured menu tree, then Contact Us last.
        /// </summary>
        internal void ShowLeftMenu()
        {
            //v pripade ak nastala chyba pri nahravani hlavneho objektu aplikacie, nemozeme generovat menu (hrozi cyklicke volanie
            //a moze spadnut aj aplikacia vo while cykle on metode GetWCFConfigData())
            if (!string.IsNullOrEmpty(BL.Instance.AppSettings.MainError))
            {
                // Returns before any business-layer list is loaded, leaving the menu literal
                // unchanged.
                return;
            }

            List<UserControlCreateMenuItem> createControls = new List<UserControlCreateMenuItem>();

            #region get_data
            // Each list is loaded once for the whole build and handed down; the builders only
            // filter these in-memory lists, except AddMenuDataRows, which queries data rows
            // itself.
            bool isUserAdmin = BL.Instance.Right.IsUserAdmin();
            ModelList modelList = BL.Instance.Model.GetAll();
            ClassDefList classDefList = BL.Instance.ClassDef.GetAll();
            QueryList queryList = BL.Instance.Query.GetAll();
            MenuList menuList = BL.Instance.Menu.GetAll();
            ContentPageList contentPageList = BL.Instance.ContentPage.GetAll();
            ImportList importList = BL.Instance.Import.GetAll(null);
            ExportList exportList = BL.Instance.Export.GetAll(null);
            #endregion

            // The if governs only the AddAdministrationElements call below the comment; because
            // the test is != true, a null IsMobileClient is treated like a desktop client and gets
            // the administration section.
            if (AppObject.IsMobileClient != true)

                //Administrácia, používateľské procedúry, Modely
                AddAdministrationElements(isUserAdmin, modelList, createControls);

            // Failures while building the model menus are logged and swallowed; items already
            // added stay in createControls and Contact Us is still appended. The administration
            // section is built outside this try.
            try
            {
                // Chooses between automatic menus per model and a menu tree taken entirely from
                // the configured menu records.
                if (BL.Instance.DataParameter.AppUseDefaultMenu)
                {
                    //Default menu - ContentPage
                    AddDefaultMenuContentPages(contentPageList, createControls);

                    //Default menu - Models
                    ModelList modelsMods = new ModelList();
                    // Sorting works on a separate list, so modelList keeps its order; the sorted
                    // copy is what AddMenuTree receives as the models list.
                    modelsMods.AddRange(modelList);
                    modelsMods.SortByName();
                    for (int i = 0; i < modelsMods.Count; i++)
                    {
                        Model mo = modelsMods[i];

                        // Disabled models and models without a user right are skipped; each
                        // remaining model gets its own top-level node.
                        if (mo.Enabled && BL.Instance.Right.HaveUserRightByModel(mo.Id))
                        {
                            // Per model, UseDefaultMenu decides between listing its class defs,
                            // queries and content pages automatically, or following the menu
                            // records tied to that model.
                            if (mo.UseDefaultMenu)
                            {
                                //Default menu - Model
                                AddMenuDataForModel(null, mo, classDefList, queryList,
                                    contentPageList, menuList, createControls);
                            }
                            else
                            {
                                //Nastavene menu - Model
                                AddMenuTree(null, mo, classDefList, queryList, contentPageList,
                                    importList, exportList, menuList, modelsMods, createControls);
                            }
                        }
                    }  
                }
                else
                {
                    //Nastavene menu
                    AddMenuTree(null, null, classDefList, queryList, contentPageList, importList, exportList, menuList, modelList, createControls);
                }
            }
            catch (Exception ex)
            {
                // Only logged; the user gets a partial menu instead of an error page.
                BL.Instance.Log.Write(ex);
            }

            // Appended on every build that passes the early return, after all other items, as a
            // leaf link.
            createControls.Add(new UserControlCreateMenuItem(true, Res.Common_ContactUs, UrlBuilder.ContactUs, Paths.ImgContactUs));

            // All collected items are rendered together under the "topnav" id.
            UserControlCreateMenu finalcreateMenu = new UserControlCreateMenu("topnav");
            finalcreateMenu.Add(createControls);
            this.menu.Text = finalcreateMenu.ToString();
        }

        /// <summary>
        /// Adds the administration section as a single root node in zo_rodica. Admins see every
        /// entry; an IT owner who is not an admin sees the groups but not the entries guarded by
        /// isUserAdmin. The order of the calls is the display order.
        /// </summary>
        private void AddAdministrationElements(bool isUserAdmin, ModelList models, List<UserControlCreateMenuItem> zo_rodica)
        {
            // Admins count as IT owners without the model check; otherwise a logged-in user counts
            // when the model list reports them as IT owner, and a user without an id never does.
            bool isITOwner = isUserAdmin;
            int? loginUserId = AppObject.LoginUserId;
            if (!isITOwner && loginUserId.HasValue)
            {
                isITOwner = models.IsUserITOwner(loginUserId.Value);
            }

            if (isUserAdmin || isITOwner)
            {
                // Group nodes are created with false and a null URL, link entries with true and a
                // target URL; AddOnTopLevelA returns the new child, so groupMenu is reassigned for
                // each group.
                UserControlCreateMenuItem affc = new UserControlCreateMenuItem(false,
                    Res.Menu_Administration_Text, null, Paths.ImgAdministration);
                zo_rodica.Add(affc);

                UserControlCreateMenuItem groupMenu = affc.AddOnTopLevelA(false, Res.Menu_DataDesign_Text, null, Paths.ImgDataDesign);
                if (isUserAdmin)
                {
                    groupMenu.AddOnTopLevelA(true, Res.Models, UrlBuilder.ModelList, Paths.ImgDataDesign);
                }
                groupMenu.AddOnTopLevelA(true, Res.Menu_DataDesign_ClassDefs_Text, UrlBuilder.ClassDefList, Paths.ImgClassDefs);
                if (isUserAdmin)
                {
                    groupMenu.AddOnTopLevelA(true, Res.Menu_DataDesign_Queries_Text, UrlBuilder.QueryDefList, Paths.ImgQueries);
                    groupMenu.AddOnTopLevelA(true, Res.Menu_DataDesign_Menu_Text, UrlBuilder.MenuList, Paths.ImgMenu);
                    groupMenu.AddOnTopLevelA(true, Res.Menu_DataDesign_ColumnTypes_Text, UrlBuilder.ColumnTypeList, Paths.ImgDefault);
                }
                groupMenu.AddOnTopLevelA(true, Res.Menu_DataDesign_Lookups_Text, UrlBuilder.LookupList, Paths.ImgLookups);

                // Every entry of the rights group is open to IT owners as well as admins.
                groupMenu = affc.AddOnTopLevelA(false, Res.Menu_DefinitionRights_Text, null, Paths.ImgRights);
                groupMenu.AddOnTopLevelA(true, Res.Menu_DefinitionRights_Text, UrlBuilder.RightList, Paths.ImgRights);
                groupMenu.AddOnTopLevelA(true, Res.Menu_DefinitionRights_AccessRoles_Text, UrlBuilder.RoleList, Paths.ImgRoles);
                groupMenu.AddOnTopLevelA(true, Res.Menu_DefinitionRights_Users_Text, UrlBuilder.PersonList, Paths.ImgUsers);
                groupMenu.AddOnTopLevelA(true, Res.Menu_ContentPage_Text, UrlBuilder.ContentPageRightList, Paths.ImgContentPageRights);
                groupMenu.AddOnTopLevelA(true, Res.Menu_DefinitionRights_OrgStructure_Text, UrlBuilder.OrgStructure, Paths.ImgDefault);
                groupMenu.AddOnTopLevelA(true, Res.Organization_Text, UrlBuilder.OrganizationList, Paths.ImgOrganization);

                // In the UI design group, content pages, menu display and localization need admin
                // rights; documentation, appearances and dashboard settings are open to IT owners.
                groupMenu = affc.AddOnTopLevelA(false, Res.Menu_UIDesign_Text, null, string.Empty);
                if (isUserAdmin)
                {
                    groupMenu.AddOnTopLevelA(true, Res.Menu_UIDesign_ContentPages_Text, UrlBuilder.ContentPageList, string.Empty);
                    groupMenu.AddOnTopLevelA(true, Res.Menu_UIDesign_Menu_Text, UrlBuilder.MenuShowList, Paths.ImgMenuShow);
                    groupMenu.AddOnTopLevelA(true, Res.Menu_UIDesign_Resource_Text, UrlBuilder.LocalizationList, Paths.ImgLocalization);
                }
                groupMenu.AddOnTopLevelA(true, Res.Menu_UIDesign_UserDocumentation_Text, UrlBuilder.UserDocumentationList, Paths.ImgDocumentation);
                groupMenu.AddOnTopLevelA(true, Res.Menu_UIDesign_Appearances_Text, UrlBuilder.AppearanceList, Paths.ImgDocumentation);
                groupMenu.AddOnTopLevelA(true, Res.Menu_UIDesign_Dashboard_Text, UrlBuilder.DashboardSettings, Paths.ImgDashboard);

                // In the integration group, notifications and localization need admin rights.
                groupMenu = affc.AddOnTopLevelA(false, Res.Menu_IG_Text, null, Paths.ImgIntegration);
                if (isUserAdmin)
                {
                    groupMenu.AddOnTopLevelA(true, Res.Menu_IG_Notifications_Text, UrlBuilder.Notifications, Paths.ImgIntegration);
                    groupMenu.AddOnTopLevelA(true, Res.Menu_UIDesign_Resource_Text, UrlBuilder.LocalizationList, Paths.ImgLocalization);
                }
                groupMenu.AddOnTopLevelA(true, Res.Menu_IG_CheckBoardSiteUpdate_Text, UrlBuilder.CheckBoardSiteForUpdate, Paths.ImgIntegration);
                groupMenu.AddOnTopLevelA(true, Res.Menu_UIDesign_Dashboard_Text, UrlBuilder.DashboardSettings, Paths.ImgDashboard);

                // In the development group only the stored procedure list needs admin rights.
                groupMenu = affc.AddOnTopLevelA(false, Res.Menu_Developement_Text, null, Paths.ImgDevelopment);
                groupMenu.AddOnTopLevelA(true, Res.Menu_Developement_Text, UrlBuilder.DevelopmentPage, Paths.ImgDevelopment);
                groupMenu.AddOnTopLevelA(true, Res.Menu_Developement_DbView_Text, UrlBuilder.DbViewList, Paths.ImgDevelopment);
                if (isUserAdmin)
                {
                    groupMenu.AddOnTopLevelA(true, Res.Menu_Developement_DbProcedure_Text, UrlBuilder.DbStoreProcedureList, Paths.ImgDbProcedure);
                }

                // For non-admins the whole data-link group is absent, not just its entries.
                if (isUserAdmin)
                {
                    groupMenu = affc.AddOnTopLevelA(false, Res.Menu_DataLink_Text, null, Paths.ImgDataLink);
                    groupMenu.AddOnTopLevelA(true, Res.Menu_DataLink_Text, UrlBuilder.DataLinkPage, Paths.ImgDataLink);
                    groupMenu.AddOnTopLevelA(true, Res.Menu_DataLink_LinkData_Text, UrlBuilder.LinkDefList, Paths.ImgDataLink);
                    groupMenu.AddOnTopLevelA(true, Res.Menu_Developement_DbProcedure_Text, UrlBuilder.DbStoreProcedureList, Paths.ImgDbProcedure);
                }

                // In the import/export group, Excel export definitions and Ethernet signal
                // definitions need admin rights.
                groupMenu = affc.AddOnTopLevelA(false, Res.Menu_ImportExport_Text, null, Paths.ImgImportExport);
                groupMenu.AddOnTopLevelA(true, Res.Menu_ImportExport_Import_Edit_Text, UrlBuilder.ImportList, Paths.ImgImport);
                groupMenu.AddOnTopLevelA(true, Res.Menu_ImportExport_Export_Edit_Text, UrlBuilder.ExportList, Paths.ImgExport);
                if (isUserAdmin)
                {
                    groupMenu.AddOnTopLevelA(true, Res.Menu_ImportExport_ExportToExcel_Text, UrlBuilder.ExportToExcelDefinitionList, Paths.ImgExportToExcel);
                    groupMenu.AddOnTopLevelA(true, Res.Menu_EthernetSignalDefList, UrlBuilder.EthernetSignalDefList, Paths.ImgEthernetSignal);
                }
                groupMenu.AddOnTopLevelA(true, Res.Menu_EmailConfigList, UrlBuilder.EmailConfigList, Paths.ImgDefault);

                // In the events group, dashboard events and the menu list need admin rights.
                groupMenu = affc.AddOnTopLevelA(false, Res.Menu_Events_Text, null, Paths.ImgEvents);
                if (isUserAdmin)
                {
                    groupMenu.AddOnTopLevelA(true, Res.Menu_Dashboard_Events_Text, UrlBuilder.DashbordEventList, Paths.ImgEvents);
                    groupMenu.AddOnTopLevelA(true, Res.Menu_DataDesign_Menu_Text, UrlBuilder.MenuList, Paths.ImgMenu);
                }
                groupMenu.AddOnTopLevelA(true, Res.Menu_EmbeddedSystem_Events_Text, UrlBuilder.EmbeddedSystemList, Paths.ImgEmbeddedSystem);
                groupMenu.AddOnTopLevelA(true, Res.Menu_Developement_ProcessActivation_Text, UrlBuilder.DbSqlAgentJobListForActivation, Paths.ImgProcessActivation);

                // In the SQL agent group, only the SQL event list needs admin rights.
                groupMenu = affc.AddOnTopLevelA(false, Res.Menu_Developement_DbProcedureSQLServerAgent_Text, null, Paths.ImgProcesses);
                if (isUserAdmin)
                {
                    groupMenu.AddOnTopLevelA(true, Res.Menu_Developement_DbProcedureEvents_Text, UrlBuilder.DbSqlEventList, Paths.ImgSqlEvents);
                }
                groupMenu.AddOnTopLevelA(true, Res.Menu_Developement_DbProcedureSQLServerAgent_Text, UrlBuilder.DbSqlAgentJobList, Paths.ImgProcesses);
                groupMenu.AddOnTopLevelA(true, Res.Menu_RecsetLinkDefList, UrlBuilder.RecsetLinkDefList, Paths.ImgRecsetLink);
                groupMenu.AddOnTopLevelA(true, Res.Menu_RelTablesCopyDefList, UrlBuilder.RelTablesCopyDefList, Paths.ImgRelTablesCopy);

                // The report template list is a direct link on the administration root, outside
                // any group.
                affc.AddOnTopLevelA(true, Res.Menu_GenerateReportTemplateList, UrlBuilder.GenerateReportTemplateList, Paths.ImgReportTemplate);
            }
        }

        /// <summary>
        /// Metóda umožňuje pridať do menu položky pre aplikačné stránky, ktoré nepatria žiadnemu aplikačnému modulu.
        /// </summary>
        private void AddDefaultMenuContentPages(ContentPageList contentPageList, List<UserControlCreateMenuItem> createControl)
        {
            //Výber aplikačných stránok pre ktoré sa generuje položku menu
            ContentPageList filteredContentPage = contentPageList.GetByModelId(null);

            // GetByModelId(null) picks the pages tied to no model; with none, nothing is added.
            if (filteredContentPage.Count > 0)
            {
                //Filtrovanie záznamov
                ContentPageList allowedContentPages = new ContentPageList();
                for (int i = 0; i < filteredContentPage.Count; i++)
                {
                    ContentPage contentPage = filteredContentPage[i];
                    // A page needs both its ShowInDefaultMenu flag and a content-page right for
                    // the current user.
                    if (contentPage.ShowInDefaultMenu
                        && BL.Instance.Right.HaveUserRightByContentPage(contentPage.Id))
                    {
                        allowedContentPages.Add(contentPage);
                    }
                }

                // The content pages node is created only when at least one page passes the filter,
                // so no empty node appears.
                if (allowedContentPages.Count > 0)
                {
                    //Sortovanie záznamov
                    allowedContentPages.SortByTitle();

                    //vlozenie html-kodu do <ul id=
                    UserControlCreateMenuItem affc = new UserControlCreateMenuItem(false,
                        Res.Menu_ContentPage_Text, null, Paths.ImgMenuNode);
                    createControl.Add(affc);

                    //Konret. aplikacne stranky
                    for (int i = 0; i < allowedContentPages.Count; i++)
                    {
                        ContentPage contentPage = allowedContentPages[i];
                        // Each link is the content page view URL with the page id appended; page
                        // 12 gives UrlBuilder.ContentPageView followed by 12.
                        affc.AddOnTopLevelA(true, contentPage.Title,
                            UrlBuilder.ContentPageView + contentPage.Id, contentPage.ImageUrl);
                    }
                }
            }
        }

        /// <summary>
        /// Vytvára záznam menu pre aplikačný modul.
        /// </summary>
        /// <param name="parentMenu">Rodičovská položka</param>
        /// <param name="model">Aplikačný modul, ktorý sa má v prvej úrovni zobraziť.</param>
        /// <param name="classDefList">Definície typu entít</param>
        /// <param name="queryList">Definície dopytov</param>
        /// <param name="contentPageList">Definície aplikačních stránok</param>
        /// <param name="menuList">Definície položiek menu</param>
        private void AddMenuDataForModel(Menu parentMenu, Model model,
            ClassDefList classDefList, QueryList queryList,
            ContentPageList contentPageList, MenuList menuList,
            List<UserControlCreateMenuItem> createControl)
        {
            // The enabled and rights check is repeated here because AddMenuTree also calls this
            // method for menu records linking to a model without checking that model's rights
            // first.
            if (model.Enabled && BL.Instance.Right.HaveUserRightByModel(model.Id))
            {
                //Nadpis modelu!
                string imgUrlForLink = parentMenu == null ? null : parentMenu.ImageUrl;
                // StringHelper.IsNull receives, in this order, the parent menu record's image, the
                // model's big image and the blank image; at top level parentMenu is null, so the
                // first candidate is null.
                string imageUrl = StringHelper.IsNull(imgUrlForLink, model.ImageUrlBig, Paths.Blank100Png);
                UserControlCreateMenuItem affc = new UserControlCreateMenuItem(false, model.Name,
                    null, imageUrl);
                createControl.Add(affc);

                //Definice typu entity (povoleny len zobrazovaci zoznam)
                ClassDefList modelClassDefs = new ClassDefList();
                // A class def qualifies when it belongs to this model, is flagged for the default
                // menu, has a list or detail-in-list view, and the user's ReadList right is
                // anything other than None.
                for (int i = 0; i < classDefList.Count; i++)
                {
                    ClassDef classDef = classDefList[i];
                    if (classDef.ModelId == model.Id && classDef.ShowInDefaultMenu)
                    {
                        if (classDef.EnableShowList || classDef.EnableShowDetailInList)
                        {
                            if (BL.Instance.Right.HaveUserRightByClassDef(classDef.Id, ClassDefRoleOperation.ReadList) != RoleRight.None)
                            {
                                modelClassDefs.Add(classDef);
                            }
                        }
                    }
                }
                // Class defs are sorted by name and added as direct links under the model header.
                if (modelClassDefs.Count > 0)
                {
                    //Sortovani
                    modelClassDefs.SortByName();

                    //Pridavanie prvkov
                    for (int i = 0; i < modelClassDefs.Count; i++)
                    {
                        ClassDef classDef = modelClassDefs[i];
                        // The link is the data list URL followed by the class def id; the icon is
                        // chosen by StringHelper.IsNull from the big image and then the small one.
                        affc.AddOnTopLevelA(true, classDef.Name, UrlBuilder.DataList + classDef.Id, StringHelper.IsNull(classDef.ImageUrlBig, classDef.ImageUrl));
                    }
                }

                //Definice dopytu
                QueryList modelQueries = new QueryList();
                for (int i = 0; i < queryList.Count; i++)
                {
                    Query query = queryList[i];
                    if (query.ModelId == model.Id && query.ShowInDefaultMenu)
                    {
                        if (query.EnableShowList || query.EnableShowDetailInList)
                        {
                            // Queries are checked with HaveUserRightByClassDef and ReadList,
                            // passing the query id.
                            if (BL.Instance.Right.HaveUserRightByClassDef(query.Id, ClassDefRoleOperation.ReadList) != RoleRight.None)
                            {
                                modelQueries.Add(query);
                            }
                        }
                    }
                }
                if (modelQueries.Count > 0)
                {
                    //Sortovani
                    modelQueries.SortByName();

                    //pridavanie prvkov
                    for (int i = 0; i < modelQueries.Count; i++)
                    {
                        Query query = modelQueries[i];
                        // The link is the query list URL followed by the query id, with the same
                        // image choice as class defs.
                        affc.AddOnTopLevelA(true, query.Name, UrlBuilder.QueryList + query.Id, StringHelper.IsNull(query.ImageUrlBig, query.ImageUrl));
                    }
                }

                //Aplikacne stranky
                ContentPageList modelContentPages = contentPageList.GetByModelId(model.Id);
                // Model content pages go into their own sub-node under the model header instead of
                // directly beneath it.
                if (modelContentPages != null && modelContentPages.Count > 0)
                {
                    //Filtrovanie
                    ContentPageList allowedModelContentPages = new ContentPageList();
                    for (int i = 0; i < modelContentPages.Count; i++)
                    {
                        ContentPage contentPage = modelContentPages[i];
                        if (contentPage.ShowInDefaultMenu
                            && BL.Instance.Right.HaveUserRightByContentPage(contentPage.Id))
                        {
                            allowedModelContentPages.Add(contentPage);
                        }
                    }
                    // The sub-node is created only when at least one page passes the flag and
                    // rights filter.
                    if (allowedModelContentPages.Count > 0)
                    {
                        //vlozenie html-kodu do <ul id=
                        UserControlCreateMenuItem contentPagesMenu =
                            affc.AddOnTopLevelA(false, Res.Menu_ContentPage_Text,
                                null, Paths.ImgModelContentPages);

                        //Sortovanie
                        allowedModelContentPages.SortByTitle();

                        //Konret. aplikacne stranky
                        for (int i = 0; i < allowedModelContentPages.Count; i++)
                        {
                            ContentPage contentPage = allowedModelContentPages[i];
                            contentPagesMenu.AddOnTopLevelA(true, contentPage.Title,
                                UrlBuilder.ContentPageView + contentPage.Id, contentPage.ImageUrl);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Metóda pridáva položky do menu na základe zadaných definícií položiek nemu a modelov.
        /// </summary>
        /// <param name="parentMenu">Rodičovská položka</param>
        /// <param name="model">Aplikačný modul, ktorý sa má v prvej úrovni zobraziť.</param>
        /// <param name="classDefList">Definície typu entít</param>
        /// <param name="queryList">Definície dopytov</param>
        /// <param name="contentPageList">Definície aplikačních stránok</param>
        /// <param name="importList">Definície importov</param>
        /// <param name="exportList">Definície exportov</param>
        /// <param name="menuList">Definície položiek menu</param>
        /// <param name="models">Definície aplikačných modulov v aplikácií</param>
        private void AddMenuTree(Menu parentMenu, Model model, ClassDefList classDefList, QueryList queryList,
            ContentPageList contentPageList, ImportList importList, ExportList exportList, MenuList menuList, ModelList models,
            List<UserControlCreateMenuItem> createControl)
        {
            //Vyhladavanie prvkov menu
            List<UserControlCreateMenuItem> zoRodica = createControl;
            // searchParentMenuId stays null in the call without a model, which then handles only
            // menu records without a model; with a model it holds the model id and only that
            // model's records pass the filter below.
            int? searchParentMenuId = null;
            if (model != null)
            {
                string imgUrlForLink = parentMenu == null ? null : parentMenu.ImageUrl;
                string imageUrl = StringHelper.IsNull(imgUrlForLink, model.ImageUrlBig, Paths.Blank100Png);
                UserControlCreateMenuItem affc = new UserControlCreateMenuItem(false, model.Name,
                    null, imageUrl);
                createControl.Add(affc);
                // With a model, a header node is created and zoRodica switches to its child list,
                // so every item found below nests under that header; without a model items go
                // straight into createControl.
                zoRodica = affc.GetOutList();

                searchParentMenuId = model.Id;
            }

            for (int i = 0; i < menuList.Count; i++)
            {
                // The three filter lines below keep a record only when both model ids are null, or
                // both are set and equal; with model 5, records with ModelId 5 pass while null or
                // 7 are skipped.
                Menu menu = menuList[i];
                //filter by model
                if (menu.ModelId == null && searchParentMenuId == null) { }
                else if (menu.ModelId == null || searchParentMenuId == null) { continue; }
                else if (menu.ModelId.Value != searchParentMenuId.Value) { continue; }

                // Only root records are placed here; child records are reached through the Folder
                // case of AddMenuData, which walks menuList by ParentMenuId.
                if (menu.ParentMenuId == null)
                {
                    // The looked-up model is used only in the Model-type checks below.
                    Model modelForMenu = models.GetById(menu.LinkModelId);

                    #region use default menu
                    // A Model-type record whose linked model uses the default menu gets the
                    // automatic model node, with the record passed as parent so its image can
                    // serve the header.
                    if (menu.Type == (int)MenuType.Model && modelForMenu != null && modelForMenu.UseDefaultMenu)
                    {
                        AddMenuDataForModel(menu, modelForMenu, classDefList, queryList,
                            contentPageList, menuList, zoRodica);

                    }
                    #endregion
                    else
                    {
                        bool enabled = true;
                        // A Model-type record with a missing or disabled model is dropped; since
                        // enabled is then false, the next condition never reads Enabled on a null
                        // model.
                        if (menu.Type == (int)MenuType.Model && (modelForMenu == null || !modelForMenu.Enabled))
                        {
                            enabled = false;
                        }
                        if (enabled && menu.Type == (int)MenuType.Model && modelForMenu.Enabled)
                        {
                            #region use nonstandart menu for model

                            // Recursion with the linked model: the nested call adds that model's
                            // header inside zoRodica and lists the records whose ModelId equals
                            // the linked model's id.
                            AddMenuTree(menu, modelForMenu, classDefList, queryList, contentPageList,
                                importList, exportList, menuList, models, zoRodica);

                            #endregion
                        }
                        else if (enabled)
                        {
                            #region use nonstandart menu without model

                            // Only non-Model records reach this branch and become links, folders
                            // or row lists in AddMenuData.
                            AddMenuData(menu, classDefList, queryList, contentPageList,
                                importList, exportList, menuList, models, zoRodica);

                            #endregion
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Metóda pridáva položky do menu na základe zadaných definícií položiek nemu a modelov.
        /// </summary>
        /// <param name="menu">Prvok menu</param>
        /// <param name="classDefList">Definície typu entít</param>
        /// <param name="queryList">Definície dopytov</param>
        /// <param name="contentPageList">Definície aplikačních stránok</param>
        /// <param name="importList">Definície importov</param>
        /// <param name="exportList">Definície exportov</param>
        /// <param name="models">Definície aplikačných modulov v aplikácií</param>
        private void AddMenuData(Menu menu, ClassDefList classDefList, QueryList queryList,
            ContentPageList contentPageList, ImportList importList, ExportList exportList, MenuList menuList, ModelList models,
            List<UserControlCreateMenuItem> createControl)
        {
            // Each record is handled inside its own try, so a failing record, such as a data-row
            // load error, is logged with its id and the remaining records still render.
            try
            {
                // The stored integer is cast to MenuType; values without a case fall to default
                // and add nothing.
                switch ((MenuType)menu.Type)
                {
                    #region model menu link
                    case MenuType.Model:
                        {
                            // Most cases follow the same pattern: the referenced id must be set,
                            // the user must hold the matching right, and the referenced definition
                            // must exist and not be deleted before an item is added.
                            if (menu.LinkModelId != null)
                            {
                                if (BL.Instance.Right.HaveUserRightByModel((int)menu.LinkModelId))
                                {
                                    Model model = models.GetById(menu.LinkModelId);
                                    if (model != null && !model.IsDeleted && model.Enabled)
                                    {
                                        string Img = StringHelper.IsNull(menu.ImageUrl, model.ImageUrlBig, Paths.Blank100Png);
                                        // The model entry is a leaf with no URL; its image is
                                        // chosen by StringHelper.IsNull from the record's image,
                                        // the model's big image and the blank image, in that
                                        // order.
                                        createControl.Add(new UserControlCreateMenuItem(true, model.Name, null, Img));
                                    }
                                }
                            }
                            break;
                        }
                    #endregion
                    #region url link
                    case MenuType.Link:
                        {
                            // Link records are added exactly as stored, without any rights check.
                            createControl.Add(new UserControlCreateMenuItem(true, menu.Title, menu.Url, menu.ImageUrl));
                            break;
                        }
                    #endregion
                    #region Data View
                    case MenuType.DataDetail:
                        {
                            if (menu.ClassDefId != null)
                            {
                                if (BL.Instance.Right.HaveUserRightByClassDef((int)menu.ClassDefId, ClassDefRoleOperation.ReadDetail) != RoleRight.None)
                                {
                                    ClassDef classDef = classDefList.GetById((int)menu.ClassDefId);
                                    if (classDef != null && !classDef.IsDeleted)
                                    {
                                        // Without a record title the text is the class def name,
                                        // two colons and the localized root name, e.g. "Orders::"
                                        // followed by that name.
                                        string text = string.IsNullOrEmpty(menu.Title) ? classDef.Name + "::" + Res.Menu_DataView_RootName : menu.Title;
                                        // When detail view is disabled for the class def the item
                                        // keeps an empty URL.
                                        string Url = classDef.EnableShowDetail ? UrlBuilder.DataView + (int)menu.ClassDefId + UrlBuilder.DataViewSuffix : string.Empty;
                                        string img = StringHelper.IsNull(menu.ImageUrl, classDef.ImageUrlBig, classDef.ImageUrl);
                                        createControl.Add(new UserControlCreateMenuItem(true, text, Url, img));
                                    }
                                }
                            }
                            break;
                        }
                    #endregion
                    #region Data List
                    case MenuType.DataList:
                        {
                            if (menu.ClassDefId != null)
                            {
                                if (BL.Instance.Right.HaveUserRightByClassDef((int)menu.ClassDefId, ClassDefRoleOperation.ReadList) != RoleRight.None)
                                {
                                    ClassDef classDef = classDefList.GetById((int)menu.ClassDefId);
                                    if (classDef != null && !classDef.IsDeleted)
                                    {
                                        string text = string.IsNullOrEmpty(menu.Title) ? classDef.Name : menu.Title;
                                        string Url = string.Empty;
                                        if (classDef.EnableShowList || classDef.EnableShowDetailInList)
                                        {
                                            // The Excel export parameter is appended only when the
                                            // record asks for it; class def 7 gives the data list
                                            // URL, 7, then ExportToExcelParameter.
                                            Url = UrlBuilder.DataList + (int)menu.ClassDefId + (menu.ExportToExcel ? UrlBuilder.ExportToExcelParameter : string.Empty);
                                        }
                                        if (menu.Filter != null)
                                        {
                                            // The stored filter is converted by the data-filter
                                            // layer against this class def and added as a filter
                                            // query parameter.
                                            Url += "&filter=" + BL.Instance.DataFilter.ConvertToUrlFilter(menu.Filter, classDef);
                                        }
                                        string img = StringHelper.IsNull(menu.ImageUrl, classDef.ImageUrlBig, classDef.ImageUrl);
                                        createControl.Add(new UserControlCreateMenuItem(true, text, Url, img));
                                    }
                                }
                            }
                            break;
                        }
                    #endregion
                    #region Data List Rows
                    case MenuType.DataClassDef:
                        {
                            // One leaf per loaded data row is added directly into the current
                            // list.
                            AddMenuDataRows(menu, true, createControl);
                            break;
                        }
                    #endregion
                    #region Query List
                    case MenuType.QueryGrid:
                        {
                            if (menu.QueryId != null)
                            {
                                // Queries use the class-def right check with the query id, as in
                                // AddMenuDataForModel.
                                if (BL.Instance.Right.HaveUserRightByClassDef((int)menu.QueryId, ClassDefRoleOperation.ReadList) != RoleRight.None)
                                {
                                    Query query = queryList.GetById((int)menu.QueryId);
                                    if (query != null && !query.IsDeleted)
                                    {
                                        string text = string.IsNullOrEmpty(menu.Title) ? query.Name : menu.Title;
                                        string Url = string.Empty;
                                        if (query.EnableShowList || query.EnableShowDetailInList)
                                        {
                                            Url = UrlBuilder.QueryList + (int)menu.QueryId + (menu.ExportToExcel ? UrlBuilder.ExportToExcelParameter : string.Empty);
                                        }
                                        if (menu.Filter != null)
                                        {
                                            // The filter is converted against the query definition
                                            // rather than a class def.
                                            Url += "&filter=" + BL.Instance.DataFilter.ConvertToUrlFilter(menu.Filter, query);
                                        }
                                        string img = StringHelper.IsNull(menu.ImageUrl, query.ImageUrlBig, query.ImageUrl);
                                        createControl.Add(new UserControlCreateMenuItem(true, text, Url, img));
                                    }
                                }
                            }
                            break;
                        }
                    #endregion
                    #region Query List Rows
                    case MenuType.DataQuery:
                        {
                            // Same row handling as the class-def case, with false selecting the
                            // query branch.
                            AddMenuDataRows(menu, false, createControl);
                            break;
                        }
                    #endregion
                    #region Content Page View
                    case MenuType.ContentPage:
                        {
                            if (menu.ContentPageId != null)
                            {
                                if (BL.Instance.Right.HaveUserRightByContentPage((int)menu.ContentPageId))
                                {
                                    ContentPage contentPage = contentPageList.GetById(menu.ContentPageId);
                                    if (contentPage != null && !contentPage.IsDeleted)
                                    {
                                        // An empty record image falls back to the page's own
                                        // image; the text is always the record title.
                                        string img = string.IsNullOrEmpty(menu.ImageUrl) ? contentPage.ImageUrl : menu.ImageUrl;
                                        createControl.Add(new UserControlCreateMenuItem(true, menu.Title, UrlBuilder.ContentPageView + contentPage.Id, img));
                                    }
                                }
                            }
                            break;
                        }
                    #endregion
                    #region Execute Import Method
                    case MenuType.ImportShowLog:
                        {
                            if (menu.ImportId != null)
                            {
                                if (BL.Instance.Right.HaveUserRightByImport((int)menu.ImportId, ImportRoleOperation.ShowLog))
                                {
                                    Import import = importList.GetById((int)menu.ImportId);
                                    if (import != null && import.Enabled && !import.IsDeleted)
                                    {
                                        // The localized template receives the record title or,
                                        // when it is empty, the import name.
                                        string txt = string.Format(Res.Menu_ExecuteImportMethod_Text,
                                            string.IsNullOrEmpty(menu.Title) ? import.Name : menu.Title);
                                        string img = string.IsNullOrEmpty(menu.ImageUrl) ? Paths.ImgImport : menu.ImageUrl;
                                        createControl.Add(new UserControlCreateMenuItem(true, txt, UrlBuilder.ImportExecute + (int)menu.ImportId, img));
                                    }
                                }
                            }
                            break;
                        }
                    #endregion
                    #region Execute Import Method With Progress Bar
                    case MenuType.ImportRun:
                        {
                            if (menu.ImportId != null)
                            {
                                if (BL.Instance.Right.HaveUserRightByImport((int)menu.ImportId, ImportRoleOperation.Run))
                                {
                                    Import import = importList.GetById((int)menu.ImportId);
                                    if (import != null && import.Enabled && !import.IsDeleted)
                                    {
                                        string txt = string.Format(Res.Menu_ExecuteImportMethodWithProgressBar_Text,
                                            string.IsNullOrEmpty(menu.Title) ? import.Name : menu.Title);
                                        string img = string.IsNullOrEmpty(menu.ImageUrl) ? Paths.ImgImport : menu.ImageUrl;
                                        // The progress-bar variant differs from the log entry only
                                        // in its right, template and target URL.
                                        string url = UrlBuilder.ImportExecuteWithProgressBar + (int)menu.ImportId;
                                        createControl.Add(new UserControlCreateMenuItem(true, txt, url, img));
                                    }
                                }
                            }
                            break;
                        }
                    #endregion
                    #region Execute Export Method
                    case MenuType.ExportShowLog:
                        {
                            if (menu.ExportId != null)
                            {
                                if (BL.Instance.Right.HaveUserRightByExport((int)menu.ExportId, ExportRoleOperation.ShowLog))
                                {
                                    Export export = exportList.GetById((int)menu.ExportId);
                                    // Exports mirror the import cases, with export rights and the
                                    // export icon as image fallback.
                                    if (export != null && export.Enabled && !export.IsDeleted)
                                    {
                                        string txt = string.Format(Res.Menu_ExecuteExportMethod_Text,
                                            string.IsNullOrEmpty(menu.Title) ? export.Name : menu.Title);
                                        string img = string.IsNullOrEmpty(menu.ImageUrl) ? Paths.ImgExport : menu.ImageUrl;
                                        createControl.Add(new UserControlCreateMenuItem(true, txt, UrlBuilder.ExportExecute + (int)menu.ExportId, img));
                                    }
                                }
                            }
                            break;
                        }
                    #endregion
                    #region Execute Export Method With Progress Bar
                    case MenuType.ExportRun:
                        {
                            if (menu.ExportId != null)
                            {
                                if (BL.Instance.Right.HaveUserRightByExport((int)menu.ExportId, ExportRoleOperation.Run))
                                {
                                    Export export = exportList.GetById((int)menu.ExportId);
                                    if (export != null && export.Enabled && !export.IsDeleted)
                                    {
                                        string txt = string.Format(Res.Menu_ExecuteExportMethodWithProgressBar_Text,
                                            string.IsNullOrEmpty(menu.Title) ? export.Name : menu.Title);
                                        string img = string.IsNullOrEmpty(menu.ImageUrl) ? Paths.ImgExport : menu.ImageUrl;
                                        createControl.Add(new UserControlCreateMenuItem(true, txt,
                                            UrlBuilder.ExportExecuteWithProgressBar + (int)menu.ExportId, img));
                                    }
                                }
                            }
                            break;
                        }
                    #endregion
                    #region MenuNodeLike
                    // Folders add a node with the menu-node icon and recurse into every record
                    // whose ParentMenuId equals this record's id, passing the node's child list,
                    // so folders nest to any depth.
                    case MenuType.Folder:
                        {
                            UserControlCreateMenuItem affc = new UserControlCreateMenuItem(false, menu.Title,
                                null, Paths.ImgMenuNode);
                            createControl.Add(affc);
                            foreach (Menu item in menuList)
                            {
                                // The null check keeps roots out; ModelId is not filtered here, so
                                // children appear under the folder whatever model they carry.
                                if (item.ParentMenuId == menu.Id && item.ParentMenuId != null)
                                {
                                    AddMenuData(item, classDefList, queryList, contentPageList, importList, exportList, menuList, models, affc.GetOutList());
                                }
                            }

                        }
                        break;
                    #endregion
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Logs the record id with the message and stack trace, then returns so the caller
                // continues with the next record.
                BL.Instance.Log.Write("Prvok menu: " + menu.Id + " --> " + e.Message, e.StackTrace);
            }
        }

        /// <summary>
        /// Pridá do menu položky pre jednotlivé záznamy typu entity alebo dopytu.
        /// </summary>
        /// <param name="menu">Prvok menu</param>
        /// <param name="isClassDef">true pre typ entity, false pre dopyt</param>
        /// <param name="createControl">Zoznam, do ktorého sa položky pridajú</param>
        private void AddMenuDataRows(Menu menu, bool isClassDef, List<UserControlCreateMenuItem> createControl)
        {
            // Loads up to 30 active rows of a class def or query and adds one leaf per row that
            // yields a URL.
            DataRowFilter filter = new DataRowFilter();
            IClassDefBase classDefBase = null;
            if (isClassDef)
            {
                // Value on ClassDefId or QueryId throws when the id is missing; AddMenuData's
                // catch then logs that record.
                classDefBase = BL.Instance.ClassDef.GetById(menu.ClassDefId.Value);
                filter.ParentId = menu.ClassDefId.Value;
                filter.ParentColumnType = ClassDefEntityType.ClassDef;
                RoleRight right = BL.Instance.Right.HaveUserRightByClassDef(filter.ParentId, ClassDefRoleOperation.ReadList);
                if (right == RoleRight.None)
                {
                    return;
                }
                // Only a right limited by org structure makes the data layer apply the org
                // structure to ReadList; a full right leaves this null.
                filter.Filter_AplyOrgStructureForOperation = right == RoleRight.RoleWithOrgStructure
                    ? (ClassDefRoleOperation?)ClassDefRoleOperation.ReadList
                    : null;
            }
            else
            {
                classDefBase = BL.Instance.Query.GetById(menu.QueryId.Value);
                // For queries the right is checked before the filter gets its parent, and no
                // org-structure restriction is set.
                RoleRight right = BL.Instance.Right.HaveUserRightByClassDef(menu.QueryId.Value, ClassDefRoleOperation.ReadList);
                if (right == RoleRight.None)
                {
                    return;
                }
                filter.ParentId = menu.QueryId.Value;
                filter.ParentColumnType = ClassDefEntityType.Query;
            }
            filter.Filter_OnlyActive = true;
            filter.Filter_Sort = AppConstants.DataRowDefaultSort;
            // The data row list is limited to 30 active rows in the default sort.
            filter.Filter_MaximumRows = 30;
            if (menu.Filter != null)
            {
                // The record's stored filter becomes a condition for the class def or query and is
                // joined with any existing condition by a logical AND.
                filter.Condition = LogicalConditionAnd.Combine(filter.Condition,
                    BL.Instance.DataFilter.ConvertToCondition(menu.Filter, classDefBase), false);
            }

            DataRowList rows = null;
            try
            {
                rows = (DataRowList)BL.Instance.DataRow.GetByFilter(filter);
            }
            catch
            {
                // Any load error becomes an ApplicationException with a localized message naming
                // the definition; AddMenuData catches and logs it, so this record simply adds no
                // rows.
                throw new ApplicationException(string.Format(Res.Menu_DataRows_LoadError, classDefBase));
            }

            if (rows != null && rows.Count > 0)
            {
                // Both columns are looked up once before the loop; when showColumn is null, rows
                // show their short description or full id.
                ColumnClassDef showColumn = BL.Instance.ColumnClassDef.GetById(menu.ShowColumnClassDefId);
                ColumnClassDef linkColumn = BL.Instance.ColumnClassDef.GetById(menu.ColumnClassDefId);
                for (int i = 0; i < rows.Count; i++)
                {
                    DataRow row = rows[i];
                    string url = string.Empty;
                    // A class-def column links to the list of the class def that the row points
                    // to; a row without such a value gets no URL and is skipped.
                    if (linkColumn.ColumnType == ColumnType.ClassDef)
                    {
                        int? linkedClassDefId = row.GetClassDef(linkColumn.Id);
                        if (linkedClassDefId.HasValue)
                        {
                            url = UrlBuilder.DataList + linkedClassDefId.Value;
                        }
                    }
                    else
                    {
                        url = row.GetColumnDataAsString2(linkColumn.Id, linkColumn.ColumnType);
                        // Other column values are used as the URL itself; values not starting with
                        // AbsoluteUrlStart, compared ignoring case, get DefaultUrlPrefix in front.
                        if (!string.IsNullOrEmpty(url) && !url.StartsWith(UrlBuilder.AbsoluteUrlStart, StringComparison.OrdinalIgnoreCase))
                        {
                            url = UrlBuilder.DefaultUrlPrefix + url;
                        }
                    }
                    // Rows whose URL ends up empty add no item.
                    if (!string.IsNullOrEmpty(url))
                    {
                        string text = showColumn == null ? row.ShortDescriptionOrFullId : row.GetText(showColumn.Id);
                        createControl.Add(new UserControlCreateMenuItem(true, text, url, menu.ImageUrl));
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Navigation is rendered here, late in the lifecycle, so the content page has already had
        /// its chance to call setters such as SetPageWithUseModalDialog, ShowFilterBlockControl or
        /// SetHelpPageUrl.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            bool isAuthenticated = HttpContext.Current.User.Identity.IsAuthenticated;
            if (!this.thisPageUseModalDialog)
            {
                if (isAuthenticated)
                {
                    string favoriteAction = this.Request.Params.Get(Param.NavigationParameters.FavoriteAction);
                    string favoriteArgument = this.Request.Params.Get(Param.NavigationParameters.FavoriteArgument);
                    // Favorite actions come from request parameters; the argument holds the
                    // favorite id for removal and "id-title" for renaming.
                    if (!string.IsNullOrEmpty(favoriteAction))
                    {
                        try
                        {
                            if (favoriteAction == Param.NavigationParameters.FavoriteAdd)
                            {
                                AddFavorite();
                            }
                            else if (favoriteAction == Param.NavigationParameters.FavoriteRename)
                            {
                                RenameFavorite(favoriteArgument);
                            }
                            else if (favoriteAction == Param.NavigationParameters.FavoriteRemove)
                            {
                                RemoveFavorite(favoriteArgument);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure in the favorite action, such as a malformed rename
                            // argument, is shown in the info panel and rendering continues.
                            this.InfoPanel.SetError(ex);
                        }
                    }
                    // Runs after the favorite action, so a favorite just added, renamed or removed
                    // already shows in this response.
                    ShowLeftMenu();
                    RenderFavorites();
                    if (Properties.Settings.Default.EnableLogins)
                    {
                        RenderUserMenu();
                    }
                }
            }
            // Runs for every page, modal ones included; the authentication flag is passed as
            // pageHasData, so anonymous requests never show the operation menu.
            RenderPageOperationMenu(isAuthenticated);
            RenderFilterBlock();
            if (isAuthenticated)
            {
                ShowUserHelp();
                // The authenticated-user script is registered under a fixed type and key, so it is
                // emitted only once per page.
                this.Page.ClientScript.RegisterClientScriptBlock(typeof(Site), SiteScripts.AuthenticatedScriptKey, SiteScripts.AuthenticatedScript, true);
            }

            string instanceName = Properties.Settings.Default.InstanceName;
            // The instance label is set only when an instance name is configured; an empty style
            // setting falls back to the default style.
            if (!string.IsNullOrEmpty(instanceName))
            {
                string instanceStyle = Properties.Settings.Default.InstanceTypeStyle;
                if (string.IsNullOrEmpty(instanceStyle))
                {
                    instanceStyle = SiteScripts.DefaultInstanceTypeStyle;
                }
                this.lOGInsType.Text = instanceName;
                this.sOGInsType.Attributes[SiteScripts.StyleAttribute] = instanceStyle;
            }

            int? loginUserId = AppObject.LoginUserId;
            // When the user's saved setting says not to show the menu, the body gets the
            // hidden-menu attribute.
            if (loginUserId.HasValue && !BL.Instance.PersonSetting.GetShowMenu(loginUserId))
            {
                this.body.Attributes[SiteScripts.HiddenMenuAttribute] = SiteScripts.HiddenMenuValue;
            }

            // A new GUID is written to the hidden field on every render, replacing whatever the
            // browser posted.
            this.hfCode.Value = Guid.NewGuid().ToString();
            // The version link targets the version info page for the current locale.
            this.hlVersion.NavigateUrl = UrlBuilder.VersionInfo + AppObject.ActualLocalize;
            RenderInfoPanel();
            this.Page.ClientScript.RegisterOnSubmitStatement(typeof(Site), SiteScripts.SubmitKey, SiteScripts.SubmitScript);
        }

        /// <summary>
        /// During a postback, before OnPreRender, this returns the value the browser posted; after
        /// OnPreRender it returns the newly generated GUID.
        /// </summary>
        public string GetCode()
        {
            return this.hfCode.Value;
        }

        #region RenderFavorites menu (FAVORITE)

        private void RenameFavorite(string argument)
        {
            // The argument is split at its first dash: "4-My orders" gives id "4" and title "My
            // orders", and "4-a-b" gives title "a-b". Without a dash IndexOf returns -1 and
            // Substring throws, which OnPreRender shows in the info panel.
            int separatorIndex = argument.IndexOf('-');
            string favoriteId = argument.Substring(0, separatorIndex);
            string title = argument.Substring(separatorIndex + 1);
            // Value needs a login user id; OnPreRender calls this only for authenticated requests.
            int userId = AppObject.LoginUserId.Value;
            StringItemList favorites = BL.Instance.PersonSetting.GetUserFavorite(userId);
            if (favorites != null)
            {
                for (int i = 0; i < favorites.Count; i++)
                {
                    // Favorites match on Text4, their id kept as a string; the whole list is saved
                    // after each match.
                    if (favorites[i].Text4 == favoriteId)
                    {
                        favorites[i].Text1 = title;
                        BL.Instance.PersonSetting.SaveUserFavorite(userId, favorites);
                    }
                }
            }
        }

        private void RemoveFavorite(string favoriteId)
        {
            int userId = AppObject.LoginUserId.Value;
            StringItemList favorites = BL.Instance.PersonSetting.GetUserFavorite(userId);
            if (favorites != null)
            {
                for (int i = 0; i < favorites.Count; i++)
                {
                    if (favorites[i].Text4 == favoriteId)
                    {
                        // The list is saved right after the removal.
                        favorites.RemoveAt(i);
                        BL.Instance.PersonSetting.SaveUserFavorite(userId, favorites);
                    }
                }
            }
        }

        /// <summary>
        /// Each stored favorite keeps its title in Text1, icon in Text2, URL in Text3 and numeric
        /// id in Text4, the layout AddFavorite writes.
        /// </summary>
        private void RenderFavorites()
        {
            if (AppObject.LoginUserId.HasValue)
            {
                StringItemList favorites = BL.Instance.PersonSetting.GetUserFavorite(AppObject.LoginUserId.Value);
                if (favorites != null)
                {
                    UserControlCreateMenu createMenu = new UserControlCreateMenu();
                    for (int i = 0; i < favorites.Count; i++)
                    {
                        StringItem favorite = favorites[i];
                        // The click script is assembled from the SiteScripts pieces around the
                        // encoded title and id.
                        createMenu.AddOnTopLevelA(favorite.Text1, favorite.Text2, favorite.Text3, false, null,
                            SiteScripts.FavoriteOnClickStart + EncodeScriptArgument(favorite.Text1) + SiteScripts.FavoriteOnClickMiddle
                            + EncodeScriptArgument(favorite.Text4) + SiteScripts.FavoriteOnClickEnd);
                    }
                    this.lFavorite.Text = createMenu.ToString();
                    return;
                }
                // With no stored list, or no user id below, the literal is cleared explicitly.
                this.lFavorite.Text = string.Empty;
                return;
            }
            this.lFavorite.Text = string.Empty;
        }

        private static string EncodeScriptArgument(string value)
        {
            return HttpUtility.JavaScriptStringEncode(value ?? string.Empty).Replace("\\\"", "\\u0022");
        }

        private void AddFavorite()
        {
            // The stored URL is the rebuilt request URL, including any query changes the content
            // page makes.
            string url = this.GetRequestUrl();
            int userId = AppObject.LoginUserId.Value;
            StringItemList favorites = BL.Instance.PersonSetting.GetUserFavorite(userId);
            if (favorites == null)
            {
                favorites = new StringItemList();
            }
            StringItem favorite = new StringItem();
            // The favorite name is the header title, which SetHeadTitle limits to 81 characters.
            favorite.Text1 = this.lTitle.Text;
            favorite.Text2 = Paths.ImgFavorite;
            favorite.Text3 = url;
            // The new id is the largest existing id plus one; ids 1, 4 and 2 give 5, and an empty
            // list gives 1.
            favorite.Text4 = (GetMaxFavoriteId(favorites) + 1).ToString();
            favorites.Add(favorite);
            // Sorting with SortByItem1 happens before saving, so stored order can differ from
            // insertion order.
            favorites.SortByItem1();
            BL.Instance.PersonSetting.SaveUserFavorite(userId, favorites);
        }

        private string GetRequestUrl()
        {
            // Starts from the absolute request URL, lets the content page rewrite its query
            // through GetPageQueryUrl, then joins scheme, host, an explicit port, path and query.
            string url = this.Request.Url.AbsoluteUri;
            PageBase page = (PageBase)this.Page;
            if (page != null)
            {
                UriBuilder uriBuilder = new UriBuilder(url);
                NameValueCollection query = HttpUtility.ParseQueryString(uriBuilder.Query);
                page.GetPageQueryUrl(query);
                uriBuilder.Query = query.ToString();
                string path = uriBuilder.Path;
                // A path beginning with PathStart loses its first character before it is joined
                // after the port.
                if (path.StartsWith(UrlBuilder.PathStart))
                {
                    path = path.Substring(1);
                }
                url = uriBuilder.Scheme + UrlBuilder.SchemeSeparator + uriBuilder.Host + UrlBuilder.PortSeparator
                    + uriBuilder.Port + path + uriBuilder.Query;
            }
            return url;
        }

        private int GetMaxFavoriteId(StringItemList favorites)
        {
            int maxId = 0;
            foreach (StringItem favorite in favorites)
            {
                // int.Parse throws for a non-numeric Text4; from AddFavorite that failure reaches
                // OnPreRender's catch.
                int id = int.Parse(favorite.Text4);
                if (id > maxId)
                {
                    maxId = id;
                }
            }
            return maxId;
        }

        private void CopyUrlButton_Click(object sender, EventArgs e)
        {
            string Url = this.GetRequestUrl();
            // Double quotes are removed from the URL because it sits inside a double-quoted
            // JavaScript string; the localized title is inserted as it is.
            this.Page.ClientScript.RegisterStartupScript(typeof(Site), "FunFavorite",
                "javascript:OpenAddFavoritetForm(\"" + Res.Site_CopyUrl_Title + "\" , \"icon.png\" ,\"" + Url.Replace("\"", string.Empty) + "\");", true);
        }

        /// <summary>
        /// Toolbar
        /// </summary>
        public ControlCollection PageOperationMenu
        {
            // Controls added here are later wrapped and shown or hidden by
            // RenderPageOperationMenu.
            get { return pageOperation.Controls; }
        }

        public void ShowShowRows()
        {
            if (!thisPageShowRows)
            {
                ShowRowButton ShowRowsItem = new ShowRowButton();
                // Inserted at index 0 so the show-rows button comes first in the operation menu.
                pageOperation.Controls.AddAt(0, ShowRowsItem);
                ShowRowsItem.Visible = true;
            }
            thisPageShowRows = true;
        }

        /// <summary>
        /// RenderPageOperationMenu
        /// </summary>
        private void RenderPageOperationMenu(bool pageHasData)
        {
            bool enabled = false;
            pageOperation.Visible = true;
            ControlCollection controls = this.pageOperation.Controls;
            // At the first visible control the whole collection is wrapped once, an opening <li>
            // literal at index 0 and a closing one at the end, and the loop stops; with no visible
            // control or an anonymous request the container is hidden.
            if (pageHasData && controls.Count > 0)
            {
                for (int i = 0; i < controls.Count; i++)
                {
                    if (controls[i].Visible)
                    {
                        enabled = true;
                        pageOperation.Controls.AddAt(0, new LiteralControl("<li>"));
                        pageOperation.Controls.Add(new LiteralControl("</li>"));
                        break;
                    }
                }
            }
            pageOperation.Visible = enabled;
        }

        public void ShowFilterBlock(bool visible)
        {
            // The hidden field carries "yes" or "no" to the client, where RenderFilterBlock's
            // script reads it.
            hfFilBl.Value = visible ? "yes" : "no";
        }

        public void RenderFilterBlock()
        {
            if (divFilBl.Visible)
                {
                    // The client call is registered only while the filter container is visible;
                    // after ShowFilterBlock(true) it becomes ShowFilterBlock("yes").
                    this.Page.ClientScript.RegisterStartupScript(typeof(Site),
                        "RenderFilterBlock", "ShowFilterBlock(\"" + EncodeScriptArgument(hfFilBl.Value) + "\");", true);
                }
            
        }

        public void ShowFilterBlockControl(bool visible)
        {
            this.divFilBl.Visible = visible;
        }
        #endregion
        private void RenderInfoPanel()
        {
            // Needs an authenticated request and a non-empty message; it then shows when now lies
            // inside the optional From/To window or when login is limited to admins. From null and
            // To tomorrow shows it; To yesterday hides it unless EnableLoginOnlyAdmin is set.
            if (this.Request.IsAuthenticated && !string.IsNullOrEmpty(AppObject.AppInfoMessage)
                && ((AppObject.AppInfoFrom == null || (AppObject.AppInfoFrom != null && AppObject.AppInfoFrom < DateTime.Now))
                && (AppObject.AppInfoTo == null || (AppObject.AppInfoTo != null && AppObject.AppInfoTo > DateTime.Now))
                || BL.Instance.DataParameter.EnableLoginOnlyAdmin))
            {

                // Line breaks become HTML breaks, then the text is localized for the current
                // language before display.
                string s = AppObject.AppInfoMessage.Replace(System.Environment.NewLine, "</br>");
                s = LocalizeString.GetActualLocalize(s);
                this.appInfo.Text = "<label> " + s + "</label> ";
                this.appInfo.Visible = true;
            }
            else { this.appInfo.Visible = false; }
        }

        #region Footer

        internal void HideFooter()
        {
            this.footer.Visible = false;
        }

        internal void HideRightHeader()
        {
            this.rightHeader.Visible = false;
        }

        internal void HideUserFind()
        {
            this.dUserFind.Visible = false;
        }

        internal void HideNavigationTabs()
        {
            // Bottom padding replaces the hidden bottom navigation block.
            this.topContent.Style.Add(HtmlTextWriterStyle.PaddingBottom, "15px");
            this.dBottomNav.Visible = false;
        }
        #endregion

        /// <summary>
        /// Nastavi hodnotu pre valid vsetkym controlom na stranke
        /// </summary>
        private void SetValidForALL()
        {
            // ControlHelper.FindControl searches the cpC content controls for an EntityForm; when
            // none is found nothing happens.
            var cform = ControlHelper.FindControl<Com.SelveDex.Common.Controls.EntityForm>(this.cpC.Controls);
            if (cform != null) { cform.SetValidForAllControls(); }
        }

        /// <summary>
        /// Nastavi URL na ktorej sa nachadza Pomoc pre 'Dynamicku' stranku
        /// </summary>
        /// <param name="helpPageUrl"></param>
        public void SetHelpPageUrl(string helpPageUrl)
        {
            // ShowUserHelp reads this during pre-render, so pages must set it before then.
            this.HelpPageUrl = helpPageUrl;
        }

        /// <summary>
        /// Metoda naplni lHelp viditelnu cast ak je nastavene Id Modelu v ktorom sa nachadza Help DynamicForm
        /// </summary>
        internal void ShowUserHelp()
        {
            // The help literal always starts with the formatted link built from HelpPageUrl and
            // the locale; documentation entries for ModelIdForUserDocumentation follow, and a
            // closing </ul> ends it.
            UserControlCreateMenu createMenu = new UserControlCreateMenu();
            if (this.ModelIdForUserDocumentation != null)
            {
                var models = BL.Instance.UserDocumentation.GetAll().GetByModelId((int)this.ModelIdForUserDocumentation);
                if (models != null && models.Count > 0)
                {
                    for (int i = 0; i < models.Count; i++)
                    {
                        UserDocumentation userDoc = models[i];
                        // Underscores in file names show as spaces, so "User_guide" is displayed
                        // as "User guide".
                        createMenu.AddOnTopLevelA(userDoc.FileName.Replace("_", " "), string.Empty,
                        "?Id=" + userDoc.Id + "\">", true, null, null);
                    }
                }
            }

            this.lHelp.Text = string.Format(SiteScripts.HelpLinkFormat, this.HelpPageUrl, AppObject.ActualLocalize)
              + createMenu.ToString() + "</ul>";            
        }
    }
}
