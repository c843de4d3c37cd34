/*
 * Builds the page served at DocumentationDetail.aspx on top of the
 * Com.SelveDex.DocumentationDetail base class, which holds the control fields these methods assign
 * and the saveButton_Click handler. The constructor records the page's file dependencies once per
 * process in static fields. FrameworkInitialize then calls __BuildControlTree, which sets page
 * properties and registers three content templates, cpTb, cpDn and cpC, for the master page. Each
 * template callback creates its controls through a __BuildControl method that stores the instance
 * in the matching field, then adds it between literal whitespace or table markup. Display texts
 * get a literal value first and are then replaced by local resource lookups.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// IRequiresSessionState makes session state available while this page runs, and IHttpHandler
    /// lets the runtime hand the request straight to ProcessRequest.
    /// </summary>
    public class documentationdetail_aspx : Com.SelveDex.DocumentationDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one flag is shared by every instance for the life of the process; it makes
        /// the constructor build the dependency list just once.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list built by the first constructor call and attached to every later
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public documentationdetail_aspx() {
            string[] dependencies;
            // The virtual path is set on every instance, while the dependency block below runs
            // only while __initialized is still false.
            this.AppRelativeVirtualPath = "~/DocumentationDetail.aspx";
            if ((global::ASP.documentationdetail_aspx.@__initialized == false)) {
                // Three entries: the page's own markup, an .ascx control and the master page.
                dependencies = new string[3];
                dependencies[0] = "~/DocumentationDetail.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // GetWrappedFileDependencies turns the virtual paths into the object that
                // AddWrappedFileDependencies takes; later instances reuse this static value
                // instead of rebuilding it.
                global::ASP.documentationdetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the list is stored, so a page never sees the flag true with the
                // list still unset.
                global::ASP.documentationdetail_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the direct cast throws InvalidCastException if
        /// Context.Profile is some other profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the application object; the cast expects the running HttpApplication to be
        /// global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton __BuildControlsaveButton() {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            // Removing the handler before adding it leaves exactly one saveButton_Click
            // subscription even if this builder runs twice on the same control; removing a
            // delegate that is not attached does nothing.
            @__ctrl.Click -= new System.EventHandler(base.saveButton_Click);
            @__ctrl.Click += new System.EventHandler(base.saveButton_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton __BuildControlgenerate() {
            global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton();
            this.generate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "generate";
            // Css, ImageUrl and Target are fixed here, while Text is set twice.
            @__ctrl.Css = "nsp";
            @__ctrl.Text = "Zobrazit dokumentaci";
            @__ctrl.ImageUrl = "Images/system/doc.png";
            @__ctrl.Target = "GenDoc";
            // The resource value overwrites the literal Text set above; if the lookup yields null,
            // Convert.ToString gives an empty string, not the literal.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("generate.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl2 = this.__BuildControlsaveButton();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__ctrl3 = this.__BuildControlgenerate();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnModel __BuildControlDnModel() {
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnModel();
            this.DnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "DnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnClassDef __BuildControlDnClassDef() {
            global::Com.SelveDex.Controls.Dns.DnClassDef @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnClassDef();
            this.DnClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "DnClassDef";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnQuery __BuildControlDnQuery() {
            global::Com.SelveDex.Controls.Dns.DnQuery @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnQuery();
            this.DnQuery = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "DnQuery";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnColumnClassDef __BuildControlDnColumnClassDef() {
            global::Com.SelveDex.Controls.Dns.DnColumnClassDef @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnColumnClassDef();
            this.DnColumnClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "DnColumnClassDef";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnRole __BuildControlDnRole() {
            global::Com.SelveDex.Controls.Dns.DnRole @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnRole();
            this.DnRole = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "DnRole";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnContentPage __BuildControlDnContentPage() {
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPage();
            this.DnContentPage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "DnContentPage";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControl__control2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            @__ctrl.Text = "Dokumentace";
            // Replaced by the dnDoc.Text resource, keyed by the anchor's ID rather than by this
            // control's.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnDoc.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnDoc() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnDoc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "DocumentationDetail.aspx";
            @__ctrl.ID = "dnDoc";
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl1 = this.__BuildControlDnModel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnClassDef @__ctrl2 = this.__BuildControlDnClassDef();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnQuery @__ctrl3 = this.__BuildControlDnQuery();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnColumnClassDef @__ctrl4 = this.__BuildControlDnColumnClassDef();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnRole @__ctrl5 = this.__BuildControlDnRole();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl6 = this.__BuildControlDnContentPage();
            @__parser.AddParsedSubObject(@__ctrl6);
            // This literal puts a '>' character just in front of the anchor in the rendered
            // output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl7 = this.__BuildControldnDoc();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltObjectType() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            // The string passed to the constructor is handed to TitleItem unchanged.
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tObjectType = @__ctrl;
            @__ctrl.ID = "tObjectType";
            @__ctrl.Text = "Dokumentace pro";
            // The tObjectType.Text resource replaces the literal heading.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tObjectType.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.LabelItem __BuildControlObjectType() {
            global::Com.SelveDex.Common.Controls.Items.LabelItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.LabelItem();
            this.ObjectType = @__ctrl;
            @__ctrl.ID = "ObjectType";
            @__ctrl.LabelType = Com.SelveDex.Common.Controls.Items.LabelItemType.Text;
            @__ctrl.ShowAsItem = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltObjectName() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tObjectName = @__ctrl;
            @__ctrl.ID = "tObjectName";
            @__ctrl.Text = "Název";
            // The tObjectName.Text resource replaces the literal heading.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tObjectName.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.LabelItem __BuildControlObjectName() {
            global::Com.SelveDex.Common.Controls.Items.LabelItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.LabelItem();
            this.ObjectName = @__ctrl;
            @__ctrl.ID = "ObjectName";
            @__ctrl.LabelType = Com.SelveDex.Common.Controls.Items.LabelItemType.Text;
            @__ctrl.ShowAsItem = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlDocText() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.DocText = @__ctrl;
            @__ctrl.ID = "DocText";
            @__ctrl.Rows = 30;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem1() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "GroupItem1";
            @__ctrl.Title = "Dokumentace";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literals carry the tr and td markup, so each item lands in its table cell; the
            // order of these calls is the order of the rows and cells.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControltObjectType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.LabelItem @__ctrl2 = this.__BuildControlObjectType();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.__BuildControltObjectName();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.LabelItem @__ctrl4 = this.__BuildControlObjectName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"2\">\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl5 = this.__BuildControlDocText();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        "));
            // Title is replaced by the GroupItem1.Title resource only after the children are
            // added, which overrides the literal set earlier.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("GroupItem1.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.AuditItem __BuildControlauditItemUC() {
            global::Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.AuditItem();
            this.auditItemUC = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "auditItemUC";
            @__ctrl.ShowDeleteRow = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl1 = this.__BuildControlGroupItem1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl2 = this.__BuildControlauditItemUC();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.documentationdetail_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl.Title = "Dokumentace";
            @__ctrl.HelpPageUrl = "DocumentationDetail";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            this.InitializeCulture();
            // These calls only register builders; the master page creates each template inside the
            // ContentPlaceHolder whose ID matches cpTb, cpDn or cpC, and a missing placeholder ID
            // makes the page fail at run time.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only line breaks are added directly to the page, because a page with a master page
            // may hold nothing but whitespace outside its content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The pageTitle.Title resource replaces the literal Title set at the start of this
            // method.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.documentationdetail_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1976566772;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
