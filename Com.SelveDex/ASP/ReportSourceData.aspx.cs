/*
 * Builds the control tree for "~/ReportSourceData.aspx" in code. FrameworkInitialize runs the base
 * setup and then BuildControlTree. That method sets the help page, master page and theme, then
 * registers three templates: toolbar buttons for "cpTb", navigation links for "cpDn" and a table
 * form for "cpC". Each Create method builds one control and stores it in a field inherited from
 * the base class, so the base code can reach it. It then sets TemplateControl and ID and returns
 * the control to its container, in the order it renders. Label and title texts come from local
 * resources through GetLocalText.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;

namespace ASP
{
    /// <summary>
    /// Page class for editing a report's data source. Its control tree is built in code and hooked
    /// to the fields and handlers of the SelveDex base class.
    /// </summary>
    public class reportsourcedata_aspx : Com.SelveDex.ReportSourceData, IRequiresSessionState, IHttpHandler
    {
        public reportsourcedata_aspx()
        {
            // GetLocalText looks up local resources, and those lookups depend on this path, so it
            // is set in the constructor before any control is built.
            AppRelativeVirtualPath = "~/ReportSourceData.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The base initialization must finish before the templates and the resource-based
            // title are set up.
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            ((PageBase)this).HelpPageUrl = "ReportSourceData";
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            InitializeCulture();
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbar));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildNavigation));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildContent));
            IParserAccessor parser = this;
            // These whitespace literals go to the page itself, not to any placeholder.
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            // The title is set last, after InitializeCulture, so the resource is read in the
            // page's culture.
            Title = GetLocalText("pageTitle.Title");
        }

        private string GetLocalText(string resourceKey)
        {
            // Convert.ToString turns a null resource object into an empty string, so the callers
            // never get null.
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        private void BuildToolbar(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            // Adding order is render order: the back-to-list button comes first, then save.
            parser.AddParsedSubObject(CreateBackToListButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(CreateSaveButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private BackToListButton CreateBackToListButton()
        {
            BackToListButton button = new BackToListButton();
            // The field is assigned before the button is returned, so the base class can use it
            // once the template has run.
            backToListButton = button;
            ((Control)button).TemplateControl = this;
            ((Control)button).ID = "backToListButton";
            return button;
        }

        private SaveButton CreateSaveButton()
        {
            SaveButton button = new SaveButton();
            saveButton = button;
            ((Control)button).TemplateControl = this;
            ((Control)button).ID = "saveButton";
            ((ToolbarButton)button).Click += bSave_Click;
            return button;
        }

        private void BuildNavigation(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(CreateContentPage());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(CreatePageDesign());
            // The literal "> " renders as separator text between the page-design control and the
            // web-part link.
            parser.AddParsedSubObject(new LiteralControl("\r\n    > "));
            parser.AddParsedSubObject(CreateWebPartLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private DnContentPage CreateContentPage()
        {
            DnContentPage page = new DnContentPage();
            dnContentPage = page;
            ((Control)page).TemplateControl = this;
            ((Control)page).ID = "dnContentPage";
            // Both flags are set to true on this instance; DnContentPageDesign is created with no
            // extra properties.
            page.ShowSeznam = true;
            page.ShowDetail = true;
            return page;
        }

        private DnContentPageDesign CreatePageDesign()
        {
            DnContentPageDesign design = new DnContentPageDesign();
            dnPageDesign = design;
            ((Control)design).TemplateControl = this;
            ((Control)design).ID = "dnPageDesign";
            return design;
        }

        private Localize CreateWebPartText()
        {
            Localize text = new Localize();
            Localize2 = text;
            text.ID = "Localize2";
            text.Text = GetLocalText("dnWebPart.Text");
            return text;
        }

        private HtmlAnchor CreateWebPartLink()
        {
            HtmlAnchor link = new HtmlAnchor();
            dnWebPart = link;
            link.TemplateControl = this;
            // The link always points to ContentPageDesign.aspx relative to this page; no query
            // string is added.
            link.HRef = "ContentPageDesign.aspx";
            link.ID = "dnWebPart";
            IParserAccessor parser = link;
            // The Localize control becomes the anchor's only child, so the link text is the
            // "dnWebPart.Text" resource.
            parser.AddParsedSubObject(CreateWebPartText());
            return link;
        }

        private void BuildContent(Control container)
        {
            IParserAccessor parser = container;
            // Each row opens with <tr> and places a title control before the <td> that wraps its
            // input, giving a two-column form of Code, Title, Report and Text.
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n    <div class=\"block\">\r\n    <table>\r\n        <tr>\r\n            "));
            parser.AddParsedSubObject(CreateCodeTitle());
            parser.AddParsedSubObject(new LiteralControl("\r\n            <td>\r\n                "));
            parser.AddParsedSubObject(CreateCode());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            parser.AddParsedSubObject(CreateTitleTitle());
            parser.AddParsedSubObject(new LiteralControl("\r\n            <td>\r\n                "));
            parser.AddParsedSubObject(CreateTitle());
            // The empty row spanning both columns separates the Code and Title rows from the
            // Report and Text rows.
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n\r\n\r\n        <tr>\r\n            <td colspan=\"2\">&nbsp;</td>\r\n        </tr>\r\n\r\n\r\n       <tr>\r\n            "));
            parser.AddParsedSubObject(CreateReportTitle());
            parser.AddParsedSubObject(new LiteralControl("\r\n            <td>\r\n                "));
            parser.AddParsedSubObject(CreateReportList());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            parser.AddParsedSubObject(CreateTextTitle());
            parser.AddParsedSubObject(new LiteralControl("\r\n            <td>\r\n                "));
            parser.AddParsedSubObject(CreateText());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    </div>\r\n\r\n"));
        }

        private TitleItem CreateCodeTitle()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tCode = title;
            ((Control)title).TemplateControl = this;
            ((Control)title).ID = "tCode";
            // The title's Mandatory flag matches the input it labels: true for Code and false for
            // Title.
            title.Mandatory = true;
            title.Text = GetLocalText("tCode.Text");
            return title;
        }

        private TextItem CreateCode()
        {
            TextItem item = new TextItem();
            Code = item;
            ((Control)item).TemplateControl = this;
            ((Control)item).ID = "Code";
            ((ItemBase)item).DataField = "Code";
            ((ItemBase)item).Mandatory = true;
            // Input is limited to 50 characters for Code; cTitle allows 150.
            item.MaxLength = 50;
            return item;
        }

        private TitleItem CreateTitleTitle()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tTitle = title;
            ((Control)title).TemplateControl = this;
            ((Control)title).ID = "tTitle";
            title.Mandatory = false;
            title.Text = GetLocalText("tTitle.Text");
            return title;
        }

        private TextItem CreateTitle()
        {
            TextItem item = new TextItem();
            cTitle = item;
            ((Control)item).TemplateControl = this;
            ((Control)item).ID = "cTitle";
            ((ItemBase)item).DataField = "Title";
            ((ItemBase)item).Mandatory = false;
            item.MaxLength = 150;
            return item;
        }

        private TitleItem CreateReportTitle()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tReportId = title;
            ((Control)title).TemplateControl = this;
            ((Control)title).ID = "tReportId";
            // tReportId and tText leave Mandatory unset, unlike tCode and tTitle.
            title.Text = GetLocalText("tReportId.Text");
            return title;
        }

        private DropDownItem CreateReportList()
        {
            DropDownItem item = new DropDownItem();
            ddlReportId = item;
            ((Control)item).TemplateControl = this;
            ((Control)item).ID = "ddlReportId";
            // The list offers an empty row while also being mandatory, so the user sees a blank
            // choice but still has to pick a report.
            item.AddNullRow = true;
            ((ItemBase)item).Mandatory = true;
            return item;
        }

        private TitleItem CreateTextTitle()
        {
            TitleItem title = new TitleItem("og:TitleItem");
            tText = title;
            ((Control)title).TemplateControl = this;
            ((Control)title).ID = "tText";
            title.Text = GetLocalText("tText.Text");
            return title;
        }

        private TextItem CreateText()
        {
            TextItem item = new TextItem();
            Text = item;
            ((Control)item).TemplateControl = this;
            ((Control)item).ID = "Text";
            // Rows is 5 for a multi-line box, and no MaxLength is set, unlike Code and cTitle.
            item.Rows = 5;
            return item;
        }
    }
}
