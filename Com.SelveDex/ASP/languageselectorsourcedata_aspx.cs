/*
 * Builds the control tree for a page that edits a record bound to the Code, Title and Languages
 * data fields, displayed through the Site.Master layout. The constructor computes the page's file
 * dependency list once and keeps it in static fields shared by all instances. FrameworkInitialize
 * then runs the tree builder, which sets page-level settings and registers three content
 * templates. When a template is instantiated into its master placeholder, it calls small builder
 * methods. Each one creates a control, stores it in the matching inherited field, sets its ID and
 * properties, and appends it, with literal markup, in render order. Save clicks go to the
 * inherited bSave_Click handler.
 */
namespace ASP
{
    using Com.SelveDex;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Controls.Dns;
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Handlers;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// IRequiresSessionState gives the page read-write session access. The control fields assigned
    /// below (backToListButton, Code, tCode and the rest) are inherited, so base-class logic works
    /// on the same instances built here.
    /// </summary>
    public class languageselectorsourcedata_aspx : LanguageSelectorSourceData, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Becomes true after the first instance has stored __fileDependencies; later instances
        /// skip rebuilding the list and reuse the shared value.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Wrapped dependency list for the page file, the ScriptsAndStyles control and the master
        /// page, handed to every instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        [DebuggerNonUserCode]
        public languageselectorsourcedata_aspx()
        {
            string[] dependencies;
            base.AppRelativeVirtualPath = "~/LanguageSelectorSourceData.aspx";
            if (!__initialized)
            {
                // The three paths cover every file this page's markup is built from, so each is
                // registered as a dependency of the page.
                dependencies = new string[] { "~/LanguageSelectorSourceData.aspx", "~/Controls/ScriptsAndStyles.ascx", "~/Site.Master" };
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }

        [DebuggerNonUserCode]
        private BackToListButton __BuildControlbackToListButton()
        {
            BackToListButton redirectTitlePanelWeb3;
            BackToListButton backToListButtonCtrl = new BackToListButton();
            // The instance is stored in the inherited field before configuration, so the base
            // class and this method work on one button; TemplateControl ties it to this page.
            this.backToListButton = backToListButtonCtrl;
            redirectTitlePanelWeb3 = backToListButtonCtrl;
            redirectTitlePanelWeb3.TemplateControl = this;
            backToListButton.ID = "backToListButton";
            return redirectTitlePanelWeb3;
        }

        [DebuggerNonUserCode]
        private SaveButton __BuildControlsaveButton()
        {
            SaveButton saveButton;
            EventHandler handler;
            SaveButton saveButtonCtrl = new SaveButton();
            this.saveButton = saveButtonCtrl;
            saveButton = saveButtonCtrl;
            saveButton.TemplateControl = this;
            this.saveButton.ID = "saveButton";
            handler = new EventHandler(this.bSave_Click);
            // Removing the handler before adding it keeps bSave_Click attached exactly once, even
            // if this build step runs again for the same button.
            saveButton.Click -= handler;
            saveButton.Click += handler;
            return saveButton;
        }

        [DebuggerNonUserCode]
        private void __BuildControlContent4(Control __ctrl)
        {
            // Fills the cpTb placeholder with the back-to-list button, then the save button.
            // AddParsedSubObject appends children, so call order is render order.
            IParserAccessor __parser = (IParserAccessor) __ctrl;
            __parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            BackToListButton backToListButton = this.__BuildControlbackToListButton();
            __parser.AddParsedSubObject(backToListButton);
            __parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            SaveButton saveButton = this.__BuildControlsaveButton();
            __parser.AddParsedSubObject(saveButton);
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        [DebuggerNonUserCode]
        private DnContentPage __BuildControldnContentPage()
        {
            DnContentPage contentPageCtrl = new DnContentPage();
            this.dnContentPage = contentPageCtrl;
            DnContentPage contentPage = contentPageCtrl;
            contentPage.TemplateControl = this;
            this.dnContentPage.ID = "dnContentPage";
            // Both display switches are turned on; what each one shows is decided inside
            // DnContentPage.
            contentPage.ShowSeznam = true;
            contentPage.ShowDetail = true;
            return contentPage;
        }

        [DebuggerNonUserCode]
        private DnContentPageDesign __BuildControldnPageDesign()
        {
            DnContentPageDesign pageDesignCtrl = new DnContentPageDesign();
            this.dnPageDesign = pageDesignCtrl;
            DnContentPageDesign pageDesign = pageDesignCtrl;
            pageDesign.TemplateControl = this;
            this.dnPageDesign.ID = "dnPageDesign";
            return pageDesign;
        }

        [DebuggerNonUserCode]
        private Localize __BuildControlLocalize2()
        {
            Localize localize;
            Localize localizeCtrl = new Localize();
            this.Localize2 = localizeCtrl;
            localize = localizeCtrl;
            this.Localize2.ID = "Localize2";
            localize.Text = "Úprava webpartu";
            // Overwrites the inline text with the local resource. If the lookup returns null,
            // Convert.ToString yields an empty string, so the inline text never survives this
            // line.
            localize.Text = Convert.ToString(this.GetLocalResourceObject("dnWebPart.Text"), CultureInfo.CurrentCulture);
            return localize;
        }

        [DebuggerNonUserCode]
        private HtmlAnchor __BuildControldnWebPart()
        {
            HtmlAnchor dnWebPartCtrl = new HtmlAnchor();
            this.dnWebPart = dnWebPartCtrl;
            HtmlAnchor dnWebPart = dnWebPartCtrl;
            dnWebPart.TemplateControl = this;
            dnWebPart.HRef = "ContentPageDesign.aspx";
            dnWebPart.ID = "dnWebPart";
            // The Localize becomes the anchor's only child, so its resource text is the visible
            // text of the link to ContentPageDesign.aspx.
            Localize __ctrl = this.__BuildControlLocalize2();
            ((IParserAccessor) dnWebPart).AddParsedSubObject(__ctrl);
            return dnWebPart;
        }

        [DebuggerNonUserCode]
        private void __BuildControlContent1(Control __ctrl)
        {
            IParserAccessor __parser = (IParserAccessor) __ctrl;
            __parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            DnContentPage dnContentPage = this.__BuildControldnContentPage();
            __parser.AddParsedSubObject(dnContentPage);
            __parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            DnContentPageDesign dnPageDesign = this.__BuildControldnPageDesign();
            __parser.AddParsedSubObject(dnPageDesign);
            // Besides whitespace, this literal renders a ">" character between the page design
            // control and the link.
            __parser.AddParsedSubObject(new LiteralControl("\r\n    > "));
            HtmlAnchor dnWebPart = this.__BuildControldnWebPart();
            __parser.AddParsedSubObject(dnWebPart);
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        [DebuggerNonUserCode]
        private TitleItem __BuildControltCode()
        {
            // Label for the Code input. Its Mandatory flag matches the Code item's flag, and each
            // label/input pair below keeps the two flags in step.
            TitleItem tCodeCtrl = new TitleItem("og:TitleItem");
            this.tCode = tCodeCtrl;
            TitleItem tCode = tCodeCtrl;
            tCode.TemplateControl = this;
            this.tCode.ID = "tCode";
            tCode.Text = "Kód";
            tCode.Mandatory = true;
            // Replaces the inline label with the local resource value, using the same
            // null-to-empty conversion as the other resource lookups.
            tCode.Text = Convert.ToString(this.GetLocalResourceObject("tCode.Text"), CultureInfo.CurrentCulture);
            return tCode;
        }

        [DebuggerNonUserCode]
        private TextItem __BuildControlCode()
        {
            TextItem CodeCtrl = new TextItem();
            this.Code = CodeCtrl;
            TextItem Code = CodeCtrl;
            Code.TemplateControl = this;
            this.Code.ID = "Code";
            // Binds the input to the Code data field. MaxLength is 0x32, which is 50, against 150
            // for cTitle; the Languages input sets none.
            Code.DataField = "Code";
            Code.Mandatory = true;
            Code.MaxLength = 0x32;
            return Code;
        }

        [DebuggerNonUserCode]
        private TitleItem __BuildControltTitle()
        {
            TitleItem tTitleCtrl = new TitleItem("og:TitleItem");
            this.tTitle = tTitleCtrl;
            TitleItem tTitle = tTitleCtrl;
            tTitle.TemplateControl = this;
            this.tTitle.ID = "tTitle";
            tTitle.Text = "Nadpis";
            tTitle.Mandatory = false;
            tTitle.Text = Convert.ToString(this.GetLocalResourceObject("tTitle.Text"), CultureInfo.CurrentCulture);
            return tTitle;
        }

        [DebuggerNonUserCode]
        private TextItem __BuildControlcTitle()
        {
            TextItem cTitleCtrl = new TextItem();
            this.cTitle = cTitleCtrl;
            TextItem cTitle = cTitleCtrl;
            cTitle.TemplateControl = this;
            this.cTitle.ID = "cTitle";
            cTitle.DataField = "Title";
            cTitle.Mandatory = false;
            cTitle.MaxLength = 150;
            return cTitle;
        }

        [DebuggerNonUserCode]
        private TitleItem __BuildControltLanguages()
        {
            TitleItem tLanguagesCtrl = new TitleItem("og:TitleItem");
            this.tLanguages = tLanguagesCtrl;
            TitleItem tLanguages = tLanguagesCtrl;
            tLanguages.TemplateControl = this;
            this.tLanguages.ID = "tLanguages";
            tLanguages.Text = "Seznam jazyků";
            tLanguages.Mandatory = false;
            // The inline help text is set here but replaced two lines below by the local resource,
            // just as Text is.
            tLanguages.Help = "Nápověda|Zadejte seznam kódů jakyků oddělených středníkem.";
            tLanguages.Text = Convert.ToString(this.GetLocalResourceObject("tLanguages.Text"), CultureInfo.CurrentCulture);
            tLanguages.Help = Convert.ToString(this.GetLocalResourceObject("tLanguages.Help"), CultureInfo.CurrentCulture);
            return tLanguages;
        }

        [DebuggerNonUserCode]
        private TextItem __BuildControlLanguages()
        {
            TextItem LanguagesCtrl = new TextItem();
            this.Languages = LanguagesCtrl;
            TextItem Languages = LanguagesCtrl;
            Languages.TemplateControl = this;
            this.Languages.ID = "Languages";
            // Unlike Code and cTitle, this input sets no MaxLength, so whatever default TextItem
            // has applies.
            Languages.DataField = "Languages";
            Languages.Mandatory = false;
            return Languages;
        }

        [DebuggerNonUserCode]
        private void __BuildControlContent2(Control __ctrl)
        {
            IParserAccessor __parser = (IParserAccessor) __ctrl;
            // Fills cpC with a three-row table. In each row the TitleItem sits directly inside
            // <tr> with no literal <td> around it, while each TextItem is wrapped in a literal
            // <td>. Moving a builder call therefore also requires moving the literals around it.
            __parser.AddParsedSubObject(new LiteralControl("\r\n\r\n    <div class=\"block\">\r\n    <table>\r\n        <tr>\r\n            "));
            TitleItem tCode = this.__BuildControltCode();
            __parser.AddParsedSubObject(tCode);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            <td>\r\n                "));
            TextItem Code = this.__BuildControlCode();
            __parser.AddParsedSubObject(Code);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            TitleItem tTitle = this.__BuildControltTitle();
            __parser.AddParsedSubObject(tTitle);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            <td>\r\n                "));
            TextItem cTitle = this.__BuildControlcTitle();
            __parser.AddParsedSubObject(cTitle);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            TitleItem tLanguages = this.__BuildControltLanguages();
            __parser.AddParsedSubObject(tLanguages);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            <td>\r\n                "));
            TextItem Languages = this.__BuildControlLanguages();
            __parser.AddParsedSubObject(Languages);
            __parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    </div>\r\n\r\n"));
        }

        [DebuggerNonUserCode]
        private void __BuildControlTree(languageselectorsourcedata_aspx __ctrl)
        {
            IParserAccessor __parser = (IParserAccessor) __ctrl;
            // The inline title is replaced by the pageTitle resource at the end of this method.
            __ctrl.Title = "Úprava webpartu Výběr jazyka";
            __ctrl.HelpPageUrl = "LanguageSelectorSourceData";
            // MasterPageFile and Theme are set during FrameworkInitialize, before PreInit; Page
            // rejects a MasterPageFile change made after PreInit.
            __ctrl.MasterPageFile = "~/Site.Master";
            __ctrl.Theme = "Theme_Black";
            // Runs before any GetLocalResourceObject call in this method, so an inherited override
            // that sets the thread culture affects the resource strings chosen below.
            this.InitializeCulture();
            // Each key must equal a ContentPlaceHolder ID in Site.Master for its template to be
            // placed: cpTb gets the buttons, cpDn the navigation controls, and cpC the edit form.
            this.AddContentTemplate("cpTb", new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("cpC", new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControlContent2)));
            __parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
            __ctrl.Title = Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The base initialization runs first. The control tree and template registrations come
            // next, and the shared dependency list is attached to this instance last.
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }

        [DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            // Returns a fixed value; ASP.NET uses a page's type hash code when checking view state
            // against this page type.
            return 634312747;
        }

        [DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            // Adds nothing to the base request handling; it only forwards the context.
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Casts the request's profile object, so the cast throws InvalidCastException if
        /// Context.Profile is some other type.
        /// </summary>
        protected DefaultProfile Profile =>
            ((DefaultProfile) this.Context.Profile);

        /// <summary>
        /// Same cast pattern for the HTTP application instance, which must be a global_asax for the
        /// cast to succeed.
        /// </summary>
        protected global_asax ApplicationInstance =>
            ((global_asax) this.Context.ApplicationInstance);
    }
}
