/*
 * Defines the page handler classes for ExportData.aspx and RatingSourceData.aspx. Each derives
 * from its code-behind class in Com.SelveDex and is marked as needing session state. The
 * constructor records the page's virtual path and, on the first instance of each type, stores the
 * list of files the page depends on in static fields; the rating page also stores its string
 * resource there. FrameworkInitialize then builds the control tree, which sets the master page,
 * theme and culture and registers content templates for placeholders in Site.Master. The rating
 * page's templates fill a toolbar, a navigation strip and an eight-row settings table whose
 * buttons and auto-postback drop-downs call handlers in the code-behind class.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Routing;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Globalization;
    using Com.SelveDex;
    using Com.SelveDex.Controls.Dns;
    using Com.SelveDex.Common.Controls;
    
    
    /// <summary>
    /// Page handler for ~/ExportData.aspx on top of Com.SelveDex.ExportData. Its own markup adds
    /// only a line break to the cpC placeholder and a line break directly to the page. Title,
    /// master page and theme are set while the control tree is built.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class exportdata_aspx : global::Com.SelveDex.ExportData, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of this page type. It turns true once the
        /// first constructor has filled __fileDependencies, and later instances then skip that
        /// work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped list of the .aspx, ScriptsAndStyles.ascx and Site.Master paths.
        /// FrameworkInitialize passes it to AddWrappedFileDependencies on every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public exportdata_aspx() {
            // Set first because the page's virtual path decides which local resource file
            // GetLocalResourceObject reads later, for example the pageTitle.Title entry in
            // __BuildControlTree.
            this.AppRelativeVirtualPath = "~/ExportData.aspx";
            // Only the first construction builds the dependency list; every later instance reuses
            // the static value.
            if ((global::ASP.exportdata_aspx.@__initialized == false)) {
                global::ASP.exportdata_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                                "~/ExportData.aspx",
                                "~/Controls/ScriptsAndStyles.ascx",
                                "~/Site.Master"});
                // The flag is raised only after __fileDependencies has been assigned, so the check
                // above never skips the assignment on the thread that runs it.
                global::ASP.exportdata_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of Context.Profile. The cast throws InvalidCastException if the configured
        /// profile object is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object. The cast requires
        /// Context.ApplicationInstance to be the ASP.global_asax class.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Template body for the cpC placeholder. It runs through the CompiledTemplateBuilder
        /// registered in __BuildControlTree when the master page instantiates that placeholder, and
        /// adds one line-break literal to the container it receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets page properties and registers content before any child controls exist. The order
        /// matters: InitializeCulture runs before the title is read from resources, so the resource
        /// lookup uses the culture the page chose.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.exportdata_aspx @__ctrl) {
            // This literal title is replaced at the end of the method by the localized
            // pageTitle.Title resource, so it only shows in code that reads Title before then.
            this.Title = "Export dat";
            this.MasterPageFile = "~/Site.Master";
            this.Theme = "Theme_Black";
            // Must come before GetLocalResourceObject below; otherwise the title resource would be
            // resolved in the culture in effect before the page set its own.
            this.InitializeCulture();
            // The key cpC has to match a ContentPlaceHolder ID in Site.Master for this content to
            // appear.
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Convert.ToString turns a missing resource (null) into an empty string rather than
            // throwing, so a missing key leaves the page with an empty title.
            this.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Runs once per request. The base initialization comes first, then the control tree is
        /// built, then the cached dependency list is attached to this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.exportdata_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed number for this page type. ASP.NET uses the page type hash when handling
        /// view state, so it ties posted view state to this page class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1005266328;
        }
        
        /// <summary>
        /// Passes the request straight to the base page pipeline, which runs the life cycle and
        /// raises the code-behind events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Routing;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Globalization;
    using Com.SelveDex;
    using Com.SelveDex.Controls.Dns;
    using Com.SelveDex.Common.Controls;
    
    
    /// <summary>
    /// Page class for ~/RatingSourceData.aspx, the settings form of the rating display widget.
    /// Event handlers and data binding are in Com.SelveDex.RatingSourceData.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ratingsourcedata_aspx : global::Com.SelveDex.RatingSourceData, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static and shared across instances. It is set true after the constructor has cached both
        /// __stringResource and __fileDependencies.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// Holds the page's string resource, read once by ReadStringResource. FrameworkInitialize
        /// hands it to SetStringResourcePointer with offset 0 on every instance.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ratingsourcedata_aspx() {
            // Must be set before ReadStringResource and GetWrappedFileDependencies below, and
            // before any local resource lookup, since these work from the page's virtual path.
            this.AppRelativeVirtualPath = "~/RatingSourceData.aspx";
            if ((global::ASP.ratingsourcedata_aspx.@__initialized == false)) {
                // The string resource is read before the dependency list, and both happen only for
                // the first instance of the type.
                global::ASP.ratingsourcedata_aspx.@__stringResource = this.ReadStringResource();
                global::ASP.ratingsourcedata_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                                "~/RatingSourceData.aspx",
                                "~/Controls/ScriptsAndStyles.ascx",
                                "~/Site.Master"});
                global::ASP.ratingsourcedata_aspx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the back-to-list button. It stores the button in the backToListButton field
        /// before returning, so code in the base class can reach it after the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            // Setting TemplateControl makes this page the template the button belongs to, which
            // matters for resolving relative paths and resources from inside the control.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the save button and subscribes bSave_Click, defined in the code-behind class, to
        /// its Click event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            // The handler is removed and then added, so after this pair the button carries exactly
            // one subscription to bSave_Click.
            @__ctrl.Click -= new System.EventHandler(this.bSave_Click);
            @__ctrl.Click += new System.EventHandler(this.bSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the cpTb placeholder. The back button comes first and the save button
        /// second, each preceded by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        /// Creates the dnContentPage control, stores it in its field and sets both ShowSeznam and
        /// ShowDetail to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        
        /// <summary>
        /// Creates the dnPageDesign control with only its ID, field reference and owning template
        /// set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__BuildControldnPageDesign() {
            global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPageDesign();
            this.dnPageDesign = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnPageDesign";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Localize control used as the link text. The literal Text is immediately
        /// replaced by the dnWebPart.Text resource. The key is named after the enclosing anchor,
        /// not after Localize2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            @__ctrl.Text = "Úprava webpartu";
            // With a missing resource entry, Convert.ToString yields an empty string, so the link
            // would render with no visible text.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnWebPart.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the dnWebPart anchor. ContentPageDesign.aspx is a relative HRef, resolved
        /// against the page's own folder. The localized Localize2 control is added as the anchor's
        /// only child, which forms its visible text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        /// Template body for the cpDn placeholder. It adds dnContentPage, then dnPageDesign, then a
        /// literal ending in "&gt; " placed directly before the dnWebPart link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl1 = this.@__BuildControldnContentPage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl2 = this.@__BuildControldnPageDesign();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3 = this.@__BuildControldnWebPart();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Label for the Code field. The constructor argument is passed as it stands. Mandatory is
        /// true here and on the Code input, and the Czech literal text is replaced by the
        /// tCode.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltCode() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tCode";
            @__ctrl.Text = "Kód";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text input bound through DataField to Code. It is required and limited to 50 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlCode() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Code";
            @__ctrl.DataField = "Code";
            @__ctrl.Mandatory = true;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the title input. Unlike the Code label it is not mandatory, matching cTitle
        /// below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltTitle() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tTitle";
            @__ctrl.Text = "Nadpis";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tTitle.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Optional text input bound to the Title data field, with a 150-character limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlcTitle() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.cTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cTitle";
            @__ctrl.DataField = "Title";
            @__ctrl.Mandatory = false;
            @__ctrl.MaxLength = 150;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the ClassDefId drop-down, marked mandatory. Its text comes from the
        /// tClassDefId.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassDefId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tClassDefId";
            @__ctrl.Text = "Třída pro uložení hodnocení";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tClassDefId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required drop-down with a null row added, so nothing is selected until the user chooses.
        /// AutoPostBack posts the form on every change, and ClassDefId_SelectedIndexChanged in the
        /// code-behind class runs on that postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ClassDefId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ClassDefId";
            @__ctrl.AddNullRow = true;
            @__ctrl.Mandatory = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ClassDefId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ClassDefId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the RatingColumnId drop-down, marked mandatory and localized from
        /// tRatingColumnId.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltRatingColumnId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tRatingColumnId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tRatingColumnId";
            @__ctrl.Text = "Sloupec pro hodnocení";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tRatingColumnId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required drop-down with a null row but no AutoPostBack, so a change is only sent with
        /// the next postback, such as Save or a change in an auto-postback list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlRatingColumnId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.RatingColumnId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RatingColumnId";
            @__ctrl.AddNullRow = true;
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the UserColumnId drop-down, marked mandatory and localized from
        /// tUserColumnId.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltUserColumnId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tUserColumnId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tUserColumnId";
            @__ctrl.Text = "Sloupec pro hodnotitele";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tUserColumnId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required drop-down with a null row. Like RatingColumnId it has no AutoPostBack and no
        /// change handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlUserColumnId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.UserColumnId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "UserColumnId";
            @__ctrl.AddNullRow = true;
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the ParentColumnClassDefId drop-down, marked mandatory and localized from
        /// tParentColumnClassDefId.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltParentColumnClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tParentColumnClassDefId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tParentColumnClassDefId";
            @__ctrl.Text = "Sloupec s odkazem na vlastnika hodnocení";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tParentColumnClassDefId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required drop-down with a null row and AutoPostBack. Each change posts back and runs
        /// ParentColumnClassDefId_SelectedIndexChanged in the code-behind class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlParentColumnClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ParentColumnClassDefId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ParentColumnClassDefId";
            @__ctrl.AddNullRow = true;
            @__ctrl.Mandatory = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ParentColumnClassDefId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ParentColumnClassDefId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the read-only ParentClassDefName box. It is the only label here whose
        /// Mandatory is left unset, so it keeps the TitleItem default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltParentClassDefName() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tParentClassDefName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tParentClassDefName";
            @__ctrl.Text = "Třída vlastníka hodnocení";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tParentClassDefName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box set to ReadOnly, with no DataField and no MaxLength. Its value has to be filled
        /// in by code rather than typed by the user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlParentClassDefName() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.ParentClassDefName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ParentClassDefName";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the ResultRatingColumnId drop-down, marked mandatory and localized from
        /// tResultRatingColumnId.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltResultRatingColumnId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tResultRatingColumnId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tResultRatingColumnId";
            @__ctrl.Text = "Sloupec pro výsledné hodnocení";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tResultRatingColumnId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required drop-down with a null row and no AutoPostBack, the last input in the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlResultRatingColumnId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ResultRatingColumnId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ResultRatingColumnId";
            @__ctrl.AddNullRow = true;
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the cpC placeholder. It writes a div with class block around a table
        /// of eight rows, in this order: Code, Title, ClassDefId, RatingColumnId, UserColumnId,
        /// ParentColumnClassDefId, ParentClassDefName, ResultRatingColumnId. In each row the label
        /// control sits right after the tr tag and the input goes in the following td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the div, the table and the first row. The matching closing tags are written
            // only by the final literal of this method.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <div class=\"block\">\r\n    <table>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.@__BuildControlCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n         <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltTitle();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4 = this.@__BuildControlcTitle();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n       <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl5 = this.@__BuildControltClassDefId();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl6 = this.@__BuildControlClassDefId();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl7 = this.@__BuildControltRatingColumnId();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl8 = this.@__BuildControlRatingColumnId();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl9 = this.@__BuildControltUserColumnId();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl10 = this.@__BuildControlUserColumnId();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl11 = this.@__BuildControltParentColumnClassDefId();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl12 = this.@__BuildControlParentColumnClassDefId();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl13 = this.@__BuildControltParentClassDefName();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl14 = this.@__BuildControlParentClassDefName();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl15 = this.@__BuildControltResultRatingColumnId();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl16 = this.@__BuildControlResultRatingColumnId();
            @__parser.AddParsedSubObject(@__ctrl16);
            // Closes the last cell, the table and the div opened by the first literal. Inserting
            // or removing a row means keeping these literal fragments balanced.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    </div>\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets the page's title, HelpPageUrl, master page and theme, then runs InitializeCulture.
        /// It registers three content templates for Site.Master and finally replaces the title with
        /// the localized pageTitle.Title resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.ratingsourcedata_aspx @__ctrl) {
            this.Title = "Úprava webpartu Zobrazení hodnocení";
            // HelpPageUrl is a property of the base page. It is given this bare name as a value.
            this.HelpPageUrl = "RatingSourceData";
            this.MasterPageFile = "~/Site.Master";
            this.Theme = "Theme_Black";
            this.InitializeCulture();
            // The keys cpTb, cpDn and cpC must each match a ContentPlaceHolder ID in Site.Master.
            // Registration order does not affect where the content renders.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These two whitespace literals are added directly to the page, outside the registered
            // content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            // Runs after InitializeCulture, so the title resource is read in the culture the page
            // selected. A missing entry gives an empty title.
            this.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Called once per request. The base initialization runs first, then the shared string
        /// resource is attached at offset 0, and only then is the control tree built and the cached
        /// dependencies registered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The pointer is set before __BuildControlTree, so it is in place before any control
            // is created.
            this.SetStringResourcePointer(global::ASP.ratingsourcedata_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.ratingsourcedata_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Fixed number for the RatingSourceData page type, which ASP.NET uses to tie posted view
        /// state to this page class. It differs from the ExportData page's value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 877076051;
        }
        
        /// <summary>
        /// Hands the request to the base page pipeline. The Save click and the auto-postback
        /// drop-down events above are raised from there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
