/*
 * Builds the control tree of the global search page on top of Com.SelveDex.Search.
 * __BuildControlTree sets the title, help page, master page and theme, and registers three content
 * templates. cpDn holds a link to Search.aspx with a localized label, cpF holds a row with a text
 * box, an image and a button, and cpC holds the panel pResult. Controls are stored in base-class
 * fields as they are created, and the button's click goes to bSearch_Click on the base class. The
 * dependency list is static and is set up by the first instance.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Com.SelveDex;
    
    
    /// <summary>
    /// Handler class for Search.aspx, built on Com.SelveDex.Search. The fields tbSearch,
    /// bSearch, pResult, ps and dn must exist in that base class.
    /// </summary>
    public class search_aspx : Com.SelveDex.Search, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance: the first constructor sets it, and later ones reuse the stored
        /// dependency list.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public search_aspx() {
            string[] dependencies;
            // Set on each instance before the static check, so every page object gets its virtual
            // path.
            this.AppRelativeVirtualPath = "~/Search.aspx";
            if ((ASP.search_aspx.@__initialized == false)) {
                // Registers the page markup, the ScriptsAndStyles user control and the master page
                // as dependencies of this page type.
                dependencies = new string[3];
                dependencies[0] = "~/Search.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                ASP.search_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.search_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile; a profile of another type makes the cast
        /// throw.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the application object as global_asax; an object of another type makes the cast
        /// throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControldn() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.ResultLocalize = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dn";
            @__ctrl.Text = "Globální hledání";
            // Replaces the Czech text with the dn.Text resource; a null lookup gives empty text,
            // not the literal.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("dn.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Renders a ">" separator and a link to Search.aspx, with the dn label as the link
            // text.
            @__parser.AddParsedSubObject(new LiteralControl(@"
    > <a href=""Search.aspx"">"));
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControldn();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("</a>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbSearch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSearch";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControlps() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.SavedSearchIcon = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Src = "Images/ar2.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "MCB");
            @__ctrl.ID = "ps";
            @__ctrl.Alt = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbSearch() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.bSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "bSearch";
            @__ctrl.Text = "Hledat";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("bSearch.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.bSearch_Click);
            @__ctrl.Click += new System.EventHandler(this.bSearch_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl(@"
	<div class=""block"">
        <div class=""searchtext"">
            <table style=""margin: auto; width: auto"">
                <tr>
                    <td style=""vertical-align: middle"">"));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltbSearch();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n                    <td style=\"vertical-align: middle; padding-top: 3px\">&nb" +
                        "sp;"));
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl2;
            @__ctrl2 = this.@__BuildControlps();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n                    <td style=\"vertical-align: middle\">&nb" +
                        "sp;"));
            global::System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.@__BuildControlbSearch();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl("</td>\r\n                </tr>\r\n            </table>\r\n        </div>\r\n" +
                        "\t</div>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpResult() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pResult = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pResult";
            @__ctrl.CssClass = "search";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl(@"
	<div class=""block"">
        <div class=""searchcheck"">
        </div>
        "));
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.@__BuildControlpResult();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t</div>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(search_aspx @__ctrl) {
            @__ctrl.Title = "Globální hledání";
            @__ctrl.HelpPageUrl = "Search";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            this.InitializeCulture();
            // Registers the three templates by placeholder name; each builder runs when its
            // content is instantiated.
            this.AddContentTemplate("cpDn", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpF", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cpC", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent6)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
            // Overwrites the Czech title with the pageTitle.Title resource; a null lookup gives an
            // empty title.
            this.Title = System.Convert.ToString(GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built, then the shared
            // dependency list is attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.search_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1404696173;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
