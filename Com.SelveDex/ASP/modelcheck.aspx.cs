/*
 * Defines the request handler for the ModelCheck.aspx page: it builds the page's controls, wires
 * them to the inherited ModelCheck code, and fills four content placeholders of the Site.Master
 * layout. When the class is instantiated, its constructor records the page path and, only for the
 * first instance, computes the dependency list that every later instance reuses.
 * FrameworkInitialize then sets the page properties, registers one template builder per
 * placeholder, and attaches the dependencies. The builders run later, when the master page
 * instantiates each placeholder. At that point they create a toolbar with two buttons, a
 * navigation strip, three filter check boxes, a four-column result grid and a paragraph for the
 * no-results case. Every control that has a field is stored in it, so the base class can read the
 * check boxes and fill the grid.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Globalization;
    using System.Resources;
    using Com.SelveDex;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Controls.Dns;
    using System.Web.UI.WebControls;
    using Com.SelveDex.Common.Controls;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class modelcheck_aspx : Com.SelveDex.ModelCheck, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances. It is false until the first constructor run has stored the
        /// dependency list, and it is never reset afterwards.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped form of the three dependency paths, built once and handed to every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public modelcheck_aspx() {
            string[] dependencies;
            // This is set on every instance, because the property belongs to the instance, while
            // the dependency work below is shared and runs only once.
            this.AppRelativeVirtualPath = "~/ModelCheck.aspx";
            // The first construction builds the dependency list, and every later construction
            // skips this block and reuses the stored object.
            if ((ASP.modelcheck_aspx.__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/ModelCheck.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // These three paths are the page markup, a user control and the master page.
                // Registering them lets the framework treat a change to any of them as a change to
                // this page.
                ASP.modelcheck_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.modelcheck_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the current request's profile. The cast assumes the configured
        /// profile is the default profile type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the running application object as the global_asax type, so code on the page can
        /// reach its members without casting.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton() {
            // Creates the back-to-list button, stores it in its field, and points it at the model
            // list page.
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).NavigateUrl = "Models.aspx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton __BuildControlreload() {
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
            this.reload = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "reload";
            // This literal text is only a default, because the resource lookup two lines below
            // always replaces it.
            @__ctrl.Text = "Obnovit";
            @__ctrl.ImageUrl = "images/system/reload.png";
            // GetLocalResourceObject looks up the key under the page's local resources for the
            // current UI culture. Convert.ToString turns a null result into an empty string, so
            // the button text never ends up null.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("reload.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it means the delegate is attached only once, even
            // if this builder runs again on the same page object.
            @__ctrl.Click -= new global::System.EventHandler(this.reload_Click);
            @__ctrl.Click += new global::System.EventHandler(this.reload_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton1;
            backToListButton1 = this.__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(backToListButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton reload1;
            reload1 = this.__BuildControlreload();
            @__parser.AddParsedSubObject(reload1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnModel __BuildControldnModel() {
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            @__ctrl.ShowDetailNew = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Kontrola modelu";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("modelCheck.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnModelCheck() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnModelCheck = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "ModelCheck.aspx";
            @__ctrl.ID = "dnModelCheck";
            global::System.Web.UI.WebControls.Localize Localize11;
            Localize11 = this.__BuildControlLocalize1();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(Localize11);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnModel dnModel1;
            dnModel1 = this.__BuildControldnModel();
            @__parser.AddParsedSubObject(dnModel1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            global::System.Web.UI.HtmlControls.HtmlAnchor dnModelCheck1;
            dnModelCheck1 = this.__BuildControldnModelCheck();
            @__parser.AddParsedSubObject(dnModelCheck1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControltab1attr() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.tab1attr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tab1attr";
            @__ctrl.Text = "Zobrazit";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("show.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchbError() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chbError = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme skin is applied before the explicit settings below, so any value set here
            // overrides the matching value from the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chbError";
            // The box starts checked, so on the first request this category is selected before the
            // user changes anything.
            @__ctrl.Checked = true;
            // Unlike the other visible texts on this page, this caption is set only from a literal
            // and has no resource lookup.
            @__ctrl.Text = "Chyby";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            // With AutoPostBack, ticking or unticking the box submits the form at once, so the
            // page reruns with the new filter state and no separate button is needed.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchbWarning() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chbWarning = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chbWarning";
            @__ctrl.Checked = true;
            @__ctrl.Text = "Varování";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchbInfo() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chbInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chbInfo";
            @__ctrl.Checked = true;
            @__ctrl.Text = "Informace";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"block\">\r\n        "));
            global::System.Web.UI.WebControls.Localize tab1attr1;
            tab1attr1 = this.__BuildControltab1attr();
            @__parser.AddParsedSubObject(tab1attr1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(": &nbsp;&nbsp;\r\n        <img src=\"Images/Info/error.png\" alt=\"\" /> &nbsp; "));
            global::System.Web.UI.WebControls.CheckBox chbError1;
            chbError1 = this.__BuildControlchbError();
            @__parser.AddParsedSubObject(chbError1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp; &nbsp; &nbsp; &nbsp;\r\n        <img src=\"Images/Info/warning.png\" alt=\"\" /> &nbsp; "));
            global::System.Web.UI.WebControls.CheckBox chbWarning1;
            chbWarning1 = this.__BuildControlchbWarning();
            @__parser.AddParsedSubObject(chbWarning1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp; &nbsp; &nbsp; &nbsp;\r\n        <img src=\"Images/Info/info.png\" alt=\"\" /> &nbsp; "));
            global::System.Web.UI.WebControls.CheckBox chbInfo1;
            chbInfo1 = this.__BuildControlchbInfo();
            @__parser.AddParsedSubObject(chbInfo1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp; &nbsp; &nbsp; &nbsp;\r\n    </div>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageField __BuildControl__control3() {
            global::System.Web.UI.WebControls.ImageField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageField();
            @__ctrl.DataImageUrlField = "MessageTypeUrl";
            @__ctrl.HeaderText = "Typ";
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(25);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfTyp.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control4() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ObjectType";
            @__ctrl.HeaderText = "Entita";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfObjectType.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLinkField __BuildControl__control5() {
            global::System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkField();
            // The URL field list has a single entry. With no DataNavigateUrlFormatString set, the
            // ObjectUrl value is used as the link target unchanged.
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "ObjectUrl"};
            @__ctrl.DataTextField = "ObjectName";
            @__ctrl.HeaderText = "Objekt";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfObjectName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control6() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Message";
            @__ctrl.HeaderText = "Popis";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfMessage.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.ImageField ImageField1;
            ImageField1 = this.__BuildControl__control3();
            @__ctrl.Add(ImageField1);
            global::System.Web.UI.WebControls.BoundField ObjectType1;
            ObjectType1 = this.__BuildControl__control4();
            @__ctrl.Add(ObjectType1);
            global::System.Web.UI.WebControls.HyperLinkField HyperLinkField1;
            HyperLinkField1 = this.__BuildControl__control5();
            @__ctrl.Add(HyperLinkField1);
            global::System.Web.UI.WebControls.BoundField Message1;
            Message1 = this.__BuildControl__control6();
            @__ctrl.Add(Message1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvData() {
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applying the skin first lets the column set below add to whatever the theme supplies
            // for this control type.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            // The columns are added before the grid is returned and placed in the tree, so they
            // exist before any data binding.
            this.__BuildControl__control2(@__ctrl.Columns);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControllocPOK() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locPOK = @__ctrl;
            @__ctrl.ID = "locPOK";
            @__ctrl.Text = "Pro nastavené zobrazení, nebyly nalezeny žádné chyby ani varování.";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("locPOK.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpOK() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("p");
            this.pOK = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "pOK";
            global::System.Web.UI.WebControls.Localize locPOK1;
            locPOK1 = this.__BuildControllocPOK();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />"));
            @__parser.AddParsedSubObject(locPOK1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n   \r\n    "));
            global::Com.SelveDex.Common.Controls.GridViewFce gvData1;
            gvData1 = this.__BuildControlgvData();
            @__parser.AddParsedSubObject(gvData1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl pOK1;
            pOK1 = this.__BuildControlpOK();
            @__parser.AddParsedSubObject(pOK1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(modelcheck_aspx @__ctrl) {
            // This literal title is a default. The last line of this method replaces it with the
            // pageTitle.Title resource.
            @__ctrl.Title = "Kontrola modelu";
            // HelpPageUrl is not a standard Page property, so it is a member of the inherited
            // ModelCheck class.
            @__ctrl.HelpPageUrl = "ModelCheck";
            // The master page and the theme are accepted only up to the end of PreInit. Setting
            // them here, during FrameworkInitialize, happens before that point.
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // Culture is initialized before any resource lookup, so the title lookup at the end of
            // this method resolves against the request's culture.
            this.InitializeCulture();
            // The four names must match ContentPlaceHolder IDs in Site.Master. Each builder method
            // runs only when the master page instantiates its placeholder, not at this point.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent3));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent2));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent4));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These whitespace literals are the text between the directives and Content blocks of
            // the page source. They are added directly to the page as literal controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.modelcheck_aspx.__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that identifies this page type to the framework.
            return 1511849996;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
