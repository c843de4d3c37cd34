/*
 * Builds the fixed control tree of the reports list page on top of Com.SelveDex.Reports, which
 * supplies the fields and the filter_Click and clear_Click handlers hooked up here.
 * FrameworkInitialize builds the tree: title, help key, master page and theme, then four content
 * templates for the master's cpTb, cpDn, cpF and cpC placeholders. The toolbar gets a new button,
 * cpDn gets a DnReport control, the filter area gets a search box with filter and clear buttons,
 * and cpC gets the pReports panel. The string resource and file dependency list are read by the
 * first constructor and shared by every later instance.
 */
namespace ASP {
    
    
    public class reports_aspx : Com.SelveDex.Reports, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Set once the first constructor has filled the two statics below, so later instances
        /// reuse them.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Resource handle handed to SetStringResourcePointer in every FrameworkInitialize call.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the page, the ScriptsAndStyles control and the master page, added to
        /// each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public reports_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Reports.aspx";
            if ((global::ASP.reports_aspx.@__initialized == false)) {
                global::ASP.reports_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[3];
                dependencies[0] = "~/Reports.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.reports_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.reports_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed profile access; the cast throws InvalidCastException if Context.Profile is any
        /// other profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed application access; the cast fails the same way if the application instance is not
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton() {
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.@newButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton";
            @__ctrl.NavigateUrl = "ReportDetail.aspx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl1 = this.@__BuildControlnewButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnReport @__BuildControldnReport() {
            Com.SelveDex.Controls.Dns.DnReport @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnReport();
            this.@dnReport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnReport";
            @__ctrl.ShowSeznam = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnReport @__ctrl1 = this.@__BuildControldnReport();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.@Localize1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Hledaný text";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("codename.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlfilter() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@filter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "filter";
            @__ctrl.Text = "Filtrovat";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("filter.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.filter_Click);
            @__ctrl.Click += new System.EventHandler(this.filter_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlclear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@clear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "clear";
            @__ctrl.Text = "Vymazat filtr";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("clear.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.clear_Click);
            @__ctrl.Click += new System.EventHandler(this.clear_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@tbName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbName";
            @__ctrl.CssClass = "tx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"block\">\r\n        <table>\r\n            <tr>\r\n                <th class=\"qFilterBox\">"));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                <td style=\"text-align: right; vertical-align: bottom;\" rowspan=\"2\">\r\n                    "));
            System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlfilter();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlclear();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"qFilterBox\">"));
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltbName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpReports() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.@pReports = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pReports";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpReports();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(reports_aspx @__ctrl) {
            @__ctrl.Title = "Seznam reportů";
            ((Com.SelveDex.PageBase)(@__ctrl)).HelpPageUrl = "Reports";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            this.InitializeCulture();
            // Template names must match ContentPlaceHolder IDs in Site.Master; cpF is served here
            // by __BuildControlContent1.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent6));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.reports_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.reports_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 999250179;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
