/*
 * Builds a person-selection page: a search panel with a text box, an image search button and a
 * filter item, a div whose markup comes from a string resource, a hidden error div, and a grid of
 * people with a checkbox column and a name link. FrameworkInitialize drives the build. It points
 * the page at the shared string resource, calls __BuildControlTree to set the master page, theme
 * and culture and to register two content templates, and then attaches file dependencies. The
 * templates run later, when the master page instantiates them, and each calls the per-control
 * builders in markup order. Static state filled by the first constructor is reused by later
 * instances. A second namespace holds a factory whose static methods each return a new page
 * instance.
 */
namespace ASP
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Com.SelveDex;
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Controls;
    
    
    /// <summary>
    /// Inherits the page fields and the bSearch_Click handler from Com.SelveDex.PersonSelect, since
    /// the builders below assign to tbText, bSearch and the others without declaring them.
    /// IRequiresSessionState gives the page read-write session access during a request.
    /// </summary>
    public class personselect_aspx : Com.SelveDex.PersonSelect, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first constructor has loaded the string resource and dependencies. From
        /// then on, every later instance skips that work and reads the two static fields below.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public personselect_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/PersonSelect.aspx";
            // Only the first instance reads the resource and wraps the dependency list. Later
            // instances reuse both through FrameworkInitialize.
            if ((personselect_aspx.@__initialized == false)) {
                personselect_aspx.@__stringResource = this.ReadStringResource();
                // The page itself, the ScriptsAndStyles user control and the master page, so a
                // change to any of the three files counts as a change to this page.
                dependencies = new string[] {
                        "~/PersonSelect.aspx",
                        "~/Controls/ScriptsAndStyles.ascx",
                        "~/SelectMaster.Master"};
                personselect_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                personselect_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile, so this throws if the configured profile object is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile 
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same typed cast for the application object, which must be an instance of global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <base target=\"_self\" />\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbText() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbText";
            // 98 percent rather than 100 leaves room in the first table cell, next to the 30px
            // cell that holds the search button.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbSearch() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.bSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bSearch";
            @__ctrl.ImageUrl = "~/Images/toolbar/search.png";
            @__ctrl.AlternateText = "Hledat uživatele";
            // The resource lookup replaces the fixed alternate text assigned just above, so the
            // displayed text follows the current culture.
            @__ctrl.AlternateText = System.Convert.ToString(this.GetLocalResourceObject("bSearch.AlternateText"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps bSearch_Click attached exactly once to
            // this button.
            @__ctrl.Click -= new System.Web.UI.ImageClickEventHandler(this.bSearch_Click);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.bSearch_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DataFilterItem @__BuildControlFilter() {
            Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DataFilterItem();
            // The filter item gets no skin or extra properties here. Only its ID is set, so its
            // look and behaviour come from DataFilterItem itself.
            this.Filter = @__ctrl;
            @__ctrl.ID = "Filter";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControla() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // Assigned to the field before its children are added, so the base class can reach the
            // panel through field a.
            this.a = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "a";
            // Pressing Enter in any input inside this panel submits through bSearch. The string
            // must match the ID given to the button in __BuildControlbSearch.
            @__ctrl.DefaultButton = "bSearch";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The panel lays out a two-row table: the text box and search button side by side in
            // row one, and the filter item spanning both columns in row two.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControltbText());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td style=\"width: 30px; text-" +
                        "align: center;\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlbSearch());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n        " +
                        "            <td colspan=\"2\">\r\n                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlFilter());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n  " +
                        "      "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpSel() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.pSel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "pSel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The div's whole content is a block of markup read from the page's string resource.
            // That works only after FrameworkInitialize has called SetStringResourcePointer.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 683, false));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControllFilter() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.lFilter = @__ctrl;
            @__ctrl.ID = "lFilter";
            // The message text comes only from the local resource key lFilter.Text, with no fixed
            // fallback in this code.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("lFilter.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldError() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.dError = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dError";
            // Starts hidden, and because view state is off, a Visible set to true on one request
            // is not carried into the next postback. The error div shows only on requests where
            // code turns it on again.
            @__ctrl.Visible = false;
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "error");
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.@__BuildControllFilter();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxField @__BuildControl__control3() {
            System.Web.UI.WebControls.CheckBoxField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxField();
            // Binds each row's checkbox to the data item's Selected value. The blank header and
            // 20px width keep the column narrow.
            @__ctrl.DataField = "Selected";
            @__ctrl.HeaderText = "";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField @__BuildControl__control4() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            System.Web.UI.WebControls.HyperLinkField @__ctrl1 = @__ctrl;
            string[] array = new string[] {
                    "Id",
                    "DisplayName"};
            // The link URL is built from each row's Id and DisplayName values, while the visible
            // link text is DisplayName alone.
            @__ctrl1.DataNavigateUrlFields = array;
            @__ctrl.DataTextField = "DisplayName";
            @__ctrl.HeaderText = "Jméno";
            // The localized header from dfName.HeaderText overrides the fixed header set on the
            // previous line.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.CheckBoxField __ctrl1;
            __ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.WebControls.HyperLinkField __ctrl2;
            __ctrl2 = this.@__BuildControl__control4();
            // Adding the checkbox field first makes it the leftmost grid column, with the name
            // link second.
            @__ctrl.Add(__ctrl1);
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.GridSelectEntity @__BuildControlpersonGrid() {
            Com.SelveDex.Controls.GridSelectEntity @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.GridSelectEntity();
            this.personGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "personGrid";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.EmptyDataText = "Nebyl nalezen žádný uživatel.";
            // Columns are added after the fixed EmptyDataText and before its localized
            // replacement. The grid shows the resource text when its data source returns no rows.
            this.@__BuildControl__control2(@__ctrl.Columns);
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("personGrid.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Holds the content for ContentPlaceHolder1, in this order: the search panel inside a
            // block div, then a table-container div with the resource div, the error div and the
            // grid.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"block\">\r\n        "));
            System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.@__BuildControla();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</div>\r\n    <div id=\'table-container\'>\r\n        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.@__BuildControlpSel();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.@__BuildControldError();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Controls.GridSelectEntity __ctrl4;
            __ctrl4 = this.@__BuildControlpersonGrid();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    </div>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(personselect_aspx @__ctrl) {
            // Title is set here and then replaced by the localized pageTitle.Title at the end of
            // this method, so the fixed value stays only if that later assignment is removed.
            @__ctrl.Title = "Výběr uživatele";
            @__ctrl.HelpPageUrl = "PersonSelect";
            // The master page file and theme are assigned during framework initialization, before
            // the page's PreInit stage, so they take effect for this request.
            @__ctrl.MasterPageFile = "~/SelectMaster.Master";
            @__ctrl.Theme = "Theme_Black";
            // Runs before any GetLocalResourceObject call in the builders, so each resource lookup
            // uses the culture chosen for the request.
            this.InitializeCulture();
            // The names "head" and "ContentPlaceHolder1" must match ContentPlaceHolder IDs in
            // SelectMaster.Master, or the master page cannot place these templates.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            // Only line breaks are parsed directly into the page. All visible content reaches the
            // output through the content templates and the master page.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must precede building the tree, because the pSel div reads its literal markup from
            // this resource pointer.
            this.SetStringResourcePointer(personselect_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the dependency list that the first constructor prepared and stored in the
            // shared static field.
            this.AddWrappedFileDependencies(personselect_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -817565244;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds nothing of its own, so requests follow the base page's processing pipeline.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    
    
    /// <summary>
    /// The private constructor means no instance can be created. The class only groups static
    /// creators, each of which returns a new page object typed as object, one method per page
    /// class.
    /// </summary>
    internal class FastObjectFactory_app_web_ad1j3t2s {
        
        private FastObjectFactory_app_web_ad1j3t2s() {
        }
        
        private static object Create_ASP_personselect_aspx() {
            return new ASP.personselect_aspx();
        }
        
        private static object Create_ASP_mailboxdetail_aspx() {
            return new ASP.mailboxdetail_aspx();
        }
        
        private static object Create_ASP_scriptwebpartsourcedata_aspx() {
            return new ASP.scriptwebpartsourcedata_aspx();
        }
        
        private static object Create_ASP_persons_aspx() {
            return new ASP.persons_aspx();
        }
        
        private static object Create_ASP_emailtemplates_aspx() {
            return new ASP.emailtemplates_aspx();
        }
        
        private static object Create_ASP_modelinfo_aspx() {
            return new ASP.modelinfo_aspx();
        }
        
        private static object Create_ASP_objectmanipulation_aspx() {
            return new ASP.objectmanipulation_aspx();
        }
        
        private static object Create_ASP_calendarsourcedata_aspx() {
            return new ASP.calendarsourcedata_aspx();
        }
        
        private static object Create_ASP_webcontentpage_aspx() {
            return new ASP.webcontentpage_aspx();
        }
        
        private static object Create_ASP_codechange_aspx() {
            return new ASP.codechange_aspx();
        }
        
        private static object Create_ASP_notificationdetail_aspx() {
            return new ASP.notificationdetail_aspx();
        }
        
        private static object Create_ASP_default_aspx() {
            return new ASP.default_aspx();
        }
        
        private static object Create_ASP_jobdetail_aspx() {
            return new ASP.jobdetail_aspx();
        }
        
        private static object Create_ASP_importlogs_aspx() {
            return new ASP.importlogs_aspx();
        }
        
        private static object Create_ASP_classdefs_aspx() {
            return new ASP.classdefs_aspx();
        }
    }
}
