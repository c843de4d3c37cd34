/*
 * Builds the control tree of a detail page for editing one message-loc record: page settings,
 * three content templates for the master page, and an entity form whose fields bind to data
 * columns. FrameworkInitialize calls BuildControlTree, which registers the toolbar, navigation and
 * main-content templates under placeholder IDs, and each template calls Build* helpers when it is
 * instantiated. Each Build* helper creates a control, stores it in the field of the same name,
 * configures it and returns it, and the caller adds it between literal markup, so the order of
 * AddParsedSubObject calls is the rendered order. File dependencies are computed once and kept in
 * static fields shared by every instance.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using Com.SelveDex;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls.Dns;

namespace ASP
{
    public class messagelocdetail_aspx : MessageLocDetail, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Shared by the back-to-list link and the navigate-back URL of save and delete, so all
        /// three return to the same list page.
        /// </summary>
        private const string ListUrl = "MessageLocs.aspx";

        /// <summary>
        /// Static, so only the first constructed instance builds the dependency list; later
        /// instances reuse fileDependencies.
        /// </summary>
        private static bool initialized;
        private static object fileDependencies;

        public messagelocdetail_aspx()
        {
            AppRelativeVirtualPath = "~/MessageLocDetail.aspx";
            if (!initialized)
            {
                // The page file, the scripts-and-styles user control and the master page are
                // registered as files this page depends on.
                string[] dependencies = new string[]
                {
                    "~/MessageLocDetail.aspx",
                    "~/Controls/ScriptsAndStyles.ascx",
                    "~/Site.Master"
                };
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
        }

        /// <summary>
        /// Direct cast: if the current profile is not a DefaultProfile this getter throws
        /// InvalidCastException.
        /// </summary>
        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        /// <summary>
        /// Wraps raw text in a LiteralControl so whitespace and table markup render exactly in
        /// place between server controls.
        /// </summary>
        private static void AddLiteral(IParserAccessor parser, string text)
        {
            parser.AddParsedSubObject(new LiteralControl(text));
        }

        /// <summary>
        /// Looks up a page-local resource by key and converts it to a string in the current
        /// culture; a null resource value becomes an empty string through Convert.ToString.
        /// </summary>
        private string LocalText(string resourceKey)
        {
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The field is assigned before configuration, so code holding backToListButton sees the
        /// same instance that is added to the toolbar.
        /// </summary>
        private BackToListButton BuildBackToListButton()
        {
            BackToListButton button = new BackToListButton();
            backToListButton = button;
            button.TemplateControl = this;
            button.ID = "backToListButton";
            button.NavigateUrl = ListUrl;
            return button;
        }

        private NewButton BuildNewButton()
        {
            NewButton button = new NewButton();
            newButton = button;
            button.TemplateControl = this;
            button.ID = "newButton";
            // Points back at this same page, and with AddIdToUrl off the link carries no record
            // id.
            button.NavigateUrl = "MessageLocDetail.aspx";
            button.AddIdToUrl = false;
            return button;
        }

        private SaveButton BuildSaveButton()
        {
            SaveButton button = new SaveButton();
            saveButton = button;
            button.TemplateControl = this;
            button.ID = "saveButton";
            button.NavigateBackUrl = ListUrl;
            return button;
        }

        private DeleteButton BuildDeleteButton()
        {
            DeleteButton button = new DeleteButton();
            deleteButton = button;
            button.TemplateControl = this;
            button.ID = "deleteButton";
            button.NavigateBackUrl = ListUrl;
            return button;
        }

        /// <summary>
        /// Toolbar order is back, new, save, delete, each separated by a newline literal.
        /// </summary>
        private void BuildToolbarContent(Control container)
        {
            IParserAccessor parser = container;
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildBackToListButton());
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildNewButton());
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildSaveButton());
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildDeleteButton());
            AddLiteral(parser, "\r\n");
        }

        private DnModel BuildDnModel()
        {
            DnModel navigation = new DnModel();
            dnModel = navigation;
            navigation.TemplateControl = this;
            navigation.ID = "dnModel";
            navigation.ShowSeznam = true;
            navigation.ShowDetail = true;
            // Only the model navigation sets ShowDetailNew; dnMessageLoc leaves it at its default.
            navigation.ShowDetailNew = false;
            return navigation;
        }

        private DnMessageLoc BuildDnMessageLoc()
        {
            DnMessageLoc navigation = new DnMessageLoc();
            dnMessageLoc = navigation;
            navigation.TemplateControl = this;
            navigation.ID = "dnMessageLoc";
            navigation.ShowSeznam = true;
            navigation.ShowDetail = true;
            return navigation;
        }

        private void BuildNavigationContent(Control container)
        {
            IParserAccessor parser = container;
            AddLiteral(parser, "\r\n    ");
            parser.AddParsedSubObject(BuildDnModel());
            AddLiteral(parser, "\r\n    ");
            parser.AddParsedSubObject(BuildDnMessageLoc());
            AddLiteral(parser, "\r\n");
        }

        private TitleItem BuildModelNameTitle()
        {
            // Title labels are created with the tag name passed in, unlike the field items, which
            // use parameterless constructors.
            TitleItem title = new TitleItem("og:TitleItem");
            tModelName = title;
            title.ID = "tModelName";
            // This literal is overwritten on the next line by the localized text, so changing the
            // visible label means editing the resource, not this string.
            title.Text = "Model";
            title.Text = LocalText("tModelName.Text");
            return title;
        }

        private DropDownItem BuildModelId()
        {
            DropDownItem item = new DropDownItem();
            ModelId = item;
            item.ID = "ModelId";
            item.DataField = "ModelId";
            // ModelId is explicitly optional, while Code and Message are mandatory and LanguageId
            // leaves Mandatory at its default.
            item.Mandatory = false;
            return item;
        }

        private TitleItem BuildCodeTitle()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tCode = title;
            title.ID = "tCode";
            title.Text = "Kód";
            // Marks the label as mandatory to match the Code field below, which is also Mandatory.
            title.Mandatory = true;
            title.Text = LocalText("tCode.Text");
            return title;
        }

        private TextItem BuildCode()
        {
            TextItem item = new TextItem();
            Code = item;
            item.ID = "Code";
            item.DataField = "Code";
            item.Mandatory = true;
            // Caps Code input at 50 characters.
            item.MaxLength = 50;
            return item;
        }

        private TitleItem BuildLanguageTitle()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tLanduageId = title;
            title.ID = "tLanduageId";
            title.Text = "Jazyk";
            title.Text = LocalText("tLanduageId.Text");
            return title;
        }

        private DropDownItem BuildLanguageId()
        {
            DropDownItem item = new DropDownItem();
            LanguageId = item;
            item.ID = "LanguageId";
            item.DataField = "LanguageId";
            return item;
        }

        private TitleItem BuildMessageTitle()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tMessage = title;
            title.ID = "tMessage";
            title.Text = "Hlášení";
            title.Mandatory = true;
            title.Text = LocalText("tMessage.Text");
            return title;
        }

        private TextItem BuildMessage()
        {
            TextItem item = new TextItem();
            Message = item;
            item.ID = "Message";
            item.DataField = "Message";
            // Message and Note are multi-row inputs of 5 rows each; Code is single-line.
            item.Rows = 5;
            item.Mandatory = true;
            return item;
        }

        private TitleItem BuildNoteTitle()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tNote = title;
            title.ID = "tNote";
            title.Text = "Poznámka";
            title.Text = LocalText("tNote.Text");
            return title;
        }

        private TextItem BuildNote()
        {
            TextItem item = new TextItem();
            Note = item;
            item.ID = "Note";
            item.DataField = "Note";
            item.Rows = 5;
            return item;
        }

        private GroupItem BuildGroupItem1()
        {
            GroupItem group = new GroupItem();
            GroupItem1 = group;
            // The skin is applied before the properties below are set, so the explicit ID and
            // Title values take precedence over it.
            group.ApplyStyleSheetSkin(this);
            group.ID = "GroupItem1";
            group.Title = "Základní vlastnosti";

            // rowStart closes the title cell and opens a value cell spanning three columns;
            // rowBreak closes the value cell and row and opens the next row. With five title/field
            // pairs, the opening literal starts row one, four rowBreaks give rows two to five, and
            // the final literal closes row five.
            const string rowStart = "\r\n                <td colspan=\"3\">\r\n                    ";
            const string rowBreak = "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                ";

            IParserAccessor parser = group;
            AddLiteral(parser, "\r\n            <tr>\r\n                ");
            parser.AddParsedSubObject(BuildModelNameTitle());
            AddLiteral(parser, rowStart);
            parser.AddParsedSubObject(BuildModelId());
            AddLiteral(parser, rowBreak);
            parser.AddParsedSubObject(BuildCodeTitle());
            AddLiteral(parser, rowStart);
            parser.AddParsedSubObject(BuildCode());
            AddLiteral(parser, rowBreak);
            parser.AddParsedSubObject(BuildLanguageTitle());
            AddLiteral(parser, rowStart);
            parser.AddParsedSubObject(BuildLanguageId());
            AddLiteral(parser, rowBreak);
            parser.AddParsedSubObject(BuildMessageTitle());
            AddLiteral(parser, rowStart);
            parser.AddParsedSubObject(BuildMessage());
            AddLiteral(parser, rowBreak);
            parser.AddParsedSubObject(BuildNoteTitle());
            AddLiteral(parser, rowStart);
            parser.AddParsedSubObject(BuildNote());
            AddLiteral(parser, "\r\n                </td>\r\n            </tr>\r\n        ");

            // Replaces the literal group title set above with the localized one, done after the
            // children are added.
            group.Title = LocalText("GroupItem1.Title");
            return group;
        }

        private AuditItem BuildAuditItemUC1()
        {
            AuditItem item = new AuditItem();
            AuditItemUC1 = item;
            item.ID = "AuditItemUC1";
            // Hides the delete row of the audit block on this page.
            item.ShowDeleteRow = false;
            return item;
        }

        private EntityForm BuildEntityForm()
        {
            EntityForm form = new EntityForm();
            entityForm = form;
            form.TemplateControl = this;
            form.ApplyStyleSheetSkin(this);
            form.ID = "entityForm";
            // Id is the single key column the form uses to identify the bound record.
            form.DataKeyNames = new string[] { "Id" };

            IParserAccessor parser = form;
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildGroupItem1());
            AddLiteral(parser, "\r\n\r\n        ");
            parser.AddParsedSubObject(BuildAuditItemUC1());
            AddLiteral(parser, "\r\n    ");

            // Handlers for creating the business layer, entity and filter and for binding and
            // saving, attached after the child controls are added.
            form.CreateBL += entityForm_CreateBL;
            form.CreateEntity += entityForm_CreateEntity;
            form.CreateFilter += entityForm_CreateFilter;
            form.BeforeBinding += entityForm_BeforeBinding;
            form.AfterBinding += entityForm_AfterBinding;
            form.AfterSave += entityForm_AfterSave;
            return form;
        }

        private void BuildMainContent(Control container)
        {
            IParserAccessor parser = container;
            AddLiteral(parser, "\r\n\r\n    ");
            parser.AddParsedSubObject(BuildEntityForm());
            AddLiteral(parser, "\r\n\r\n");
        }

        /// <summary>
        /// Page properties and the master page are set before content templates are registered,
        /// since the templates fill placeholders of that master.
        /// </summary>
        private void BuildControlTree(messagelocdetail_aspx page)
        {
            page.Title = "Hlášení";
            page.HelpPageUrl = "MessageLocDetail";
            page.MasterPageFile = "~/Site.Master";
            page.Theme = "Theme_Black";
            // Called before any LocalText lookup so the resource strings below resolve in the
            // request's culture.
            InitializeCulture();

            // Each template is keyed by a placeholder ID of the master page; the builder runs only
            // when that placeholder instantiates the template.
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbarContent));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildNavigationContent));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildMainContent));

            IParserAccessor parser = page;
            // Three bare newline literals are the only direct children of the page itself; all
            // visible content comes through the templates.
            AddLiteral(parser, "\r\n");
            AddLiteral(parser, "\r\n");
            AddLiteral(parser, "\r\n");

            // Overwrites the literal title set at the top with the localized page title.
            page.Title = LocalText("pageTitle.Title");
        }

        /// <summary>
        /// The base initialization runs first, then the tree is built, then the shared dependency
        /// list is attached to this instance.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
        }

        /// <summary>
        /// Returns a fixed constant, the same for every instance of this page type.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return -1846693408;
        }

        /// <summary>
        /// Forwards the request unchanged to the base page pipeline.
        /// </summary>
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
