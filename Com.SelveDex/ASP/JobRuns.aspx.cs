/*
 * Builds the job-runs page's control tree in code instead of from markup. FrameworkInitialize sets
 * the master page, theme and culture, then registers three content builders: a toolbar with a back
 * button, a breadcrumb trail, and a grid of runs. Each builder creates its controls, stores them
 * in the page fields, and appends them in order with whitespace literals. The grid's last column
 * is a per-row link to JobLog.aspx whose query value is filled from the row's Id during data
 * binding. All visible text goes through LocalText, which reads the page's local resources.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Com.SelveDex;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Controls;
using Com.SelveDex.Controls.Dns;

namespace ASP
{
    /// <summary>
    /// IRequiresSessionState makes ASP.NET give this page read and write access to session state.
    /// </summary>
    public class jobruns_aspx : JobRuns, IRequiresSessionState
    {
        public jobruns_aspx()
        {
            // Relative URLs such as JobDetail.aspx and the image path resolve against this
            // app-relative path.
            AppRelativeVirtualPath = "~/JobRuns.aspx";
        }

        /// <summary>
        /// The cast throws if the configured profile is not a DefaultProfile.
        /// </summary>
        protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
        protected global_asax ApplicationInstance { get { return (global_asax)Context.ApplicationInstance; } }

        /// <summary>
        /// A missing resource gives a null object, and Convert.ToString turns that into an empty
        /// string rather than throwing.
        /// </summary>
        private string LocalText(string key)
        {
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The order matters here: MasterPageFile and Theme must be set before PreInit ends, and
        /// InitializeCulture runs before the title lookup so the title uses the request's culture.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            HelpPageUrl = "JobRuns";
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            InitializeCulture();
            // Each key must match a ContentPlaceHolder ID in Site.Master, and the master calls the
            // builder when it instantiates that placeholder.
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbarContent));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildNavigationContent));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildMainContent));
            Title = LocalText("pageTitle.Title");
        }

        private void BuildToolbarContent(Control container)
        {
            backButton = new BackToListButton();
            backButton.TemplateControl = this;
            backButton.ID = "backButton";
            backButton.NavigateUrl = "JobDetail.aspx";
            backButton.AlternateText = LocalText("backButton.AlternateText");

            // AddParsedSubObject appends to the container's Controls in call order, so the render
            // order follows these calls.
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(backButton);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void BuildNavigationContent(Control container)
        {
            dnJob = new DnJob();
            dnJob.TemplateControl = this;
            dnJob.ID = "dnJob";
            dnJob.ShowSeznam = true;
            dnJob.ShowDetail = true;

            Localize1 = new Localize();
            Localize1.ID = "Localize1";
            Localize1.Text = LocalText("dnJobRun.Text");

            dnJobRun = new HtmlAnchor();
            dnJobRun.TemplateControl = this;
            dnJobRun.HRef = "JobRuns.aspx";
            dnJobRun.ID = "dnJobRun";
            ((IParserAccessor)dnJobRun).AddParsedSubObject(Localize1);

            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(dnJob);
            // This literal renders the "> " separator between the job navigation and this page's
            // link.
            parser.AddParsedSubObject(new LiteralControl("\r\n    > "));
            parser.AddParsedSubObject(dnJobRun);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void BuildMainContent(Control container)
        {
            gvData = new GridViewFce();
            gvData.TemplateControl = this;
            // The skin is applied before the other properties so that the explicit settings below
            // override it.
            gvData.ApplyStyleSheetSkin(this);
            gvData.ID = "gvData";
            gvData.DataKeyNames = new[] { "Id" };
            gvData.DeleteColumnIndex = 0;
            gvData.SelectColumnIndex = 0;
            // With view state off, the grid must be rebound on every request, including postbacks,
            // or its rows disappear.
            gvData.EnableViewState = false;
            AddGridColumns(gvData.Columns);
            gvData.EmptyDataText = LocalText("gvData.EmptyDataText");

            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n    "));
            parser.AddParsedSubObject(gvData);
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
        }

        private void AddGridColumns(DataControlFieldCollection columns)
        {
            // The sort key "JobId" differs from the displayed field "Id", so sorting on this
            // column sends "JobId" to the data source.
            BoundField idField = new BoundField { DataField = "Id", HeaderText = "Id", SortExpression = "JobId" };
            idField.ItemStyle.Width = Unit.Pixel(40);
            columns.Add(idField);

            // The format renders day.month.year with a 24-hour time and seconds, independent of
            // the culture's date pattern.
            columns.Add(new BoundField
            {
                DataField = "DateTimeStart",
                SortExpression = "DateTimeStart",
                DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}",
                HeaderText = LocalText("dfDateTimeStart.HeaderText")
            });

            columns.Add(new BoundField
            {
                DataField = "DateTimeEnd",
                SortExpression = "DateTimeEnd",
                DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}",
                HeaderText = LocalText("dfDateTimeEnd.HeaderText")
            });

            // Rows whose Person value is null show "SYSTEM".
            columns.Add(new PersonBoundField
            {
                DataField = "Person",
                SortExpression = "Person",
                NullDisplayText = "SYSTEM",
                HeaderText = LocalText("dfPerson.HeaderText")
            });

            columns.Add(new JobResultStatusBoundField
            {
                DataField = "ResultStatus",
                SortExpression = "ResultStatus",
                HeaderText = LocalText("dfResultStatus.HeaderText")
            });

            TemplateField logField = new TemplateField();
            // BuildLogCell runs once per data row. No extraction method is passed, so the column
            // supports one-way binding only.
            logField.ItemTemplate = new CompiledBindableTemplateBuilder(BuildLogCell, null);
            logField.ItemStyle.HorizontalAlign = HorizontalAlign.Right;
            logField.ItemStyle.Width = Unit.Pixel(60);
            logField.SortExpression = "Id";
            logField.HeaderText = LocalText("dfLog.HeaderText");
            columns.Add(logField);
        }

        private void BuildLogCell(Control container)
        {
            // Two static strings and one bound slot render interleaved as static 0, bound 0,
            // static 1. For Id 42 that gives <a href="JobLog.aspx?Id=42">, followed by the image
            // and the closing </a> literal.
            DataBoundLiteralControl link = new DataBoundLiteralControl(2, 1);
            link.TemplateControl = this;
            link.SetStaticString(0, "\r\n                    <a href=\"JobLog.aspx?Id=");
            link.SetStaticString(1, "\">");
            link.DataBinding += BindLogLink;

            HtmlImage image = new HtmlImage();
            image.TemplateControl = this;
            image.Src = "Images/Toolbar/history.png";
            // Each row repeats this ID, and the row's naming container keeps the generated client
            // IDs distinct.
            image.ID = "tbHistory";
            image.Border = 0;
            image.Alt = LocalText("tbHistory.alt");

            IParserAccessor parser = container;
            parser.AddParsedSubObject(link);
            parser.AddParsedSubObject(image);
            parser.AddParsedSubObject(new LiteralControl("</a>\r\n                "));
        }

        /// <summary>
        /// This runs when the grid binds the row. Eval reads Id from that row's data item, and the
        /// result fills bound slot 0.
        /// </summary>
        private void BindLogLink(object sender, EventArgs e)
        {
            DataBoundLiteralControl link = (DataBoundLiteralControl)sender;
            link.SetDataBoundString(0, Convert.ToString(Eval("Id"), CultureInfo.CurrentCulture));
        }
    }
}
