/*
 * Builds the import-log page's control tree in code rather than from markup. The constructor
 * records the page's path, and FrameworkInitialize then runs BuildControlTree, which sets the
 * master page, theme and culture and registers three content templates. Each template builder
 * creates its controls, stores them in fields inherited from ImportLogs, and adds them to the
 * placeholder between whitespace literals. All visible text comes from the page's local resources
 * through LocalText.
 */
using System;
using System.Globalization;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Controls.Dns;

namespace ASP
{
    /// <summary>
    /// Implementing IRequiresSessionState gives the page read and write access to session state.
    /// </summary>
    public class importlogs_aspx : ImportLogs, IRequiresSessionState
    {
        public importlogs_aspx()
        {
            // GetLocalResourceObject uses this virtual path to locate the page's local resource
            // file, so every LocalText lookup depends on it.
            AppRelativeVirtualPath = "~/ImportLogs.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The base call runs first, so the tree is built on top of whatever the base
            // initialisation sets up.
            BuildControlTree();
        }

        private string LocalText(string resourceKey)
        {
            // Convert.ToString turns a null resource object into an empty string, so a missing key
            // yields blank text rather than an exception.
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        private void BuildControlTree()
        {
            HelpPageUrl = "ImportLogs";
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            // This runs before any LocalText call here, so every resource string, including the
            // Title, resolves under the culture it sets.
            InitializeCulture();
            // Each key must match a ContentPlaceHolder ID in Site.Master.
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbarContent));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildNavigationContent));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildMainContent));
            Title = LocalText("pageTitle.Title");
        }

        private void BuildToolbarContent(Control container)
        {
            // The instance goes into an inherited field so the base class can reach the button
            // once the template has been instantiated.
            backButton = new BackToListButton();
            backButton.ID = "backButton";
            backButton.AlternateText = LocalText("backButton.AlternateText");

            container.Controls.Add(new LiteralControl("\r\n        "));
            container.Controls.Add(backButton);
            container.Controls.Add(new LiteralControl("\r\n"));
        }

        private void BuildNavigationContent(Control container)
        {
            dnImport = new DnImport();
            dnImport.ID = "dnImport";
            dnImport.ShowSeznam = true;
            dnImport.ShowDetail = true;

            dnImportRun = new HtmlAnchor();
            dnImportRun.HRef = "ImportRuns.aspx";
            dnImportRun.ID = "dnImportRun";
            Localize importRunText = new Localize();
            importRunText.Text = LocalText("dnImportRun.Text");
            dnImportRun.Controls.Add(importRunText);

            dnImportLog = new HtmlAnchor();
            dnImportLog.HRef = "ImportLogs.aspx";
            dnImportLog.ID = "dnImportLog";
            Localize importLogText = new Localize();
            importLogText.Text = LocalText("dnImportLog.Text");
            dnImportLog.Controls.Add(importLogText);

            container.Controls.Add(new LiteralControl("\r\n    "));
            container.Controls.Add(dnImport);
            // The "> " literals separate the three links into a breadcrumb trail.
            container.Controls.Add(new LiteralControl("\r\n    > "));
            container.Controls.Add(dnImportRun);
            container.Controls.Add(new LiteralControl("\r\n    > "));
            container.Controls.Add(dnImportLog);
            container.Controls.Add(new LiteralControl("\r\n"));
        }

        private void BuildMainContent(Control container)
        {
            gvData = new GridViewFce();
            // Applies the page's stylesheet-theme skin for this control type before its properties
            // are set.
            gvData.ApplyStyleSheetSkin(this);
            gvData.ID = "gvData";
            // "Id" is the row key, so each row's Id value can be read back by row index.
            gvData.DataKeyNames = new string[] { "Id" };
            gvData.DeleteColumnIndex = 0;
            gvData.SelectColumnIndex = 0;
            // With view state off, the rows are not kept across postbacks and must be rebound on
            // each request.
            gvData.EnableViewState = false;

            BoundField rowIndexField = new BoundField();
            rowIndexField.DataField = "RowIndex";
            rowIndexField.ItemStyle.Width = Unit.Pixel(80);
            rowIndexField.HeaderText = LocalText("dfRowIndex.HeaderText");
            gvData.Columns.Add(rowIndexField);

            BoundField messageField = new BoundField();
            messageField.DataField = "Message";
            messageField.HeaderText = LocalText("dfMessage.HeaderText");
            gvData.Columns.Add(messageField);

            // This text appears in place of the grid when the bound source has no rows.
            gvData.EmptyDataText = LocalText("gvData.EmptyDataText");

            container.Controls.Add(new LiteralControl("\r\n\r\n    "));
            container.Controls.Add(gvData);
            container.Controls.Add(new LiteralControl("\r\n\r\n"));
        }
    }
}
