/*
 * Builds the fixed markup of the site's master page as a tree of server controls: an HTML head
 * with title, viewport meta and a scripts-and-styles user control, and a body whose one form holds
 * a top navigation bar, a header with search and page title, a filter area, the main page area
 * with footer, a bottom action bar, a favorites dialog, hidden state inputs and an info panel.
 * FrameworkInitialize drives everything: it points the page at a string resource shared by all
 * instances, then __BuildControlTree walks a chain of private builders. Each builder creates one
 * control, most store it in an inherited field, set its properties and append children in render
 * order. Five ContentPlaceHolders (cpDn, cpF, cpC, cpTb, cpQn) are the slots where a content
 * page's templates are instantiated. Each slot's template is read from ContentTemplates while the
 * tree is built and kept in a matching field exposed through a property.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// site_master class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class site_master : Com.SelveDex.Site {
        
        /// <summary>
        /// Becomes true once the first instance has loaded the string resource. Because it is
        /// static, every later instance in the same application domain skips the read.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Block of literal markup shared by all instances. FrameworkInitialize hands it to
        /// SetStringResourcePointer, so resource-based literals can later be cut out of it.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Template a content page supplied for the cpDn slot, or null when it supplied none.
        /// __BuildControlcpDn fills it from ContentTemplates, and the next four fields work the
        /// same way for cpF, cpC, cpTb and cpQn.
        /// </summary>
        private System.Web.UI.ITemplate __Template_cpDn;

        private System.Web.UI.ITemplate __Template_cpF;

        private System.Web.UI.ITemplate __Template_cpC;

        private System.Web.UI.ITemplate __Template_cpTb;

        private System.Web.UI.ITemplate __Template_cpQn;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public site_master() {
            // GetLocalResourceObject calls in the builders below locate their local resource file
            // from this app-relative path, so it must match where the master actually lives.
            this.AppRelativeVirtualPath = "~/Site.Master";
            // Only the first construction reads the resource. Later instances reuse the static
            // copy, which is why the flag is set right after the read.
            if ((global::ASP.site_master.__initialized == false)) {
                global::ASP.site_master.__stringResource = this.ReadStringResource();
                global::ASP.site_master.__initialized = true;
            }
            // Registers the slot names a content page may fill, here the placeholder IDs in
            // lowercase. A Content control in a page must name one of these five slots.
            this.ContentPlaceHolders.Add("cpdn");
            this.ContentPlaceHolders.Add("cpf");
            this.ContentPlaceHolders.Add("cpc");
            this.ContentPlaceHolders.Add("cptb");
            this.ContentPlaceHolders.Add("cpqn");
        }
        
        /// <summary>
        /// Complete property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new System.Web.Profile.DefaultProfile Profile {
            // Casts the request's profile to DefaultProfile. A null profile passes through as
            // null, while a profile object of another type makes the cast throw
            // InvalidCastException. The new modifier hides the base property, so code typed as
            // this class sees the typed version.
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Complete property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global_asax ApplicationInstance {
            // Same pattern as Profile: a null instance comes back as null, and an application
            // object that is not global_asax makes the cast throw InvalidCastException.
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// TemplateInstance.Single marks the template as instantiated at most once, which lets
        /// controls declared inside the content be exposed directly. The container attribute types
        /// the template's container as the base master class.
        /// </summary>
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::Com.SelveDex.Site))]
        public virtual System.Web.UI.ITemplate Template_cpDn {
            get {
                return this.__Template_cpDn;
            }
            set {
                // Assigning a template only has an effect before __BuildControlcpDn runs. When
                // ContentTemplates is present, that builder overwrites this field with the value
                // stored under cpDn, and once the placeholder is built its children already exist.
                this.__Template_cpDn = value;
            }
        }

        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::Com.SelveDex.Site))]
        public virtual System.Web.UI.ITemplate Template_cpF {
            get {
                return this.__Template_cpF;
            }
            set {
                // Follows the same timing rule as Template_cpDn: a value set here is replaced
                // whenever ContentTemplates is present when cpF is built.
                this.__Template_cpF = value;
            }
        }

        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::Com.SelveDex.Site))]
        public virtual System.Web.UI.ITemplate Template_cpC {
            get {
                return this.__Template_cpC;
            }
            set {
                this.__Template_cpC = value;
            }
        }

        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::Com.SelveDex.Site))]
        public virtual System.Web.UI.ITemplate Template_cpTb {
            get {
                return this.__Template_cpTb;
            }
            set {
                this.__Template_cpTb = value;
            }
        }

        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::Com.SelveDex.Site))]
        public virtual System.Web.UI.ITemplate Template_cpQn {
            get {
                return this.__Template_cpQn;
            }
            set {
                this.__Template_cpQn = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title's text is a single fixed literal child added through the parser interface,
            // just as it would be for markup between the title tags.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("SelveDex"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            // Viewport meta tag for small screens. Head1 adds it right after the title, so it
            // renders in the head in that order.
            @__ctrl.Name = "viewport";
            @__ctrl.Content = "width=device-width, initial-scale=1.0, min-scale=1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_scriptsandstyles_ascx __BuildControlScriptsAndStyles() {
            global::ASP.controls_scriptsandstyles_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_scriptsandstyles_ascx();
            this.ScriptsAndStyles = @__ctrl;
            // Ties the user control to the page so its own initialization runs as part of the
            // page. This happens before the ID is assigned.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ScriptsAndStyles";
            // With view state off, anything this control changes at runtime is not carried across
            // postbacks and must be applied again on every request.
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // A server-side head control lets the page reach its header from code. Children are
            // appended in render order: title, viewport meta, then the scripts-and-styles control.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl2 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::ASP.controls_scriptsandstyles_ascx @__ctrl3 = this.__BuildControlScriptsAndStyles();
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlmenu() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.menu = @__ctrl;
            @__ctrl.ID = "menu";
            // This Literal renders nothing until code assigns its Text. Because view state is off,
            // that text has to be set on every request, postbacks included.
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlJSviewFavoriteMenu() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.JSviewFavoriteMenu = @__ctrl;
            // Static client ID mode keeps the rendered id exactly JSviewFavoriteMenu. Without it
            // the id would get the naming-container prefix, and browser script looking up the
            // plain id would not find the element.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "control favorite nsp");
            @__ctrl.ID = "JSviewFavoriteMenu";
            @__ctrl.Title = "Zobrazit mé oblíbené položky";
            // A javascript: void href keeps a click from navigating away, so clicking the anchor
            // does nothing by itself.
            @__ctrl.HRef = "javascript:void(1);";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("favorite"));
            // Replaces the literal Title set above with the local resource tFav.title.
            // Convert.ToString turns a missing resource (null) into an empty string, so the
            // literal title never reaches the browser either way.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("tFav.title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlJSchangeStatusTopMenu() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            // Built like the favorites anchor: static id, no view state, a javascript: void href
            // and a title taken from resources.
            this.JSchangeStatusTopMenu = @__ctrl;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "control close nsp wmenu");
            @__ctrl.ID = "JSchangeStatusTopMenu";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-status", "open");
            @__ctrl.Title = "Zmenšit/zvětšit šířku menu";
            @__ctrl.HRef = "javascript:void(1);";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("close"));
            // As with the favorites anchor, the resource tMenu.title overrides the literal title,
            // and a missing key leaves the title empty.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("tMenu.title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControllfav() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.lfav = @__ctrl;
            @__ctrl.ID = "lfav";
            @__ctrl.EnableViewState = false;
            // The literal text is assigned first and then overwritten on the next line by the
            // resource lFav.Text. Only the resource value, or an empty string if the key is
            // missing, is rendered.
            @__ctrl.Text = "Přidat do oblíbených";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("lFav.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllFavorite() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lFavorite = @__ctrl;
            @__ctrl.ID = "lFavorite";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControljsTopNav() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Top navigation bar. Children render in this order: a resource literal, the menu
            // Literal, closing markup, the two control anchors, a second resource literal, the
            // lfav label, the lFavorite Literal and closing markup.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.jsTopNav = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "topNav noprint");
            @__ctrl.ID = "jsTopNav";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // CreateResourceBasedLiteralControl cuts a literal out of the shared string resource
            // by offset and length. It relies on SetStringResourcePointer having run in
            // FrameworkInitialize before this builder is reached.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8003, 273, true));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControlmenu();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The JSMobilCloseMenu link is plain markup rather than a server control, so server
            // code cannot reach it and browser script can only find it by its fixed id.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<a class=\"closeSubmenu mobilCloseTopMenu nsp\" id=\"JSMobilCloseMenu\" href=\"javascript:void(1);\"></a>\r\n" +
                        "</nav>\r\n            \r\n"));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.__BuildControlJSviewFavoriteMenu();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n"));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3 = this.__BuildControlJSchangeStatusTopMenu();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Second literal cut from the shared resource the same way. The lfav label that
            // follows is placed directly after it in the output.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8276, 1022, true));
            System.Web.UI.WebControls.Localize @__ctrl4 = this.__BuildControllfav();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</a>\r\n"));
            System.Web.UI.WebControls.Literal @__ctrl5 = this.__BuildControllFavorite();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The JSCloseFavorite link is static markup like the mobile close link above, and this
            // literal also closes the outer div.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<a class=\"closeSubmenu nsp\" id=\"JSCloseFavorite\" href=\"javascript:void(1);\"></a>" +
                        "\r\n</div>\r\n\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControluserMenu() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.userMenu = @__ctrl;
            @__ctrl.ID = "userMenu";
            // Empty on every request until code sets its Text, because view state is off.
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllHelp() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lHelp = @__ctrl;
            @__ctrl.ID = "lHelp";
            // Same as userMenu: renders nothing unless code fills it on each request.
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControllOGInsType() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.lOGInsType = @__ctrl;
            @__ctrl.ID = "lOGInsType";
            // Unlike the other Localize controls here, it gets no default text and no resource
            // key, so it stays empty unless code sets Text.
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlsOGInsType() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The span wraps the lOGInsType label. Setting the span's Visible to false also hides
            // the label, because a control that is not visible does not render its children.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.sOGInsType = @__ctrl;
            @__ctrl.ID = "sOGInsType";
            @__ctrl.EnableViewState = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControllOGInsType();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldUserFind() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Right-hand part of the header: a list holding userMenu and lHelp, a search box and
            // button, the sOGInsType span, and then the mobile links.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.dUserFind = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "right");
            @__ctrl.ID = "dUserFind";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"form\">\r\n<ul>\r\n"));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControluserMenu();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Literal @__ctrl2 = this.__BuildControllHelp();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The gs text box and its button are plain markup. The button calls GS() in the
            // browser, so pressing it raises no server-side event.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</ul>\r\n<em class=\"mobilSearcg\">hledání\r\n<input type=\"text\" id=\"gs\" clas" +
                        "s=\"searchText\" />\r\n<input type=\"button\" class=\"searchButton\" onclick=\"javascr" +
                        "ipt: GS();\" />\r\n</em>  \r\n</div>\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.__BuildControlsOGInsType();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Both mobile links use fixed ids and javascript: void hrefs, so they only react
            // through browser script.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"mobilLogo\">\r\n<a class=\"nsp\" href=\"javascript:void(1);\" id=\"js" +
                        "OpenMobilFavorite\">zobrazit oblíbené</a>\r\n<a class=\"nsp\" href=\"javascript:void" +
                        "(1);\" id=\"jsOpenMobilMenu\">zobrazit menu</a>\r\n</div>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlimgLogo() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.imgLogo = @__ctrl;
            // The image path is relative, so the folder it points to depends on how the request
            // URL is resolved.
            @__ctrl.Src = "Images/System/miniLogo.png";
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-top: 15px; margin-right: 10px;");
            @__ctrl.ID = "imgLogo";
            // Hidden by default. The logo renders only on requests where code sets Visible to
            // true, and with view state off that must happen on every request.
            @__ctrl.Visible = false;
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lTitle = @__ctrl;
            // Applies the page's style sheet theme skin first, so the properties set after it win
            // over the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lTitle";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcpDn() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.cpDn = @__ctrl;
            @__ctrl.ID = "cpDn";
            // When the content page supplied templates, the entry stored under cpDn replaces the
            // field, even if Template_cpDn was assigned earlier.
            if ((this.ContentTemplates != null)) {
                this.__Template_cpDn = ((System.Web.UI.ITemplate)(this.ContentTemplates["cpDn"]));
            }
            // With a template, its controls are instantiated inside the placeholder. Without one,
            // the slot gets a single newline literal as its default content.
            if ((this.__Template_cpDn != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_cpDn);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlrightHeader() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Page header: the dUserFind block, then a left block with the hidden logo, the title
            // label inside h1 and a breadcrumbs span.
            this.rightHeader = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "header noprint");
            @__ctrl.ID = "rightHeader";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControldUserFind();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"left\">\r\n"));
            System.Web.UI.HtmlControls.HtmlImage @__ctrl2 = this.__BuildControlimgLogo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<h1>"));
            System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControllTitle();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The cpDn slot sits inside the breadcrumbs span right after a fixed link to
            // Default.aspx, so a content page's cpDn content renders as the trail after that link.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h1>\r\n<span class=\"breadcrumbs\"><a href=\"Default.aspx\">OG</a> \r\n"));
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl4 = this.__BuildControlcpDn();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</span>\r\n</div>\r\n<div class=\"clear\"></div>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpageOperation() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Empty when built. Any operations it shows have to be added to it by code on each
            // request.
            this.pageOperation = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "po noprint");
            @__ctrl.ID = "pageOperation";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivFilBl() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divFilBl = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "po2 noprint");
            // Hidden by default. The filter toggle, whose link calls FilterBlock() in the browser,
            // renders only when code sets this div visible.
            @__ctrl.Visible = false;
            @__ctrl.ID = "divFilBl";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<a href=\"javascript: FilterBlock();\" class=\"nsp\" id=\"filbl\" meta:resourcekey=\"f" +
                        "ilbl\" title=\"Sbalit/rozbalit filtrovaci blok\"><img src=\"Images/abb.png\" /></a>"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcpF() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.cpF = @__ctrl;
            @__ctrl.ID = "cpF";
            // Reads the cpF template from ContentTemplates in the same way as cpDn.
            if ((this.ContentTemplates != null)) {
                this.__Template_cpF = ((System.Web.UI.ITemplate)(this.ContentTemplates["cpF"]));
            }
            // Unlike cpDn and cpC, there is no else branch: when the content page has no template
            // for cpF, the slot stays empty and renders nothing.
            if ((this.__Template_cpF != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_cpF);
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlappInfo() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // Renders just ahead of the main content slot and stays empty unless code fills it on
            // each request.
            this.appInfo = @__ctrl;
            @__ctrl.ID = "appInfo";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcpC() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.cpC = @__ctrl;
            @__ctrl.ID = "cpC";
            // cpC is the main content slot of dPage, filled from ContentTemplates in the same way
            // as cpDn.
            if ((this.ContentTemplates != null)) {
                this.__Template_cpC = ((System.Web.UI.ITemplate)(this.ContentTemplates["cpC"]));
            }
            // As with cpDn, a missing template leaves a single newline literal as the slot's
            // default content.
            if ((this.__Template_cpC != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_cpC);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlcompany() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            // Empty span on the left of the footer. Any text it shows must be set by code on every
            // request, since view state is off.
            this.company = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "left");
            @__ctrl.ID = "company";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildContrologLink() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // Footer link text. It is empty unless code assigns Text, and it is followed by a
            // space and hlVersion.
            this.ogLink = @__ctrl;
            @__ctrl.EnableViewState = false;
            @__ctrl.ID = "ogLink";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhlVersion() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlVersion = @__ctrl;
            // The skin is applied before the other settings, which therefore override it. Target
            // _blank makes the link open in a new window or tab, while its URL and text are left
            // for code to set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlVersion";
            @__ctrl.EnableViewState = false;
            @__ctrl.Target = "_blank";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "nsp");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfooter() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Inner footer div: the company span on the left, then ogLink and hlVersion in a
            // right-hand span, followed by a clearing div.
            this.footer = @__ctrl;
            @__ctrl.ID = "footer";
            @__ctrl.EnableViewState = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControlcompany();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<span class=\"right\">"));
            System.Web.UI.WebControls.Literal @__ctrl2 = this.__BuildContrologLink();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            System.Web.UI.WebControls.HyperLink @__ctrl3 = this.__BuildControlhlVersion();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n<div class=\"clear\"></div>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldPage() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Main page area: appInfo, the cpC content slot, then the footer wrapped in a div with
            // the footer noprint classes.
            this.dPage = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "page");
            @__ctrl.ID = "dPage";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControlappInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl2 = this.__BuildControlcpC();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<div class=\"footer noprint\">\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.__BuildControlfooter();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltopContent() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Scrollable region around the header, the filter area (pageOperation, divFilBl and
            // cpF) and the page area dPage, in that order.
            this.topContent = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "topContent");
            @__ctrl.ID = "topContent";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"scrollContent\"> \r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControlrightHeader();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens the content wrapper and the filter div. pageOperation, divFilBl and cpF are
            // then appended directly inside the filter div.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<div class=\"obsah ukoly\">\r\n<div class=\"filter\">"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControlpageOperation();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.__BuildControldivFilBl();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl4 = this.__BuildControlcpF();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.__BuildControldPage();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n\r\n</div>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.EnableViewState = false;
            // This text is overwritten on the next line. The resource key is lAction.Text, which
            // does not follow the control ID Localize1.
            @__ctrl.Text = "AKCE";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("lAction.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcpTb() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.cpTb = @__ctrl;
            @__ctrl.ID = "cpTb";
            if ((this.ContentTemplates != null)) {
                // cpTb is filled from ContentTemplates like the other slots and, like cpF, gets no
                // default content when no template exists.
                this.__Template_cpTb = ((System.Web.UI.ITemplate)(this.ContentTemplates["cpTb"]));
            }
            if ((this.__Template_cpTb != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_cpTb);
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder __BuildControlcpQn() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.cpQn = @__ctrl;
            @__ctrl.ID = "cpQn";
            if ((this.ContentTemplates != null)) {
                // cpQn follows the same rule as cpTb: a template if the content page gave one,
                // otherwise an empty placeholder.
                this.__Template_cpQn = ((System.Web.UI.ITemplate)(this.ContentTemplates["cpQn"]));
            }
            if ((this.__Template_cpQn != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_cpQn);
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldBottomNav() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Bottom action bar: a mobile wrapper holding the Localize1 label and the cpTb slot in
            // a left list, then the cpQn slot in a right list.
            this.dBottomNav = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "bottomNav noprint");
            @__ctrl.ID = "dBottomNav";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The # link inside mobileHoverViewMenu is plain markup that carries the Localize1
            // text as its label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"mobileHoverViewMenu\">\r\n<a href=\"#\" class=\"mobilViewButton nsp\">"));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</a>\r\n<ul class=\"left\">"));
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl2 = this.__BuildControlcpTb();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</ul>\r\n</div>\r\n<ul class=\"right\">"));
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl3 = this.__BuildControlcpQn();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</ul>\r\n<div class=\"clear\"></div>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlttbFav() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            // The string passed to the constructor is handed to TitleItem as is. How it affects
            // rendering is decided by that class.
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.ttbFav = @__ctrl;
            @__ctrl.ID = "ttbFav";
            @__ctrl.Text = "Název";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControltbFav() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.tbFav = @__ctrl;
            @__ctrl.ID = "tbFav";
            // MaxLength 50 limits what the browser lets a user type into the favorite name box.
            // Nothing in this class checks the length on the server.
            @__ctrl.MaxLength = 50;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhFavId() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hFavId = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hFavId";
            // Static client ID mode keeps the hidden input's id as hFavId, so browser script can
            // read it or set it without knowing a prefixed id.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldlgFav() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.dlgFav = @__ctrl;
            @__ctrl.ID = "dlgFav";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none");
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table>\r\n<tr>"));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControlttbFav();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</tr>\r\n<tr><td>"));
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.__BuildControltbFav();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n</table>\r\n"));
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl3 = this.__BuildControlhFavId();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhfFilBl() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hfFilBl = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hfFilBl";
            @__ctrl.Name = "hfFilBl";
            // Every fresh render starts the filter state at 1. Because it is a form input, a value
            // changed in the browser is posted back and can be read on the server.
            @__ctrl.Value = "1";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlsel_tab() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.sel_tab = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "sel_tab";
            @__ctrl.Name = "sel_tab";
            // Starts at 1 on each fresh render. Unlike hfFilBl, its client ID mode is not set to
            // Static, so its rendered id may carry the naming-container prefix.
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhfCode() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hfCode = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            // Has no initial value and, like sel_tab, keeps the default client ID mode.
            @__ctrl.ID = "hfCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__savePosX() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.__savePosX = @__ctrl;
            @__ctrl.ID = "__savePosX";
            @__ctrl.Name = "__savePosX";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            // Scroll position inputs start at 0, so a page without posted values begins at 0,0.
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__savePosY() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.__savePosY = @__ctrl;
            @__ctrl.ID = "__savePosY";
            @__ctrl.Name = "__savePosY";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            // Together with __savePosX, this input is placed in the form before the InitPos()
            // script tag that follows them.
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.InfoPanel __BuildControlinfo() {
            Com.SelveDex.Common.Controls.InfoPanel @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.InfoPanel();
            this.info = @__ctrl;
            @__ctrl.ID = "info";
            // With view state off, any message put in the panel shows only on the request where it
            // is set.
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__ctrl.DefaultButton = "";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The spin element is plain markup. Clicking it calls spinner.stop() in the browser.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div id=\"spin\" onclick=\"javascript: spinner.stop()\"></div>\r\n\r\n"));
            // The form holds nearly the whole body. Children render in order: spinner, top nav,
            // top content, bottom nav, favorites dialog, the hidden inputs, a script tag, a
            // language dialog div and the info panel.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControljsTopNav();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControltopContent();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.__BuildControldBottomNav();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.__BuildControldlgFav();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n"));
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl5 = this.__BuildControlhfFilBl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl6 = this.__BuildControlsel_tab();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl7 = this.__BuildControlhfCode();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl8 = this.__BuildControl__savePosX();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl9 = this.__BuildControl__savePosY();
            @__parser.AddParsedSubObject(@__ctrl9);
            // InitPos() is emitted after __savePosX and __savePosY, so when the browser runs it
            // those inputs already exist above it in the document.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script type=\"text/javascript\">InitPos();</script>\r\n<div id=\"lngDialog\"></div>" +
                        "\r\n"));
            // The info panel is the last control inside the form.
            Com.SelveDex.Common.Controls.InfoPanel @__ctrl10 = this.__BuildControlinfo();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlbody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The body is a server control with ID body, so code can reach it, and it holds form1
            // between two newline literals.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.body = @__ctrl;
            @__ctrl.ID = "body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(site_master @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and the opening html tag are static literals placed ahead of the head
            // control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<!DOCTYPE html>\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            // Head1 is built and appended before the body, which matches the order the browser
            // expects.
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControlbody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, and only then are the string resource and the
            // control tree set up.
            base.FrameworkInitialize();
            // This must come before the tree is built, because the resource-based literals in the
            // top navigation read from this pointer while jsTopNav is constructed.
            this.SetStringResourcePointer(global::ASP.site_master.__stringResource, 0);
            // Builds the whole control tree into this instance during framework initialization, so
            // every field such as menu or cpC refers to a live control before the page's later
            // lifecycle stages run.
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
