/*
 * Builds the control tree for the page that runs an export right away. It sets the master page,
 * help key and theme, then registers four content templates that fill the master's toolbar,
 * breadcrumb, quick-navigation and main content areas. Each builder creates its controls, stores
 * each one in the matching inherited field so the page logic can reach it, and adds it to the
 * template container between whitespace literals. Display text is read from the page's local
 * resources and replaces the inline defaults.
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

using Com.SelveDex;
using Com.SelveDex.Common.Controls;

using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls.Dns;

namespace ASP
{
    /// <summary>
    /// Inherits the page logic from Com.SelveDex.ExportImmediatelyRun; IRequiresSessionState gives
    /// the request read and write access to session state.
    /// </summary>
    public class exportimmediatelyrun_aspx : Com.SelveDex.ExportImmediatelyRun, IRequiresSessionState
    {
        public exportimmediatelyrun_aspx()
        {
            // Local resource lookups through GetLocalResourceObject find their resource file from
            // this virtual path, so it must match the page's real location.
            AppRelativeVirtualPath = "~/ExportImmediatelyRun.aspx";
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
        }
        protected global_asax ApplicationInstance
        {
            get { return (global_asax)this.Context.ApplicationInstance; }
        }

        /// <summary>
        /// FrameworkInitialize runs before PreInit ends, which is early enough for ASP.NET to
        /// accept the MasterPageFile and Theme that BuildPage assigns.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildPage();
        }

        /// <summary>
        /// Reads the page-local resource for key and converts it with the current culture; a null
        /// resource value becomes an empty string, because Convert.ToString turns null into
        /// String.Empty.
        /// </summary>
        private string LocalText(string key)
        {
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        private void BuildPage()
        {
            // This inline title is only a default, because the last step of this method replaces
            // it with the localized pageTitle.Title.
            Title = "Okamžité spuštění exportu";
            HelpPageUrl = "ExportImmediatelyRun";
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            // Runs before the resource lookups in this method and in the template builders, so
            // those lookups see any culture it sets.
            InitializeCulture();
            // Each key must match a ContentPlaceHolder ID in Site.Master. ASP.NET calls the
            // builder delegate with that placeholder's container when the content is instantiated.
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbar));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildBreadcrumb));
            AddContentTemplate("cpQn", new CompiledTemplateBuilder(BuildQuickNavigation));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildContent));
            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            Title = LocalText("pageTitle.Title");
        }

        private void BuildToolbar(Control container)
        {
            IParserAccessor parser = container;

            BackToListButton back = new BackToListButton();
            // The inherited field keeps a reference to the button so run_Click and other page code
            // can reach it after the tree is built.
            backButton = back;
            back.TemplateControl = this;
            back.ID = "backButton";
            back.AlternateText = "Zpět na export";

            ToolbarButton runButton = new ToolbarButton();
            run = runButton;
            runButton.TemplateControl = this;
            runButton.ID = "run";
            runButton.Text = "Spustit export";
            runButton.ImageUrl = "Images/system/arr_right.png";
            // The script runs in the browser before the postback that raises Click on the server.
            runButton.OnClientClick = "DisableSpin();";
            runButton.Css = "nsp";
            runButton.Text = LocalText("run.Text");
            runButton.Click -= new EventHandler(run_Click);
            // A click posts back and raises run_Click in the page logic.
            runButton.Click += new EventHandler(run_Click);

            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(back);
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(runButton);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void BuildBreadcrumb(Control container)
        {
            IParserAccessor parser = container;

            DnExport exportLink = new DnExport();
            dnExport = exportLink;
            exportLink.TemplateControl = this;
            exportLink.ID = "dnExport";
            exportLink.ShowSeznam = true;
            exportLink.ShowDetail = true;

            System.Web.UI.WebControls.Localize anchorText = new System.Web.UI.WebControls.Localize();
            anchorText.Text = "Okamžité spuštění exportu";
            // The resource text replaces the inline label, and the Localize control then becomes
            // the anchor's only child.
            anchorText.Text = LocalText("dnExportImme.Text");

            HtmlAnchor anchor = new HtmlAnchor();
            dnExportImme = anchor;
            anchor.TemplateControl = this;
            anchor.HRef = "ExportImmediatelyRun.aspx";
            anchor.ID = "dnExportImme";
            ((IParserAccessor)anchor).AddParsedSubObject(anchorText);

            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(exportLink);
            // The literal '>' separates the export breadcrumb from this page's own link, which
            // points back to ExportImmediatelyRun.aspx.
            parser.AddParsedSubObject(new LiteralControl("\r\n    > "));
            parser.AddParsedSubObject(anchor);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void BuildQuickNavigation(Control container)
        {
            IParserAccessor parser = container;

            HyperLinkButton historyButton = new HyperLinkButton();
            history = historyButton;
            historyButton.TemplateControl = this;
            historyButton.ID = "history";
            historyButton.Text = "Historie";
            historyButton.ImageUrl = "/Images/system/history.png";
            historyButton.AlternateText = "Zobrazit historii spuštění exportu";
            // Both the alternate text and the visible text come from resources, overriding the
            // inline defaults set just before.
            historyButton.AlternateText = LocalText("history.AlternateText");
            historyButton.Text = LocalText("history.Text");

            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(historyButton);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void BuildContent(Control container)
        {
            IParserAccessor parser = container;

            TitleItem title = new TitleItem("og:TitleItem");
            tText = title;
            title.ID = "tText";
            title.Text = "Co provést s výsledkem";
            title.Text = LocalText("tText.Text");

            System.Web.UI.WebControls.RadioButton original = new System.Web.UI.WebControls.RadioButton();
            rbOriginal = original;
            // Applies the SkinID-less skin that Theme_Black defines for RadioButton, if it defines
            // one.
            original.ApplyStyleSheetSkin(this);
            original.ID = "rbOriginal";
            // Both radio buttons share the group name rb, so the browser lets only one be
            // selected. Neither is checked here, so any default choice is left to the page logic.
            original.GroupName = "rb";
            original.Text = "Dle nastavení exportu (standardně spustit)";
            original.Text = LocalText("rbOriginal.Text");

            System.Web.UI.WebControls.RadioButton download = new System.Web.UI.WebControls.RadioButton();
            rbReturn = download;
            download.ApplyStyleSheetSkin(this);
            download.ID = "rbReturn";
            download.GroupName = "rb";
            download.Text = "Výsledek exportu si chci stáhnout (ignorovat nastavení exportu)";
            download.Text = LocalText("rbReturn.Text");

            GroupItem group = new GroupItem();
            GroupItem1 = group;
            group.TemplateControl = this;
            group.ApplyStyleSheetSkin(this);
            group.ID = "GroupItem1";
            group.Title = "Spuštění exportu";
            IParserAccessor groupParser = group;
            // The group's content is raw table markup: one row holding the title cell, then a cell
            // that stacks both radio buttons with a line break between them.
            groupParser.AddParsedSubObject(new LiteralControl("\r\n        <tr>\r\n            "));
            groupParser.AddParsedSubObject(title);
            groupParser.AddParsedSubObject(new LiteralControl("\r\n            <td>\r\n                "));
            groupParser.AddParsedSubObject(original);
            groupParser.AddParsedSubObject(new LiteralControl("<br />\r\n                "));
            groupParser.AddParsedSubObject(download);
            // The two &nbsp; cells pad the row out to the group's column layout.
            groupParser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n            <td>&nbsp;</td>\r\n            <td>&nbsp;</td>\r\n        </tr>\r\n    "));
            // The localized title replaces the inline group title after the children have been
            // added.
            group.Title = LocalText("GroupItem1.Title");

            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n    "));
            parser.AddParsedSubObject(group);
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
        }
    }
}
