/*
 * Builds the server control trees of two pages that share the master page ~/Site.Master and the
 * theme Theme_Black. One is an archive page holding a DataArchiveGrid; the other is a form with
 * Code, Title, ClockTitle and time-zone fields plus back and save buttons. Each page class builds
 * its wrapped file dependency list on the first constructor call and keeps it in static fields.
 * FrameworkInitialize runs __BuildControlTree, which sets page properties and registers one
 * template per named content placeholder. Each template appends controls from small builder
 * methods, which mostly also store the control in a page field, with literal markup between them
 * through IParserAccessor.AddParsedSubObject.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    
    
    /// <summary>
    /// Page class for ~/Archive.aspx. The dnAll, dnRef and gvData fields that the builders fill are
    /// not declared here, so they come from Com.SelveDex.Archive. IRequiresSessionState gives each
    /// request read-write session state.
    /// </summary>
    public class archive_aspx : Com.SelveDex.Archive, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first constructor call has stored __fileDependencies. Because it
        /// is static, later instances of this page skip the dependency setup.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// One wrapped dependency list shared by all instances of this class. FrameworkInitialize
        /// hands it to each instance through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public archive_aspx() {
            this.AppRelativeVirtualPath = "~/Archive.aspx";
            // Only the first instance builds the list. Its four paths are this page, the
            // ScriptsAndStyles control, the master page and the DnsAllObjectUC control, so the
            // list covers a change in any of those files.
            if ((global::ASP.archive_aspx.@__initialized == false)) {
                string[] dependencies = new string[4];
                dependencies[0] = "~/Archive.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                dependencies[3] = "~/Controls/Dns/DnsAllObjectUC.ascx";
                global::ASP.archive_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.archive_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException when
        /// Context.Profile is a non-null object of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed view of the application object. The cast expects the global_asax class and throws
        /// InvalidCastException for any other non-null type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the DnsAllObjectUC user control and stores it in dnAll before returning it. It
        /// is set up against this.Page with InitializeAsUserControl, whereas the other builders
        /// assign TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_dns_dnsallobjectuc_ascx @__BuildControldnAll() {
            global::ASP.controls_dns_dnsallobjectuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_dns_dnsallobjectuc_ascx();
            this.dnAll = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "dnAll";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the unnamed Localize that gives dnRef its text. It gets no ID and no field, so
        /// other code can reach it only through dnRef's child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControl__control2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 7 "Archive.aspx"
            @__ctrl.Text = "Archiv";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds dnRef, a link back to Archive.aspx whose only child is the Localize from
        /// __BuildControl__control2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnRef() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnRef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "Archive.aspx";
            @__ctrl.ID = "dnRef";
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the Localize through the parser accessor makes it a child of the anchor, so
            // its text renders inside the link element.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for the cpDn placeholder: the dnAll control, then a "&gt; " literal, then the
        /// dnRef link, with line breaks between them. Children are appended in call order, so
        /// reordering these calls reorders the rendered output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::ASP.controls_dns_dnsallobjectuc_ascx @__ctrl1 = this.@__BuildControldnAll();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.@__BuildControldnRef();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the DataArchiveGrid gvData for the cpC placeholder, with ShowColumnArchId turned
        /// off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.DataArchiveGrid @__BuildControlgvData() {
            global::Com.SelveDex.Common.Controls.DataArchiveGrid @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.DataArchiveGrid();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme's stylesheet skin is applied before ID and ShowColumnArchId are assigned.
            // These later assignments therefore replace any value the skin gives to those
            // properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gvData";
            @__ctrl.ShowColumnArchId = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for cpC: only the grid, wrapped in line-break literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.DataArchiveGrid @__ctrl1 = this.@__BuildControlgvData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets page-level properties and registers the content templates. It runs from
        /// FrameworkInitialize, ahead of PreInit, and MasterPageFile and Theme may only be assigned
        /// up to that point; setting them later in the page lifecycle throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.archive_aspx @__ctrl) {
            
            #line 3 "Archive.aspx"
            // Title is set first. HelpPageUrl is then reached through a cast to
            // Com.SelveDex.PageBase, so that type must be an ancestor of this page.
            @__ctrl.Title = "Archiv";
            
            #line default
            #line hidden
            
            #line 9 "Archive.aspx"
            ((Com.SelveDex.PageBase)(@__ctrl)).HelpPageUrl = "Archive";
            
            #line default
            #line hidden
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // InitializeCulture runs after MasterPageFile and Theme are set and before any content
            // template is registered or instantiated.
            this.InitializeCulture();
            // Each call keys a template by a content placeholder ID of the master page. The
            // builder method is not run here; it runs later, when the master page builds that
            // placeholder.
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The base class initializes first, then the tree is built, then this instance receives
        /// the shared dependency list. The constructor has always filled that list before this
        /// method runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.archive_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed number for this page type; the clock page class returns a different one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1138905438;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It only forwards to the base page handler, which runs the page
        /// lifecycle, including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    
    
    /// <summary>
    /// Page class for ~/ClockSourceData.aspx. Its control fields and the bSave_Click handler wired
    /// below are not declared here, so they come from
    /// Com.SelveDex.WebParts.Systems.ClockSourceData.
    /// </summary>
    public class clocksourcedata_aspx : Com.SelveDex.WebParts.Systems.ClockSourceData, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Same role as in the archive page: this flag makes only the first constructor call build
        /// the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Static dependency list shared by all instances of this page and added to each one in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public clocksourcedata_aspx() {
            this.AppRelativeVirtualPath = "~/ClockSourceData.aspx";
            // First-instance setup with three dependencies: this page, ScriptsAndStyles and the
            // master page. No user control file is listed because this page uses none.
            if ((global::ASP.clocksourcedata_aspx.@__initialized == false)) {
                string[] dependencies = new string[3];
                dependencies[0] = "~/ClockSourceData.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.clocksourcedata_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.clocksourcedata_aspx.@__initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the back-to-list button for the cpTb placeholder. No click handler is attached
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the save button and wires its Click event to bSave_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            // Removing a delegate that is not subscribed does nothing. On this newly created
            // control, the remove-then-add pair leaves exactly one bSave_Click subscription.
            @__ctrl.Click -= new System.EventHandler(this.bSave_Click);
            @__ctrl.Click += new System.EventHandler(this.bSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for cpTb: the back-to-list button, then the save button, with whitespace
        /// literals between them; the call order fixes the rendered order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.@__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl2 = this.@__BuildControlsaveButton();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates dnContentPage with both ShowSeznam and ShowDetail turned on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.Dns.DnContentPage @__BuildControldnContentPage() {
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPage();
            this.dnContentPage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnContentPage";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__BuildControldnPageDesign() {
            global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPageDesign();
            this.dnPageDesign = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnPageDesign";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Localize2, the text inside the dnWebPart link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            
            #line 12 "ClockSourceData.aspx"
            // This literal Text is replaced two statements later by the dnWebPart.Text local
            // resource, so the displayed text comes from the resource for the current culture.
            // Convert.ToString turns a null resource object into an empty string.
            @__ctrl.Text = "Úprava webpartu";
            
            #line default
            #line hidden
            
            #line 24 "ClockSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("dnWebPart.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds dnWebPart, a link to ContentPageDesign.aspx whose only child is Localize2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnWebPart() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnWebPart = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "ContentPageDesign.aspx";
            @__ctrl.ID = "dnWebPart";
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlLocalize2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for cpDn: dnContentPage, dnPageDesign, a "&gt; " literal and the dnWebPart
        /// link, rendered in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl1 = this.@__BuildControldnContentPage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl2 = this.@__BuildControldnPageDesign();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3 = this.@__BuildControldnWebPart();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Label for the Code input. Each TitleItem here is built with the argument "og:TitleItem".
        /// As with Localize2, its literal Text is overwritten by a local resource, here tCode.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltCode() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tCode";
            
            #line 43 "ClockSourceData.aspx"
            @__ctrl.Text = "Kód";
            
            #line default
            #line hidden
            
            #line 43 "ClockSourceData.aspx"
            // Each label's Mandatory matches its input's Mandatory: Code true, Title false,
            // ClockTitle true, TimeZone true. Change both members of a pair together to keep them
            // in step.
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            
            #line 45 "ClockSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("tCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Required input bound to the Code data field, with MaxLength 50 against 150 for the two
        /// title inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlCode() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Code";
            
            #line 49 "ClockSourceData.aspx"
            @__ctrl.DataField = "Code";
            
            #line default
            #line hidden
            
            #line 50 "ClockSourceData.aspx"
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            
            #line 51 "ClockSourceData.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Title input; it is the only label on this form marked not mandatory,
        /// matching cTitle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltTitle() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tTitle";
            
            #line 55 "ClockSourceData.aspx"
            @__ctrl.Text = "Nadpis";
            
            #line default
            #line hidden
            
            #line 55 "ClockSourceData.aspx"
            @__ctrl.Mandatory = false;
            
            #line default
            #line hidden
            
            #line 56 "ClockSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("tTitle.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Optional input bound to the Title data field, with MaxLength 150.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlcTitle() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.cTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cTitle";
            
            #line 60 "ClockSourceData.aspx"
            @__ctrl.DataField = "Title";
            
            #line default
            #line hidden
            
            #line 61 "ClockSourceData.aspx"
            @__ctrl.Mandatory = false;
            
            #line default
            #line hidden
            
            #line 62 "ClockSourceData.aspx"
            @__ctrl.MaxLength = 150;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the TitleClock input; its literal text is again overwritten, here from the
        /// tTitleClock.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltTitleClock() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tTitleClock = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tTitleClock";
            
            #line 67 "ClockSourceData.aspx"
            @__ctrl.Text = "Město";
            
            #line default
            #line hidden
            
            #line 67 "ClockSourceData.aspx"
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            
            #line 68 "ClockSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("tTitleClock.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Required input with MaxLength 150, the same length limit as cTitle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlTitleClock() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.TitleClock = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "TitleClock";
            
            #line 72 "ClockSourceData.aspx"
            // This field uses DataField "ClockTitle", separate from the "Title" field of cTitle.
            @__ctrl.DataField = "ClockTitle";
            
            #line default
            #line hidden
            
            #line 73 "ClockSourceData.aspx"
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            
            #line 74 "ClockSourceData.aspx"
            @__ctrl.MaxLength = 150;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the time-zone list; its text ends up taken from the tTimeZone.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltTimeZone() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tTimeZone = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tTimeZone";
            
            #line 79 "ClockSourceData.aspx"
            @__ctrl.Text = "Časová zóna";
            
            #line default
            #line hidden
            
            #line 79 "ClockSourceData.aspx"
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            
            #line 80 "ClockSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("tTimeZone.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for the time zone. It shows each item's DisplayName, but the selected value is
        /// the item's DisplayName2, not the text the user sees.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlTimeZone() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.TimeZone = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "TimeZone";
            
            #line 84 "ClockSourceData.aspx"
            // Both AddNullRow and Mandatory are set on this list.
            @__ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            
            #line 85 "ClockSourceData.aspx"
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            
            #line 86 "ClockSourceData.aspx"
            @__ctrl.DataTextField = "DisplayName";
            
            #line default
            #line hidden
            
            #line 88 "ClockSourceData.aspx"
            @__ctrl.DataValueField = "DisplayName2";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for cpC: a div holding a table of four rows, each with a TitleItem label
        /// followed by its input in a td, plus a spacer row. Opening and closing tags sit in
        /// separate literals, so adding or removing a control here means adjusting the neighbouring
        /// literals to keep the markup balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"block\">\r\n\r\n    <table>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.@__BuildControlCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltTitle();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4 = this.@__BuildControlcTitle();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Spacer row between the Code and Title rows and the ClockTitle and TimeZone rows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n\r\n\r\n        <tr>\r\n            <td colspan=\"2\">&nbsp;</td>\r\n        </tr>\r\n\r\n\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl5 = this.@__BuildControltTitleClock();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl6 = this.@__BuildControlTitleClock();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl7 = this.@__BuildControltTimeZone();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl8 = this.@__BuildControlTimeZone();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    </div>\r\n\r\n"));
        }
        
        /// <summary>
        /// Same setup as the archive page's tree, but with three templates (cpTb, cpDn, cpC) and a
        /// title that is replaced at the end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.clocksourcedata_aspx @__ctrl) {
            
            #line 3 "ClockSourceData.aspx"
            // This literal Title is overwritten at the end of the method by the pageTitle.Title
            // local resource. That lookup happens after InitializeCulture has run, so the final
            // title follows the culture.
            @__ctrl.Title = "Úprava webpartu Hodiny";
            
            #line default
            #line hidden
            
            #line 9 "ClockSourceData.aspx"
            ((Com.SelveDex.PageBase)(@__ctrl)).HelpPageUrl = "ClockSourceData";
            
            #line default
            #line hidden
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            this.InitializeCulture();
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals between top-level tags; they add nothing visible.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line 16 "ClockSourceData.aspx"
            @__ctrl.Title = System.Convert.ToString(base.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Same order as the archive page: base initialization, tree building, then this class's
        /// static dependency list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.clocksourcedata_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Fixed number for this page type, different from the archive page's value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1759498592;
        }
        
        /// <summary>
        /// Forwards the request to the base page handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
