/*
 * Builds the server control tree for the report page that shows where a chosen user is used, on
 * top of Com.SelveDex.UserUsedReport. The first constructor call caches the string resource and
 * three file dependencies in static fields. FrameworkInitialize attaches these to each instance
 * and calls __BuildControlTree, which sets the directive values and registers three content
 * templates. The templates fill a two-link trail, a filter row with a user picker and a find
 * button wired to the inherited bFind_Click handler, and a data block. Literal Text values are
 * overwritten right away by local resources.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Page class for the report that lists where a chosen user is referenced. It adds the markup's
    /// control tree on top of Com.SelveDex.UserUsedReport. Session access comes from
    /// IRequiresSessionState.
    /// </summary>
    public class @userusedreport_aspx : Com.SelveDex.UserUsedReport, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first constructor run, so the string resource and dependency list
        /// are built only once per type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource shared by all instances and attached to each one in FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list for the page, ScriptsAndStyles.ascx and Site.Master, added to
        /// every request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public @userusedreport_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/UserUsedReport.aspx";
            // Only the first instance enters this branch. The flag is set after both static values
            // are assigned.
            if ((global::ASP.@userusedreport_aspx.@__initialized == false)) {
                global::ASP.@userusedreport_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[3];
                dependencies[0] = "~/UserUsedReport.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.@userusedreport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.@userusedreport_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed profile shortcut; the cast assumes the configured profile is a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Application object typed as global_asax; the cast assumes the running application is of
        /// that class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Label inside the dnPerQui link. Its text comes from resource dnPerQuiLoc.Text, which
        /// replaces the literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControldnPerQuiLoc() {
            System.Web.UI.WebControls.Localize @__ctrl;
            #line 56 "UserUsedReport.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line default
            #line hidden
            
            #line 56 "UserUsedReport.aspx"
            this.dnPerQuiLoc = @__ctrl;
            #line default
            #line hidden
            
            #line 56 "UserUsedReport.aspx"
            @__ctrl.ID = "dnPerQuiLoc";
            #line default
            #line hidden
            
            #line 56 "UserUsedReport.aspx"
            @__ctrl.Text = "Informace o uživateli";
            #line default
            #line hidden
            
            #line 56 "UserUsedReport.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnPerQuiLoc.Text"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// First trail link, pointing to PersonQuickInfo.aspx, with the label as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnPerQui() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            #line 55 "UserUsedReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            #line default
            #line hidden
            
            #line 55 "UserUsedReport.aspx"
            this.dnPerQui = @__ctrl;
            #line default
            #line hidden
            
            #line 55 "UserUsedReport.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 55 "UserUsedReport.aspx"
            @__ctrl.HRef = "PersonQuickInfo.aspx";
            #line default
            #line hidden
            
            #line 55 "UserUsedReport.aspx"
            @__ctrl.ID = "dnPerQui";
            #line default
            #line hidden
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControldnPerQuiLoc();
            #line 56 "UserUsedReport.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the link to this report. Its resource key is dnPerRep.Text, taken from the
        /// anchor's name rather than this control's ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControldnPerRepLoc() {
            System.Web.UI.WebControls.Localize @__ctrl;
            #line 59 "UserUsedReport.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line default
            #line hidden
            
            #line 59 "UserUsedReport.aspx"
            this.dnPerRepLoc = @__ctrl;
            #line default
            #line hidden
            
            #line 59 "UserUsedReport.aspx"
            @__ctrl.ID = "dnPerRepLoc";
            #line default
            #line hidden
            
            #line 59 "UserUsedReport.aspx"
            @__ctrl.Text = "Přehled použití uživatele";
            #line default
            #line hidden
            
            #line 59 "UserUsedReport.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnPerRep.Text"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Last trail link, pointing back to this same report page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnPerRep() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            #line 58 "UserUsedReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            #line default
            #line hidden
            
            #line 58 "UserUsedReport.aspx"
            this.dnPerRep = @__ctrl;
            #line default
            #line hidden
            
            #line 58 "UserUsedReport.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 58 "UserUsedReport.aspx"
            @__ctrl.HRef = "UserUsedReport.aspx";
            #line default
            #line hidden
            
            #line 58 "UserUsedReport.aspx"
            @__ctrl.ID = "dnPerRep";
            #line default
            #line hidden
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControldnPerRepLoc();
            #line 59 "UserUsedReport.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpDn with two links, each preceded by a "&gt; " separator, with the link to this
        /// page last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 54 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1 = this.@__BuildControldnPerQui();
            #line 57 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            
            #line 57 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.@__BuildControldnPerRep();
            #line 60 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            
            #line 60 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Title cell labelling the user picker; its text comes from resource tUser.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltUser() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            #line 70 "UserUsedReport.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            #line default
            #line hidden
            
            #line 70 "UserUsedReport.aspx"
            this.tUser = @__ctrl;
            #line default
            #line hidden
            
            #line 70 "UserUsedReport.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 70 "UserUsedReport.aspx"
            @__ctrl.ID = "tUser";
            #line default
            #line hidden
            
            #line 70 "UserUsedReport.aspx"
            @__ctrl.Text = "Uživatel";
            #line default
            #line hidden
            
            #line 70 "UserUsedReport.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tUser.Text"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// User picker stored in the inherited user field. That field is null until the cpF
        /// template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.UserItem @__BuildControluser() {
            Com.SelveDex.Common.Controls.Items.UserItem @__ctrl;
            #line 72 "UserUsedReport.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.UserItem();
            #line default
            #line hidden
            
            #line 72 "UserUsedReport.aspx"
            this.user = @__ctrl;
            #line default
            #line hidden
            
            #line 72 "UserUsedReport.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 72 "UserUsedReport.aspx"
            @__ctrl.ID = "user";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Find button. The inherited fields it and the picker assign are set before the Click
        /// event can fire, since template content is built before postback events are raised.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbFind() {
            System.Web.UI.WebControls.Button @__ctrl;
            #line 73 "UserUsedReport.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            #line default
            #line hidden
            
            #line 73 "UserUsedReport.aspx"
            this.bFind = @__ctrl;
            #line default
            #line hidden
            
            #line 73 "UserUsedReport.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 73 "UserUsedReport.aspx"
            // Applies any style-sheet skin before the properties below, so Text, CssClass and the
            // handler set afterwards take precedence.
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            
            #line 73 "UserUsedReport.aspx"
            @__ctrl.ID = "bFind";
            #line default
            #line hidden
            
            #line 73 "UserUsedReport.aspx"
            @__ctrl.Text = "Vyhledat";
            #line default
            #line hidden
            
            #line 73 "UserUsedReport.aspx"
            @__ctrl.CssClass = "gofilter button";
            #line default
            #line hidden
            
            #line 73 "UserUsedReport.aspx"
            // Wires the click to bFind_Click, inherited from Com.SelveDex.UserUsedReport. That
            // handler must be accessible to this class for the page to compile.
            @__ctrl.Click += new System.EventHandler(this.bFind_Click);
            #line default
            #line hidden
            
            #line 73 "UserUsedReport.aspx"
            // Resource bFind.Text replaces the literal button caption set above.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("bFind.Text"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpF with a one-row table: the user title cell, the picker in a 350-pixel cell, and
        /// the find button in the last cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 61 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<div class=\"block\">\r\n        <table>\r\n            <tr>\r\n                "));
            #line default
            #line hidden
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltUser();
            #line 71 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            
            #line 71 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td style=\"width: 350px\">\r\n                    "));
            #line default
            #line hidden
            Com.SelveDex.Common.Controls.Items.UserItem @__ctrl2 = this.@__BuildControluser();
            #line 73 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            
            #line 73 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    "));
            #line default
            #line hidden
            System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbFind();
            #line 74 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            
            #line 74 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n\t</div>\r\n"));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Div with the block class, assigned to the inherited pData field. This markup gives it no
        /// children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpData() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 81 "UserUsedReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line default
            #line hidden
            
            #line 81 "UserUsedReport.aspx"
            this.pData = @__ctrl;
            #line default
            #line hidden
            
            #line 81 "UserUsedReport.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 81 "UserUsedReport.aspx"
            @__ctrl.ID = "pData";
            #line default
            #line hidden
            
            #line 81 "UserUsedReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "block");
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpC with the pData div between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 79 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControlpData();
            #line 80 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            
            #line 80 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets directive values, registers the three content templates, and adds whitespace
        /// literals. It is called once per instance from FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(@userusedreport_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "UserUsedReport.aspx"
            // Initial title, overridden at the end of this method by the pageTitle.Title resource.
            @__ctrl.Title = "Přehled použití uživatele";
            
            #line default
            #line hidden
            
            #line 1 "UserUsedReport.aspx"
            ((Com.SelveDex.PageBase)(@__ctrl)).HelpPageUrl = "UserUsedReport";
            
            #line default
            #line hidden
            
            #line 1 "UserUsedReport.aspx"
            // The master page and theme are set before PreInit, so code-behind may still change
            // them there.
            @__ctrl.MasterPageFile = "~/Site.Master";
            
            #line default
            #line hidden
            
            #line 1 "UserUsedReport.aspx"
            @__ctrl.Theme = "Theme_Black";
            
            #line default
            #line hidden
            
            #line 1 "UserUsedReport.aspx"
            // Culture is set before the title resource lookup at the end of this method.
            this.InitializeCulture();
            
            #line default
            #line hidden
            // Keys must match ContentPlaceHolder IDs in Site.Master; a template whose key has no
            // matching placeholder is never instantiated.
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent6)));
            
            #line 76 "UserUsedReport.aspx"
            // Whitespace between Content blocks, added as literal children of the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 91 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 93 "UserUsedReport.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 2 "UserUsedReport.aspx"
            // The final title comes from the local resource, read after InitializeCulture.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs the base setup, attaches the shared string resource, builds the tree, and then adds
        /// the cached file dependencies filled by the constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.@userusedreport_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.@userusedreport_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Fixed value the page framework uses to identify this page type; nothing here derives it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -449485381;
        }
        
        /// <summary>
        /// Delegates to the base handler, so the request follows the inherited page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
