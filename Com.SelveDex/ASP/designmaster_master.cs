/*
 * Builds the fixed layout of a master page: a head with shared scripts and stylesheets and a form
 * holding a toolbar, a title, a help link, two panels, a content area, an info panel and a closing
 * startup script. The constructor keeps the string resource in a static field and registers the
 * two placeholders that content pages may fill. FrameworkInitialize sets the resource pointer and
 * then calls __BuildControlTree, which calls the head and form builders. Each __BuildControl
 * method creates one control, stores it in its field, sets its properties and returns it for the
 * parent to add. Placeholders take a content page's template when one is supplied and otherwise
 * show only whitespace.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using Com.SelveDex;
    using Com.SelveDex.Common.Controls.Buttons;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Com.SelveDex.Common.Controls;
    
    
    #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
    /// <summary>
    /// Master page type; content pages fill its "tb" and "ContentPlaceHolder1" placeholders.
    /// </summary>
    public class designmaster_master : Com.SelveDex.DesignMaster {
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Static flag shared by all instances; while it is false, the next constructor to run
        /// reads the string resource.
        /// </summary>
        private static bool __initialized;
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Resource text shared by every instance; the two resource-based literals in the form are
        /// read from it.
        /// </summary>
        private static object __stringResource;
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public designmaster_master() {
            // Set on each instance, outside the static block.
            this.AppRelativeVirtualPath = "~/DesignMaster.Master";
            // Later instances skip this and reuse the resource already held in the static field.
            if ((ASP.designmaster_master.__initialized == false)) {
                ASP.designmaster_master.__stringResource = this.ReadStringResource();
                ASP.designmaster_master.__initialized = true;
            } 
            // Registers the placeholder names, in lower case, that content pages may fill; both
            // must be listed for content aimed at them to be accepted.
            this.ContentPlaceHolders.Add("tb");
            this.ContentPlaceHolders.Add("contentplaceholder1");
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Casts the context's profile to DefaultProfile; any other profile type makes the getter
        /// throw an InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            }
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Casts the running application object to global_asax for typed access to application
        /// members.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
                return ((global_asax)(this.Context.ApplicationInstance));
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            }
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Template for the "tb" placeholder. Single instance means its controls are built once.
        /// __BuildControltb replaces the value with the content page's template whenever
        /// ContentTemplates is set.
        /// </summary>
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(Com.SelveDex.DesignMaster))]
        public virtual System.Web.UI.ITemplate Template_tb {
            get {
                #line default
                #line hidden
                return this.__Template_tb;
            }
            set {
                #line default
                #line hidden
                this.__Template_tb = value;
            }
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Backing store for Template_tb, read in __BuildControltb to decide between the content
        /// page's template and the default whitespace.
        /// </summary>
        private System.Web.UI.ITemplate __Template_tb;
        
        #line default
        #line hidden
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Template for the main content placeholder. Like Template_tb,
        /// __BuildControlContentPlaceHolder1 overwrites it from ContentTemplates when that
        /// dictionary exists.
        /// </summary>
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(Com.SelveDex.DesignMaster))]
        public virtual System.Web.UI.ITemplate Template_ContentPlaceHolder1 {
            get {
                #line default
                #line hidden
                return this.__Template_ContentPlaceHolder1;
            }
            set {
                #line default
                #line hidden
                this.__Template_ContentPlaceHolder1 = value;
            }
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Backing store for Template_ContentPlaceHolder1.
        /// </summary>
        private System.Web.UI.ITemplate __Template_ContentPlaceHolder1;
        
        #line default
        #line hidden
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Creates the scripts-and-styles user control placed first in the head, stores it in
        /// ScriptsAndStyles and passes ShowCompatible as the string attribute "false", not a typed
        /// property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.controls_scriptsandstyles_ascx __BuildControlScriptsAndStyles() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            ASP.controls_scriptsandstyles_ascx @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl = new ASP.controls_scriptsandstyles_ascx();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            this.ScriptsAndStyles = @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            // A user control created in code must be tied to the page this way before use so it
            // runs its own initialization.
            @__ctrl.InitializeAsUserControl(this.Page);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.ID = "ScriptsAndStyles";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ShowCompatible", "false");
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Creates the first stylesheet link, GlobalDataSchemeStyle2.css, with rel and type set as
        /// plain attributes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control2() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.Href = "Styles/GlobalDataSchemeStyle2.css";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Creates the second stylesheet link, Design.css; it is added after the scheme stylesheet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control3() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.Href = "Styles/Design.css";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Builds the head: the scripts-and-styles control, a script tag for Design.js, then the
        /// two stylesheet links, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlHead1() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            this.Head1 = @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.ID = "Head1";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            ASP.controls_scriptsandstyles_ascx __ctrl1;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __ctrl1 = this.__BuildControlScriptsAndStyles();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(__ctrl1);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            // Design.js loads after whatever the scripts-and-styles control emits, so it can use
            // anything that control includes.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script src=\"Scripts/Design.js\" type=\"text/javascript\"></script>\r\n    "));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __ctrl2 = this.__BuildControl__control2();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(__ctrl2);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.HtmlControls.HtmlLink __ctrl3;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            // Added after the scheme stylesheet, so Design.css wins over it for rules of equal
            // specificity.
            __ctrl3 = this.__BuildControl__control3();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(__ctrl3);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Creates the back button with the text "Zpět" and a back arrow image from Images/system.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Buttons.HyperLinkButton __BuildControlback() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.HyperLinkButton();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            this.back = @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.ID = "back";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.Text = "Zpět";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.ImageUrl = "Images/system/back.png";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Creates the "tb" placeholder inside the toolbar list. It shows the content page's
        /// template when one is supplied and a whitespace literal otherwise.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControltb() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            this.tb = @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.ID = "tb";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            // When ContentTemplates is set, the entry under "tb" replaces any template assigned
            // earlier through Template_tb.
            if ((this.ContentTemplates != null)) {
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
                this.__Template_tb = ((System.Web.UI.ITemplate)(this.ContentTemplates["tb"]));
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            }
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            // Only one branch runs, so content supplied by a page fully replaces the default
            // whitespace rather than adding to it.
            if ((this.__Template_tb != null)) {
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_tb);
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            }
            else {
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            }
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Creates the title literal with only its ID set; it renders nothing until something
        /// assigns its Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllTitle() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.WebControls.Literal @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            this.lTitle = @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.ID = "lTitle";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Creates the help icon shown inside the help link, with a source path and alt text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlhelpImg() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            this.helpImg = @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.ID = "helpImg";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.Src = "Images/system/help.png";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.Alt = "Nápověda k aktuální stránce";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Builds the help link, marked with the "helpPage" class, which points to
        /// AppDocumentation/WFSeqDesign.html and wraps the help icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlhelp() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            this.help = @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.ID = "help";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            // A named target opens the help in the window or frame called "help" and reuses it on
            // later clicks instead of opening a new one each time.
            @__ctrl.Target = "help";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "helpPage");
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.HRef = "AppDocumentation/WFSeqDesign.html";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.HtmlControls.HtmlImage __ctrl4;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __ctrl4 = this.__BuildControlhelpImg();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(__ctrl4);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Creates the panel pJS. It gets the stylesheet theme skin and a static client ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpJS() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.WebControls.Panel @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl = new System.Web.UI.WebControls.Panel();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            this.pJS = @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            // Applies the page's stylesheet theme skin to the panel; this runs before the ID is
            // set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.ID = "pJS";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            // Static mode renders the id as exactly "pJS", with no naming-container prefix, so
            // browser script can find the element by that id.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Creates the panel pRelations with the stylesheet skin applied. Its ClientIDMode is left
        /// unset, so its rendered id follows the default naming rules, unlike pJS.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpRelations() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.WebControls.Panel @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl = new System.Web.UI.WebControls.Panel();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            this.pRelations = @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.ID = "pRelations";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Creates the literal lJS with only its ID set; it renders nothing until its Text is
        /// assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllJS() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.WebControls.Literal @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            this.lJS = @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.ID = "lJS";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Creates the main content placeholder. It follows the same template-or-whitespace rule as
        /// the "tb" placeholder, using the key "ContentPlaceHolder1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlContentPlaceHolder1() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            this.ContentPlaceHolder1 = @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.ID = "ContentPlaceHolder1";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            // The entry found under "ContentPlaceHolder1" replaces any template set earlier
            // through the property.
            if ((this.ContentTemplates != null)) {
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
                this.__Template_ContentPlaceHolder1 = ((System.Web.UI.ITemplate)(this.ContentTemplates["ContentPlaceHolder1"]));
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            }
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            // With no template, the placeholder holds only the whitespace literal below.
            if ((this.__Template_ContentPlaceHolder1 != null)) {
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_ContentPlaceHolder1);
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            }
            else {
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("        \r\n        "));
                #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            }
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Creates the info panel. View state is turned off, so content set on it in one request is
        /// not restored on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.InfoPanel __BuildControlinfo() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            Com.SelveDex.Common.Controls.InfoPanel @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl = new Com.SelveDex.Common.Controls.InfoPanel();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            this.info = @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.ID = "info";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.EnableViewState = false;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Builds the form body in render order: resource markup, back button, "tb" placeholder,
        /// title cell with lTitle, help link, more resource markup, pJS, pRelations, lJS, main
        /// content, info panel and the closing script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            this.form1 = @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            @__ctrl.ID = "form1";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            // Reads 386 characters of the shared string resource starting at offset 9298 and adds
            // them as a literal.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9298, 386, true));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            Com.SelveDex.Common.Controls.Buttons.HyperLinkButton __ctrl5;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __ctrl5 = this.__BuildControlback();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(__ctrl5);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.WebControls.ContentPlaceHolder __ctrl6;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            // The content page's toolbar items render here, right after the back button and inside
            // the same list.
            __ctrl6 = this.__BuildControltb();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(__ctrl6);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </ul>\r\n                    </td>\r\n                    <td class=\"title\">\r\n                        &nbsp;"));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.WebControls.Literal __ctrl7;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __ctrl7 = this.__BuildControllTitle();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(__ctrl7);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td style=\"width: 25px; padding-top: 5px\">\r\n                        "));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl8;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __ctrl8 = this.__BuildControlhelp();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(__ctrl8);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            // The second slice starts at 9684, where the first one ends: 9298 + 386 = 9684. It
            // takes the next 290 characters.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9684, 290, true));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.WebControls.Panel __ctrl9;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __ctrl9 = this.__BuildControlpJS();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(__ctrl9);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t    "));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.WebControls.Panel __ctrl10;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __ctrl10 = this.__BuildControlpRelations();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(__ctrl10);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.WebControls.Literal __ctrl11;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __ctrl11 = this.__BuildControllJS();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(__ctrl11);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.WebControls.ContentPlaceHolder __ctrl12;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __ctrl12 = this.__BuildControlContentPlaceHolder1();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(__ctrl12);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            Com.SelveDex.Common.Controls.InfoPanel __ctrl13;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __ctrl13 = this.__BuildControlinfo();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(__ctrl13);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            // The inline script runs when the browser reaches it, after all the form's earlier
            // markup exists, and calls DesignReady there.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<script type=\"text/javascript\">\r\n    var selectedValue;\r\n\r\n    DesignReady(" +
                        ");\r\n</script>\r\n    </div>\r\n    "));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Adds the page-level markup in order: doctype, html opening, head, body with the
        /// "desmaster" class, form, then the closing tags. No theme is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.designmaster_master @__ctrl) {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<!DOCTYPE html>\r\n"));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __ctrl1 = this.__BuildControlHead1();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(__ctrl1);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body class=\"desmaster\">\r\n    "));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __ctrl2 = this.__BuildControlform1();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(__ctrl2);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        /// <summary>
        /// Run by the framework before the control's lifecycle; unlike the page, this adds no file
        /// dependencies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            base.FrameworkInitialize();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            // Must come before __BuildControlTree, since both CreateResourceBasedLiteralControl
            // calls in the form read through this pointer.
            this.SetStringResourcePointer(ASP.designmaster_master.__stringResource, 0);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
            this.__BuildControlTree(this);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\DesignMaster.Master"
        }
    }
}
