/*
 * Builds the quick filter detail page's controls and hooks them into the site master page.
 * FrameworkInitialize calls __BuildControlTree, which sets the title, help page, master page and
 * theme, then registers three content templates for the placeholders cpTb, cpDn and cpC. Each
 * template method creates its controls through a per-control builder that stores the instance in a
 * page field, then appends it, with the markup's literal whitespace, through IParserAccessor so
 * that child order equals render order. The file dependency list lives in static fields: the first
 * constructed instance builds it, and FrameworkInitialize attaches it to every page instance.
 * Localized texts first get a literal default, which a local resource lookup then replaces.
 */
using Com.SelveDex;
using System;
using System.Web;

namespace ASP {
    /// <summary>
    ///quickFilterDetail_aspx 的类定义
    ///</summary>
    public class quickfilterdetail_aspx : Com.SelveDex.QuickFilterDetail, 
        System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Set to true only after the dependency list below has been built, so later instances skip
        /// rebuilding it.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped result of GetWrappedFileDependencies unchanged; FrameworkInitialize
        /// passes it back to AddWrappedFileDependencies for each request.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        ///quickFilterDetail_aspx 构造函数
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public quickfilterdetail_aspx() {
            this.AppRelativeVirtualPath = "~/QuickFilterDetail.aspx";
            if ((global::ASP.quickfilterdetail_aspx.@__initialized == false)) {
                // Registers the page markup, the ScriptsAndStyles user control and the master page
                // as the files this page depends on.
                global::ASP.quickfilterdetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/QuickFilterDetail.aspx",
                        "~/Controls/ScriptsAndStyles.ascx",
                        "~/Site.Master"});
                global::ASP.quickfilterdetail_aspx.@__initialized = true;
            }
        }

        /// <summary>
        ///Profile 的包装器用于强类型化对 ASP.NET 配置系统定义的配置文件属性的访问。
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so a profile object of any other type throws InvalidCastException
                // here instead of returning null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance 的包装器强类型化对 ASP.NET 管理的输入的应用程序类的访问。
        ///</summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Also a direct cast: the running application object must be a global_asax
                // instance or the getter throws.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///backToListButton 的生成控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            // Storing the instance in the page field lets the rest of the class reach this button
            // once the template has run.
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            @__ctrl.NavigateUrl = "ClassDefDetail.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        ///saveButton 的生成控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton __BuildControlsaveButton() {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            @__ctrl.NavigateBackUrl = "ClassDefDetail.aspx";
            // Removing the handler before adding it keeps saveButton_Click subscribed exactly
            // once; on a freshly created button the removal finds nothing to remove.
            @__ctrl.Click -= new System.EventHandler(this.saveButton_Click);
            @__ctrl.Click += new System.EventHandler(this.saveButton_Click);
            return @__ctrl;
        }
        
        /// <summary>
        ///Content3 的生成帮助器方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent3(System.Web.UI.Control @__ctrl) {
            // Children are added through IParserAccessor in sequence, and that order becomes the
            // render order: whitespace, back button, whitespace, save button, newline.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1;
            // Each builder call creates a new button and overwrites the matching page field, so
            // the field points at the most recently instantiated template content.
            @__ctrl1 = this.__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl2;
            @__ctrl2 = this.__BuildControlsaveButton();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        ///dnModel 的生成控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnModel __BuildControldnModel() {
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            // dnModel gets all three Show flags set to true, while dnClassDef below gets only
            // ShowSeznam and ShowDetail.
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            @__ctrl.ShowDetailNew = true;
            return @__ctrl;
        }
        
        /// <summary>
        ///dnClassDef 的生成控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnClassDef __BuildControldnClassDef() {
            global::Com.SelveDex.Controls.Dns.DnClassDef @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnClassDef();
            this.dnClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnClassDef";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        ///_control2 的生成控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControl__control2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            // The literal default is overwritten on the next line by the culture-specific resource
            // value, converted with the current culture.
            @__ctrl.Text = "Rychlý filtr";
            @__ctrl.Text = global::System.Convert.ToString(
                    this.GetLocalResourceObject("dnQuickFilter.Text"), 
                    global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///dnQuickFilter 的生成控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnQuickFilter() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnQuickFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The link points back to this same page, making it the last, self-referencing item of
            // the navigation in Content2.
            @__ctrl.HRef = "QuickFilterDetail.aspx";
            @__ctrl.ID = "dnQuickFilter";
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            // The Localize control becomes the anchor's only child, so its text is rendered inside
            // the link.
            @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        ///Content2 的生成帮助器方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl1;
            @__ctrl1 = this.__BuildControldnModel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnClassDef @__ctrl2;
            @__ctrl2 = this.__BuildControldnClassDef();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The literal ">" is written between the dnClassDef control and the quick filter link
            // as a separator in the navigation trail.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3;
            @__ctrl3 = this.__BuildControldnQuickFilter();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        ///locTip 的生成控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControllocTip() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locTip = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "locTip";
            // Default tip text; the resource lookup below replaces it in the same way as the link
            // text.
            @__ctrl.Text = "Rychlý filtr na třídě aktivujete na této stránce zaškrtnutím alespoň jednoho " +
                "sloupce pro filtrování.";
            @__ctrl.Text = global::System.Convert.ToString(
                    this.GetLocalResourceObject("locTip.Text"), 
                    global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///qfCol 的生成控件。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlqfCol() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.qfCol = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the page theme's skin to the panel before its ID is set; the panel starts
            // with no children.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "qfCol";
            return @__ctrl;
        }
        
        /// <summary>
        ///Content4 的生成帮助器方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The localized tip is wrapped in a div with class "tip", and the panel qfCol follows
            // it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <div class=\"tip\">\r\n        "));
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.__BuildControllocTip();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlqfCol();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        ///__BuildControlTree 的生成帮助器方法
        ///</summary>
        /// <param name="__ctrl">
        ///要构建的控件树的根控件。
        ///</param>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.quickfilterdetail_aspx __ctrl) {
            // This literal title is only a default: it is replaced by the resource lookup at the
            // end of this method.
            __ctrl.Title = "Rychlý filtr";
            ((Com.SelveDex.PageBase)(__ctrl)).HelpPageUrl = "QuickFilter";
            __ctrl.MasterPageFile = "~/Site.Master";
            __ctrl.Theme = "Theme_Black";
            // Runs the culture setup before any local resource lookups, so the title lookup below
            // and the template lookups use the request's culture.
            this.InitializeCulture();
            // Templates are only registered here; their build methods run later, when the master
            // page instantiates the placeholders with these IDs.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(
                        new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(
                        new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(
                        new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            // The three newline literals are the markup's whitespace between the top-level content
            // blocks.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __ctrl.Title = global::System.Convert.ToString(
                    this.GetLocalResourceObject("pageTitle.Title"), 
                    global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Order matters here: base setup first, then the control tree (which sets master page and
        /// theme), then the shared file dependencies from the static field filled by the
        /// constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.quickfilterdetail_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value that the framework associates with this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -121326728;
        }
        
        /// <summary>
        /// Delegates unchanged to the base page, which runs the full page lifecycle, including
        /// FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
