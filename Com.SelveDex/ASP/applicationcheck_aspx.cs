/*
 * Builds the control tree of the application check page on top of its code-behind base.
 * FrameworkInitialize calls __BuildControlTree, which sets title, help page, master page and
 * theme, then registers four content templates for the master page's placeholders: a toolbar with
 * back and reload buttons, a navigation trail, a filter bar of three auto-posting check boxes, and
 * a content area with the findings grid and a paragraph for an empty result. Each built control is
 * also stored in a field of the base class, so the code-behind reaches it by name. Literal texts
 * only serve as defaults, and local resources of the page overwrite them. The dependency list of
 * the page and master files is built once per process and added on every initialization.
 */
namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/ApplicationCheck.aspx (its markup is in the tree): the findings of
    /// the application check, filtered by the error, warning and notice check boxes. The logic is
    /// in the code-behind Com.SelveDex.ApplicationCheck.
    /// </summary>
    public class applicationcheck_aspx : global::Com.SelveDex.ApplicationCheck, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances, so the dependency list is built only on the first construction.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependencies on the page and master files, which are added to each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public applicationcheck_aspx() {
            // Local resource lookups in LocalText find their resource file by this virtual path,
            // so it is set before any text is read.
            this.AppRelativeVirtualPath = "~/ApplicationCheck.aspx";
            if ((global::ASP.applicationcheck_aspx.@__initialized == false)) {
                // A change to either the page or the master file counts as a change of this page.
                global::ASP.applicationcheck_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/ApplicationCheck.aspx",
                            "~/Site.Master"});
                global::ASP.applicationcheck_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Reads a string from the page's local resources. Convert.ToString turns a null resource
        /// into an empty string, and other values are formatted in the current culture.
        /// </summary>
        private string LocalText(string resourceKey) {
            return global::System.Convert.ToString(this.GetLocalResourceObject(resourceKey), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton back = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = back;
            back.TemplateControl = this;
            back.ID = "backToListButton";
            back.NavigateUrl = "ApplicationInfo.aspx";
            
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton reloadButton = new global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
            this.reload = reloadButton;
            reloadButton.TemplateControl = this;
            reloadButton.ID = "reload";
            reloadButton.Text = "Obnovit";
            reloadButton.ImageUrl = "images/system/reload.png";
            // The resource text always replaces the literal set two lines above, which acts only
            // as a default.
            reloadButton.Text = this.LocalText("reload.Text");
            // Removing the handler before adding it keeps reload_Click of the code-behind attached
            // at most once.
            reloadButton.Click -= new global::System.EventHandler(this.reload_Click);
            reloadButton.Click += new global::System.EventHandler(this.reload_Click);
            
            // Sub-objects render in the order added, and the literals keep the markup's whitespace
            // between the two buttons.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(back);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(reloadButton);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::Com.SelveDex.Controls.Dns.DnApplicationInfo appInfo = new global::Com.SelveDex.Controls.Dns.DnApplicationInfo();
            this.dnMAppInfo = appInfo;
            appInfo.TemplateControl = this;
            appInfo.ID = "dnMAppInfo";
            
            global::System.Web.UI.WebControls.Literal literal = new global::System.Web.UI.WebControls.Literal();
            this.Literal1 = literal;
            literal.ID = "Literal1";
            // This text comes from the global resource class AspPageResource, not from the page's
            // local resources.
            literal.Text = global::System.Convert.ToString(global::System.Web.HttpContext.GetGlobalResourceObject("AspPageResource", "Dn_ApplicationCheck"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(appInfo);
            // The literal is placed between the opening and closing anchor tags, so it becomes the
            // link's text.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    > <a href=\"ApplicationCheck.aspx\">"));
            @__parser.AddParsedSubObject(literal);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</a>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlCheckBox(string id, string text) {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            // Each filter starts checked, so a first request shows every kind of finding.
            @__ctrl.Checked = true;
            @__ctrl.Text = text;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            // Toggling a box posts the page back at once so the code-behind can filter again.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = this.LocalText(id + ".Text");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.WebControls.Localize show = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = show;
            show.ID = "Localize1";
            show.Text = "Zobrazit";
            // The resource key is "show.Text", not one based on the control's ID.
            show.Text = this.LocalText("show.Text");
            
            this.chbError = this.@__BuildControlCheckBox("chbError", "Chyby");
            this.chbWarning = this.@__BuildControlCheckBox("chbWarning", "Varování");
            this.chbInfo = this.@__BuildControlCheckBox("chbInfo", "Informace");
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div class=\"block\">\r\n        "));
            @__parser.AddParsedSubObject(show);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(": &nbsp;&nbsp;\r\n        <img src=\"Images/Info/error.png\" alt=\"\" /> &nbsp; "));
            @__parser.AddParsedSubObject(this.chbError);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp; &nbsp; &nbsp; &nbsp;\r\n        <img src=\"Images/Info/warning.png\" alt=\"\" /> &nbsp; "));
            @__parser.AddParsedSubObject(this.chbWarning);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp; &nbsp; &nbsp; &nbsp;\r\n        <img src=\"Images/Info/info.png\" alt=\"\" /> &nbsp; "));
            @__parser.AddParsedSubObject(this.chbInfo);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp; &nbsp; &nbsp; &nbsp;\r\n    </div>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlColumns(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.ImageField type = new global::System.Web.UI.WebControls.ImageField();
            type.DataImageUrlField = "MessageTypeUrl";
            type.HeaderText = "Typ";
            // The type column is a narrow centred column holding only the icon.
            type.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
            type.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            type.HeaderText = this.LocalText("dfMessageTypeUrl.HeaderText");
            @__ctrl.Add(type);
            
            global::System.Web.UI.WebControls.BoundField objectType = new global::System.Web.UI.WebControls.BoundField();
            objectType.DataField = "ObjectType";
            objectType.HeaderText = "Entita";
            objectType.HeaderText = this.LocalText("dfObjectType.HeaderText");
            @__ctrl.Add(objectType);
            
            global::System.Web.UI.WebControls.HyperLinkField objectLink = new global::System.Web.UI.WebControls.HyperLinkField();
            // No format string is set, so each link's URL is the ObjectUrl value as it stands.
            objectLink.DataNavigateUrlFields = new string[] { "ObjectUrl" };
            objectLink.DataTextField = "ObjectName";
            objectLink.HeaderText = "Objekt";
            objectLink.HeaderText = this.LocalText("dfObjectUrl.HeaderText");
            @__ctrl.Add(objectLink);
            
            global::System.Web.UI.WebControls.BoundField message = new global::System.Web.UI.WebControls.BoundField();
            message.DataField = "Message";
            message.HeaderText = "Popis";
            message.HeaderText = this.LocalText("dfMessage.HeaderText");
            @__ctrl.Add(message);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::Com.SelveDex.Common.Controls.GridViewFce grid = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "gvData";
            // With view state off, the grid keeps no rows across postbacks, so it shows rows only
            // when bound during the current request, including after a check box posts back.
            grid.EnableViewState = false;
            // Columns are added before the grid joins the tree, so they exist on the first bind.
            this.@__BuildControlColumns(grid.Columns);
            
            global::System.Web.UI.WebControls.Localize okText = new global::System.Web.UI.WebControls.Localize();
            this.pOKText = okText;
            okText.ID = "pOKText";
            okText.Text = "Pro nastavené zobrazení, nebyly nalezeny žádné chyby ani varování.";
            okText.Text = this.LocalText("pOKText.Text");
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl ok = new global::System.Web.UI.HtmlControls.HtmlGenericControl("p");
            this.pOK = ok;
            ok.ID = "pOK";
            ((global::System.Web.UI.IParserAccessor)(ok)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />"));
            ((global::System.Web.UI.IParserAccessor)(ok)).AddParsedSubObject(okText);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(grid);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(ok);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.applicationcheck_aspx @__ctrl) {
            @__ctrl.Title = "Kontrola aplikace";
            ((global::Com.SelveDex.PageBase)(@__ctrl)).HelpPageUrl = "ApplicationCheck";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // The culture is set here so that the resource title read at the end comes in the
            // request's language.
            this.InitializeCulture();
            // Each name must match a ContentPlaceHolder ID in Site.Master. The build methods run
            // only when the master instantiates the templates, not during this call.
            this.AddContentTemplate("cpTb", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpF", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cpC", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent5)));
            // The resource title replaces the default set at the start of this method.
            @__ctrl.Title = this.LocalText("pageTitle.Title");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.applicationcheck_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value, the same for every instance of this page class.
            return -1826392617;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
