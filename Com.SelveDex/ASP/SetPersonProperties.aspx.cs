/*
 * Builds the person-property visibility page's control tree in code on the members declared by
 * Com.SelveDex.SetPersonProperties. The page has three content templates: a toolbar, breadcrumb
 * navigation and a main group. It has no filter area. The save button raises saveButton_Click in
 * the base class, and both toolbar buttons point back to Persons.aspx. The group control grItems
 * starts with only whitespace and has view state turned off. As on the notifications page, literal
 * texts are overwritten by local resource values.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls.Dns;

namespace ASP
{
    /// <summary>
    /// Page class for the person-property visibility screen. It builds the control tree in code
    /// against the members declared on Com.SelveDex.SetPersonProperties and adds only the
    /// toolbar, navigation and main content.
    /// </summary>
    public class setpersonproperties_aspx : Com.SelveDex.SetPersonProperties, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Shared across instances, so only the first constructed page wraps the dependency list.
        /// </summary>
        private static bool initialized;
        private static object fileDependencies;

        public setpersonproperties_aspx()
        {
            AppRelativeVirtualPath = "~/SetPersonProperties.aspx";
            if (!initialized)
            {
                string[] dependencies = new string[]
                {
                    "~/SetPersonProperties.aspx",
                    "~/Controls/ScriptsAndStyles.ascx",
                    "~/Site.Master"
                };
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
        }

        /// <summary>
        /// The cast throws if the configured profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
        }
        /// <summary>
        /// Typed view of the application object. It fails unless the running application is a
        /// global_asax.
        /// </summary>
        protected new global_asax ApplicationInstance
        {
            get { return (global_asax)this.Context.ApplicationInstance; }
        }

        /// <summary>
        /// A missing resource turns into an empty string through Convert.ToString rather than null.
        /// </summary>
        private string GetLocalText(string key)
        {
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        private BackToListButton BuildBackToListButton()
        {
            BackToListButton button = new BackToListButton();
            backToListButton = button;
            button.TemplateControl = this;
            button.ID = "backToListButton";
            button.NavigateUrl = "Persons.aspx";
            return button;
        }

        /// <summary>
        /// NavigateBackUrl names where the save button leads back to, the same list the back button
        /// opens.
        /// </summary>
        private SaveButton BuildSaveButton()
        {
            SaveButton button = new SaveButton();
            saveButton = button;
            button.TemplateControl = this;
            button.ID = "saveButton";
            button.NavigateBackUrl = "Persons.aspx";
            // Saving is handled by the base class through this Click handler.
            button.Click += new EventHandler(saveButton_Click);
            return button;
        }

        private void BuildToolbarContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildBackToListButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildSaveButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private DnPerson BuildDnPerson()
        {
            DnPerson navigation = new DnPerson();
            dnPerson = navigation;
            navigation.TemplateControl = this;
            navigation.ID = "dnPerson";
            navigation.ShowSeznam = true;
            navigation.ShowDetail = false;
            return navigation;
        }

        /// <summary>
        /// Breadcrumb text is set to a literal and then replaced at once by the localized value.
        /// </summary>
        private Localize BuildDnSetPersonProperties()
        {
            Localize text = new Localize();
            dnSetPersonProperties = text;
            text.TemplateControl = this;
            text.ID = "dnSetPersonProperties";
            text.Text = "Nastavení viditelnosti vlastností uživatele";
            text.Text = GetLocalText("dnSetPersonProperties.Text");
            return text;
        }

        /// <summary>
        /// Forms a breadcrumb of the person list link, a separator and a link back to this page.
        /// The localized label sits between the literal opening and closing anchor tags, so their
        /// order must stay as written.
        /// </summary>
        private void BuildNavigationContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildDnPerson());
            parser.AddParsedSubObject(new LiteralControl("\r\n    > <a href=\"SetPersonProperties.aspx\">"));
            parser.AddParsedSubObject(BuildDnSetPersonProperties());
            parser.AddParsedSubObject(new LiteralControl("</a>\r\n"));
        }

        /// <summary>
        /// Group that holds the property list. Its Title is localized after the child whitespace is
        /// added.
        /// </summary>
        private GroupItem BuildGrItems()
        {
            GroupItem group = new GroupItem();
            grItems = group;
            group.TemplateControl = this;
            group.ApplyStyleSheetSkin(this);
            group.ID = "grItems";
            group.Title = "Seznam vlastností uživatele";
            // With view state off, the group's state is not carried between postbacks.
            group.EnableViewState = false;
            IParserAccessor parser = group;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            group.Title = GetLocalText("grItems.Title");
            return group;
        }

        private void BuildMainContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n    "));
            parser.AddParsedSubObject(BuildGrItems());
            parser.AddParsedSubObject(new LiteralControl("\r\n                \r\n"));
        }

        /// <summary>
        /// Registers only cpTb, cpDn and cpC. These IDs must match placeholders in Site.Master, and
        /// no filter placeholder is filled here.
        /// </summary>
        private void BuildControlTree(setpersonproperties_aspx page)
        {
            page.Title = "Nastavení viditelnosti vlastností uživatele";
            page.HelpPageUrl = "SetPersonProperties";
            page.MasterPageFile = "~/Site.Master";
            page.Theme = "Theme_Black";
            // Culture is set before the resource lookup for the title at the end of this method.
            InitializeCulture();
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildToolbarContent)));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildNavigationContent)));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildMainContent)));
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            page.Title = GetLocalText("pageTitle.Title");
        }

        /// <summary>
        /// Base setup runs first, then the tree is built, then the shared dependency list is
        /// attached.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
        }

        /// <summary>
        /// Fixed per-type value. It differs from the one on the notifications page.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return 817401493;
        }

        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
