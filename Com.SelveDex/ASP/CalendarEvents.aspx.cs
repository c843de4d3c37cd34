/*
 * Builds the control tree of the calendar events page in code rather than from markup. During
 * framework initialization it sets page-level properties, registers three template builders for
 * master page placeholders and sets the localized title. Each Build method creates one control,
 * stores it in an inherited field, sets its ID and properties, and returns it. The caller attaches
 * it through IParserAccessor.AddParsedSubObject, with LiteralControl instances carrying the
 * whitespace and table markup between controls. Placeholder content is built only when the master
 * page instantiates each template, so the control fields are assigned at that point, not during
 * BuildPage.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls.UIs;


namespace ASP {
    public class calendarevents_aspx : Com.SelveDex.CalendarEvents, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the calendar page bound to its virtual path.
        /// </summary>
        public calendarevents_aspx() {
            // Local resources are looked up by the page's virtual path, so LocalText depends on
            // this value matching the page's resource file.
            AppRelativeVirtualPath = "~/CalendarEvents.aspx";
        }

        /// <summary>
        /// Builds the page layout.
        /// </summary>
        protected override void FrameworkInitialize() {
            // The base initialization runs first so the page is ready before BuildPage sets the
            // master page, theme and templates.
            base.FrameworkInitialize();
            BuildPage();
        }

        /// <summary>
        /// Sets the page properties and registers the content of the master page placeholders.
        /// </summary>
        private void BuildPage() {
            HelpPageUrl = "CalendarEvents";
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            // Called before any LocalText call, so a culture set here applies to the title and
            // button texts.
            InitializeCulture();

            // Each builder runs later, when the master page's content placeholder with the
            // matching ID instantiates it, and IDs not present in Site.Master would leave that
            // content unused.
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbarContent));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildScriptContent));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildMainContent));

            IParserAccessor page = this;
            AddText(page, "\r\n");
            AddText(page, "\r\n");
            AddText(page, "\r\n");

            Title = LocalText("pageTitle.Title");
        }

        /// <summary>
        /// Fills the toolbar placeholder.
        /// </summary>
        /// <param name="container">The placeholder container.</param>
        private void BuildToolbarContent(Control container) {
            IParserAccessor parent = container;
            AddText(parent, "\r\n        ");
            // Controls render in the order they are added, so this sequence is the toolbar's
            // left-to-right order.
            parent.AddParsedSubObject(BuildBackToDatas());
            AddText(parent, "\r\n        ");
            parent.AddParsedSubObject(BuildCalendarButton());
            AddText(parent, "\r\n        ");
            parent.AddParsedSubObject(BuildTimeLineButton());
            AddText(parent, "\r\n        ");
            parent.AddParsedSubObject(BuildActualizeCalendar());
            AddText(parent, "\r\n");
        }

        /// <summary>
        /// Fills the script placeholder.
        /// </summary>
        /// <param name="container">The placeholder container.</param>
        private void BuildScriptContent(Control container) {
            IParserAccessor parent = container;
            AddText(parent, "\r\n\r\n    ");
            parent.AddParsedSubObject(BuildScriptLiteral());
            AddText(parent, "\r\n\r\n");
        }

        /// <summary>
        /// Fills the main content placeholder.
        /// </summary>
        /// <param name="container">The placeholder container.</param>
        private void BuildMainContent(Control container) {
            IParserAccessor parent = container;
            AddText(parent, "\r\n\r\n    ");
            parent.AddParsedSubObject(BuildGroup());
            AddText(parent, "\r\n\r\n");
        }

        private BackToListButton BuildBackToDatas() {
            BackToListButton button = new BackToListButton();
            // Assigning the inherited field before returning lets other page code use this
            // instance directly instead of searching the tree by ID.
            backToDatas = button;
            button.TemplateControl = this;
            button.ID = "backToDatas";
            button.NavigateUrl = "Datas.aspx";
            button.Text = LocalText("backToDatas.Text");
            return button;
        }

        private ToolbarButton BuildCalendarButton() {
            ToolbarButton button = new ToolbarButton();
            bCalendar = button;
            button.TemplateControl = this;
            button.ID = "bCalendar";
            button.ImageUrl = "images/system/calendar.png";
            button.Text = LocalText("bCalendar.Text");
            // Clicks are routed to a handler defined outside this class.
            button.Click += new EventHandler(bCalendar_Click);
            return button;
        }

        private ToolbarButton BuildTimeLineButton() {
            ToolbarButton button = new ToolbarButton();
            bTimeLine = button;
            button.TemplateControl = this;
            button.ID = "bTimeLine";
            button.ImageUrl = "images/system/timeline.png";
            // Starts hidden, unlike the calendar button.
            button.Visible = false;
            button.Text = LocalText("bTimeLine.Text");
            button.Click += new EventHandler(bTimeLine_Click);
            return button;
        }

        private ReloadGridButton BuildActualizeCalendar() {
            ReloadGridButton button = new ReloadGridButton();
            actualizeCalendar = button;
            button.TemplateControl = this;
            button.ID = "actualizeCalendar";
            button.Text = LocalText("actualizeCalendar.Text");
            return button;
        }

        private Literal BuildScriptLiteral() {
            Literal literal = new Literal();
            dnLit = literal;
            literal.TemplateControl = this;
            literal.ID = "dnLit";
            // With view state off, the literal's text is not restored on postback and must be set
            // again on each request.
            literal.EnableViewState = false;
            return literal;
        }

        private Panel BuildSidePanel() {
            Panel panel = new Panel();
            pCL = panel;
            // Applies the skin from the page theme, Theme_Black, to the panel. The calendar and
            // timeline get neither a skin nor a TemplateControl.
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pCL";
            panel.CssClass = "calcl";
            return panel;
        }

        private UICalendar BuildCalendar() {
            UICalendar calendar = new UICalendar();
            uiCalendar = calendar;
            calendar.ID = "uiCalendar";
            return calendar;
        }

        private UITimeLine BuildTimeLine() {
            UITimeLine timeLine = new UITimeLine();
            uiTimeLine = timeLine;
            timeLine.ID = "uiTimeLine";
            return timeLine;
        }

        private GroupItem BuildGroup() {
            GroupItem group = new GroupItem();
            gr = group;
            group.TemplateControl = this;
            group.ApplyStyleSheetSkin(this);
            group.ID = "gr";
            // Unlike the button texts, this title is a fixed string and does not pass through
            // LocalText.
            group.Title = "Doba";

            IParserAccessor parent = group;
            // The group receives raw row and cell markup, which puts the side panel in one cell
            // and both the calendar and the timeline in a second cell of the same row.
            AddText(parent, "\r\n        <tr>\r\n            <td class=\"calcl\">\r\n                ");
            parent.AddParsedSubObject(BuildSidePanel());
            AddText(parent, "\r\n            </td>\r\n            <td>\r\n                ");
            parent.AddParsedSubObject(BuildCalendar());
            AddText(parent, "\r\n                ");
            parent.AddParsedSubObject(BuildTimeLine());
            AddText(parent, "\r\n            </td>\r\n        </tr>\r\n    ");
            return group;
        }

        /// <summary>
        /// Adds literal markup to a parent control.
        /// </summary>
        /// <param name="parent">The parent control.</param>
        /// <param name="text">The markup.</param>
        private static void AddText(IParserAccessor parent, string text) {
            // Wraps the text in a LiteralControl, so it is rendered exactly as given, with no
            // parsing.
            parent.AddParsedSubObject(new LiteralControl(text));
        }

        /// <summary>
        /// Reads a localized text of this page.
        /// </summary>
        /// <param name="key">The resource key.</param>
        /// <returns>The text for the current culture.</returns>
        private string LocalText(string key) {
            // A missing resource returns null, and Convert.ToString turns null into an empty
            // string, so an absent key produces blank text rather than an exception.
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }
    }
}
