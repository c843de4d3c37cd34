/*
 * Assembles the control tree of one page. FrameworkInitialize calls __BuildControlTree, which sets
 * the page's title, master page and theme, then registers three content builders for the master
 * placeholders cpTb, cpDn and cpC. Each builder calls small __BuildControl methods. Each of those
 * creates one control, stores it in the matching field inherited from the base page and sets its
 * properties, and the builder adds the controls and literal markup to its parent in render order.
 * The constructor records, once per loaded type through static fields, the files the page depends
 * on. A second class holds static factory methods that each return a new page instance.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Com.SelveDex;
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Controls.Dns;
    
    
    /// <summary>
    /// The page type served for ~/ClassDefCreateTypes.aspx. Behaviour such as bCreate_Click comes
    /// from the base page. This class only builds controls and wires them to the base page's fields
    /// and handlers. IRequiresSessionState gives requests for it read-write session access.
    /// </summary>
    public class classdefcreatetypes_aspx : Com.SelveDex.ClassDefCreateTypes, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the shared dependency list has been built, so later instances skip
        /// rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list shared by every instance. It is filled in the constructor and
        /// handed to AddWrappedFileDependencies on each FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public classdefcreatetypes_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/ClassDefCreateTypes.aspx";
            // Only the first instance builds the list. It contains the page itself, the user
            // control placed in GroupItem1, the master page and the scripts control. A change to
            // any of them should invalidate the compiled page.
            if ((ASP.classdefcreatetypes_aspx.@__initialized == false)) {
                dependencies = new string[4];
                dependencies[0] = "~/ClassDefCreateTypes.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                dependencies[3] = "~/Controls/PredefinedColumnUC.ascx";
                ASP.classdefcreatetypes_aspx.@__fileDependencies = this.@GetWrappedFileDependencies(dependencies);
                ASP.classdefcreatetypes_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of Context.Profile. The cast throws if the configured profile is not a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object. The cast throws if the application is not
        /// the global_asax type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            // Assigning the field before returning lets base-page code reach the button by name
            // once the cpTb content is instantiated.
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            @__ctrl.NavigateUrl = "ClassDefs.aspx";
            @__ctrl.Text = "Na seznam tříd";
            // The resource lookup overwrites the literal text set just above. The shown text
            // therefore comes from the page's local resources for the current culture, and
            // InitializeCulture must already have run.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("backToListButton.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.@__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnModel @__BuildControldnModel() {
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            // Both ShowSeznam and ShowDetail are switched on here. dnClassDef below sets only
            // ShowSeznam.
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnClassDef @__BuildControldnClassDef() {
            global::Com.SelveDex.Controls.Dns.DnClassDef @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnClassDef();
            this.dnClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnClassDef";
            @__ctrl.ShowSeznam = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral1() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.ID = "Literal1";
            // Unlike the other texts, this one comes from the global resource class
            // AspPageResource rather than the page's local resources.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("AspPageResource", "Dn_ClassDefCreateTypes"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnCreateTypes() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnCreateTypes = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The anchor points back to this same page. Its only child is Literal1, so the link
            // text is entirely the global resource string.
            @__ctrl.HRef = "ClassDefCreateTypes.aspx";
            @__ctrl.ID = "dnCreateTypes";
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControlLiteral1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl1 = this.@__BuildControldnModel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnClassDef @__ctrl2 = this.@__BuildControldnClassDef();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3 = this.@__BuildControldnCreateTypes();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControltipDiv1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.tipDiv1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tipDiv1";
            @__ctrl.Text = "Zde můžete rychle a jednoduše vytvořit číselníky nebo podobné třídy pro modul. Pro každou tř" +
                "ídu zadejte Kód, Název a vyberte sloucpe, které se mají (všem) třídám vytvořit.";
            // As with the other localized texts, the literal above is replaced by the tipDiv1.Text
            // local resource.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("tipDiv1.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltData() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            // This TitleItem is built through its string-argument constructor with the tag name
            // "og:TitleItem". The other Items controls here use parameterless constructors.
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tData = @__ctrl;
            @__ctrl.ID = "tData";
            @__ctrl.Text = "Hodnoty pro číselníky";
            // Mandatory on the title item pairs with Mandatory on the Data box below. Both flags
            // are set, so any required-field handling in those controls applies to this row.
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("tData.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlData() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Data = @__ctrl;
            @__ctrl.ID = "Data";
            @__ctrl.Mandatory = true;
            // Ten visible rows, because the input is entered one entry per line.
            @__ctrl.Rows = 10;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControltipDiv2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.tipDiv2 = @__ctrl;
            @__ctrl.ID = "tipDiv2";
            // The text contains <br /> tags, so it is markup written into the page rather than
            // plain text. A localized tipDiv2.Text resource replaces it on the next statement.
            @__ctrl.Text = "Hodnoty pro každý číselník zadejte na nový řádek v jednom z následujících formátů:<br /><b" +
                "r />kód;název<br />kód;název;popis";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("tipDiv2.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_predefinedcolumnuc_ascx @__BuildControlpredefinedColumnUC() {
            global::ASP.controls_predefinedcolumnuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_predefinedcolumnuc_ascx();
            this.predefinedColumnUC = @__ctrl;
            // A user control created in code must be tied to its page before it is added to the
            // tree, so that its own controls and template are set up. Without this call its
            // content would not be built.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "predefinedColumnUC";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbCreate() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.bCreate = @__ctrl;
            // The theme skin is applied before the explicit properties, so the Text and CssClass
            // set below take precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "bCreate";
            @__ctrl.Text = "Vytvořit číselníky";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("bCreate.Text"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps exactly one bCreate_Click subscription
            // even if this builder runs more than once on the same page instance.
            @__ctrl.Click -= new System.EventHandler(this.bCreate_Click);
            @__ctrl.Click += new System.EventHandler(this.bCreate_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlGroupItem1() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GroupItem1";
            @__ctrl.Title = "Nastavení číselníků";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td style=\"width: 400px\">\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.@__BuildControlData();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>&nbsp;</td>\r\n            <td style=\"padding" +
                    "-left: 5px;\">\r\n                "));
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControltipDiv2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>&nbsp;</td>\r\n  " +
                    "          <td colspan=\"3\">\r\n                "));
            global::ASP.controls_predefinedcolumnuc_ascx @__ctrl4 = this.@__BuildControlpredefinedColumnUC();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n\r\n        <tr>\r\n            <td>&nbsp;</td>\r" +
                    "\n            <td>\r\n                "));
            global::System.Web.UI.WebControls.Button @__ctrl5 = this.@__BuildControlbCreate();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>&nbsp;</td>\r\n            <td>&nbsp;</td>\r\n    " +
                    "    </tr>\r\n    "));
            // Title is set after the children are added. The localized GroupItem1.Title resource
            // then replaces the literal title given at the start.
            @__ctrl.Title = System.Convert.ToString(base.GetLocalResourceObject("GroupItem1.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <div class=\"tip\">\r\n        "));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControltipDiv1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl2 = this.@__BuildControlGroupItem1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.classdefcreatetypes_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            // Title, MasterPageFile and Theme are set here, during tree construction.
            // MasterPageFile and Theme can only be changed up to the page's PreInit stage, which
            // is why they are set this early.
            @__ctrl.Title = "Hromadné vytvoření číselníků";
            @__ctrl.HelpPageUrl = "ClassDefCreateTypes";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // Culture is initialized before any resource lookup, because GetLocalResourceObject
            // and GetGlobalResourceObject resolve against the current culture.
            this.InitializeCulture();
            // Each builder is only registered here. The master page calls it later, when it
            // instantiates the content for the placeholder with that ID, so a mismatched ID would
            // leave its content out.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent3));
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The localized pageTitle.Title resource replaces the literal title set at the top of
            // this method.
            @__ctrl.Title = System.Convert.ToString(base.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void @FrameworkInitialize() {
            // The base initialization runs first, and the tree is built before the dependencies
            // are attached. The static list was filled by the constructor, which always runs
            // before this override.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.@AddWrappedFileDependencies(ASP.classdefcreatetypes_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed value identifying this page type. It is returned as-is and carries no
            // computed meaning here.
            return -2087543503;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Request handling is left entirely to the base page lifecycle.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Com.SelveDex;
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Controls.Dns;
    
    
    /// <summary>
    /// Holds one static creation method per page type. The private constructor means the class is
    /// never instantiated and is used only through its static members.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_qkx2lqba {
        
        private FastObjectFactory_app_web_qkx2lqba() {
        }
        
        /// <summary>
        /// Each Create method takes no arguments and returns a new page instance typed as object.
        /// Because they all share this signature, any of them fits the same delegate type.
        /// </summary>
        private static object Create_ASP_messagelocdetail_aspx() {
            return new ASP.messagelocdetail_aspx();
        }
        
        private static object Create_ASP_jobstepdetail_aspx() {
            return new ASP.jobstepdetail_aspx();
        }
        
        private static object Create_ASP_moduleregistrations_aspx() {
            return new ASP.moduleregistrations_aspx();
        }
        
        private static object Create_ASP_querydetail_aspx() {
            return new ASP.querydetail_aspx();
        }
        
        private static object Create_ASP_htmltextsourcedata_aspx() {
            return new ASP.htmltextsourcedata_aspx();
        }
        
        private static object Create_ASP_multicolumndetail_aspx() {
            return new ASP.multicolumndetail_aspx();
        }
        
        private static object Create_ASP_editfilessourcedata_aspx() {
            return new ASP.editfilessourcedata_aspx();
        }
        
        private static object Create_ASP_persondetail_aspx() {
            return new ASP.persondetail_aspx();
        }
        
        private static object Create_ASP_applicationcheck_aspx() {
            return new ASP.applicationcheck_aspx();
        }
        
        private static object Create_ASP_modules_aspx() {
            return new ASP.modules_aspx();
        }
        
        private static object Create_ASP_jobs_aspx() {
            return new ASP.jobs_aspx();
        }
        
        /// <summary>
        /// Returns a fresh instance of the page defined above. Its constructor sets the page's
        /// virtual path and, on first use, fills the shared dependency list.
        /// </summary>
        private static object Create_ASP_classdefcreatetypes_aspx() {
            return new ASP.classdefcreatetypes_aspx();
        }
        
        private static object Create_ASP_useruseds_aspx() {
            return new ASP.useruseds_aspx();
        }
        
        private static object Create_ASP_errorlog_aspx() {
            return new ASP.errorlog_aspx();
        }
        
        private static object Create_ASP_countdownsourcedata_aspx() {
            return new ASP.countdownsourcedata_aspx();
        }
    }
}
