/*
 * Builds the settings form of an ASP.NET page: a toolbar with back-to-list and save buttons, a
 * navigation strip, and a table of labelled rows holding text boxes, drop-downs, image pickers,
 * check boxes and a data filter. The constructor records the page markup, one user control and the
 * master page once, in static fields shared by every instance. FrameworkInitialize then runs
 * __BuildControlTree, which sets title, master page, theme and culture and registers three content
 * templates. Each template method calls small builder methods that each create one control, store
 * it in a page field and return it, and appends the results with literal HTML in render order.
 * Clicks on the save button and selection changes in two drop-downs are routed to handlers
 * inherited from InfoLinksSourceData. Warning 1591, about missing XML comments on visible members,
 * is switched off here and restored after the namespace.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// The page class that the runtime instantiates for each request. Fields such as
    /// backToListButton and handlers such as bSave_Click are assigned and referenced here but not
    /// declared, so they are inherited from InfoLinksSourceData. Implementing IRequiresSessionState
    /// makes ASP.NET load read/write session state before ProcessRequest runs. Implementing
    /// IHttpHandler lets the runtime call ProcessRequest directly.
    /// </summary>
    public class infolinkssourcedata_aspx : global::Com.SelveDex.WebParts.Systems.InfoLinksSourceData, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. It stays false
        /// until the first constructor has filled __fileDependencies, and after that no later
        /// instance repeats the work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped form of the three dependency paths built in the constructor. It is
        /// typed as object because the only use is passing it back to AddWrappedFileDependencies in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public infolinkssourcedata_aspx() {
            // Set on every instance, not only the first, because local resource lookups through
            // GetLocalResourceObject and relative URL resolution depend on the page knowing its
            // own app-relative path.
            this.AppRelativeVirtualPath = "~/InfoLinksSourceData.aspx";
            // The check-then-set guard means only the first instance pays for building the
            // dependency list. Later instances skip straight to using the stored value in
            // FrameworkInitialize.
            if ((global::ASP.infolinkssourcedata_aspx.__initialized == false)) {
                // Three entries: the page markup itself, the ScriptsAndStyles user control and the
                // Site master page. A change to any of them counts as a change to this page once
                // they are registered.
                string[] dependencies = new string[3];
                dependencies[0] = "~/InfoLinksSourceData.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // GetWrappedFileDependencies converts the virtual paths into the form
                // AddWrappedFileDependencies accepts later. The flag is set only after this
                // assignment, so __initialized being true always means the field is filled.
                global::ASP.infolinkssourcedata_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.infolinkssourcedata_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile. If the configured profile object is of
        /// another type the cast throws InvalidCastException; if Context.Profile is null the
        /// property returns null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to the application object by casting Context.ApplicationInstance to
        /// the global_asax class. Any other application type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            // The new control is stored in the page field before anything else is set. Code that
            // uses backToListButton therefore works on the same instance that is added to the
            // tree.
            this.@backToListButton = @__ctrl;
            // Setting TemplateControl to this page makes the button resolve relative paths and
            // template-related lookups against this page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton __BuildControlsaveButton() {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.@saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            // The handler is removed before it is added. This guarantees that bSave_Click is
            // subscribed at most once on this control, so a click never runs the save handler
            // twice.
            @__ctrl.Click -= new global::System.EventHandler(this.bSave_Click);
            @__ctrl.Click += new global::System.EventHandler(this.bSave_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent4(global::System.Web.UI.Control __ctrl) {
            // The container is reached through IParserAccessor, so children are added as if the
            // markup parser had found them. AddParsedSubObject appends to the end of the
            // container's child list.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 39 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 40 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.__BuildControlbackToListButton();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line 40 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 41 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl2 = this.__BuildControlsaveButton();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line 41 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnContentPage __BuildControldnContentPage() {
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPage();
            // Stored in the page field first, so page code that reads dnContentPage sees the
            // instance placed in the template.
            this.@dnContentPage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnContentPage";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnContentPageDesign __BuildControldnPageDesign() {
            global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPageDesign();
            this.@dnPageDesign = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnPageDesign";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.@Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            
            #line 51 "..\..\InfoLinksSourceData.aspx"
            // The literal is only a default. The assignment below runs straight after it and
            // replaces it with the culture-specific resource value.
            @__ctrl.Text = "Úprava webpartu";
            
            #line default
            #line hidden
            
            #line 51 "..\..\InfoLinksSourceData.aspx"
            // The last assignment wins. If the resource lookup yields null, Convert.ToString turns
            // it into an empty string, so the link shows no text rather than the literal above.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnWebPart.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnWebPart() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.@dnWebPart = @__ctrl;
            // With TemplateControl set, the relative HRef below is resolved against this page's
            // location when the anchor renders.
            @__ctrl.TemplateControl = this;
            
            #line 49 "..\..\InfoLinksSourceData.aspx"
            // A relative address; ContentPageDesign.aspx is expected next to this page after
            // resolution against the template control.
            @__ctrl.HRef = "ContentPageDesign.aspx";
            
            #line default
            #line hidden
            
            #line 49 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.ID = "dnWebPart";
            
            #line default
            #line hidden
            
            #line 50 "..\..\InfoLinksSourceData.aspx"
            // The Localize control is built first and then added as the anchor's only child, so
            // the anchor's visible text is whatever Localize2 ended up with.
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlLocalize2();
            
            #line default
            #line hidden
            
            #line 50 "..\..\InfoLinksSourceData.aspx"
            // The child is added through IParserAccessor on the anchor itself, not on the template
            // container, which places the text inside the anchor element.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 46 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 47 "..\..\InfoLinksSourceData.aspx"
            // The builder also stores the control in dnContentPage, so the local variable and the
            // field refer to the same object.
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl1 = this.__BuildControldnContentPage();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line 47 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 48 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl2 = this.__BuildControldnPageDesign();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line 48 "..\..\InfoLinksSourceData.aspx"
            // This literal contains a visible greater-than sign, rendered as text between the
            // design control and the link; only the surrounding whitespace is formatting.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            
            #line default
            #line hidden
            
            #line 49 "..\..\InfoLinksSourceData.aspx"
            // The anchor arrives with its Localize child already attached, so adding it here
            // brings the text along.
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3 = this.__BuildControldnWebPart();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl3);
            
            #line 51 "..\..\InfoLinksSourceData.aspx"
            // Closes the template with a newline; no further controls follow the link in cpDn.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltCode2() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            // TitleItem is built through a constructor that takes a string, unlike the other item
            // controls here, which use parameterless constructors.
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tCode2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tCode2";
            
            #line 56 "..\..\InfoLinksSourceData.aspx"
            // Default label text, replaced a few statements later by the resource value for key
            // tCode2.Text.
            @__ctrl.Text = "Kód";
            
            #line default
            #line hidden
            
            #line 56 "..\..\InfoLinksSourceData.aspx"
            // Mandatory is set on the label as well as on the Code field; the two settings are
            // independent properties of two controls.
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            
            #line 56 "..\..\InfoLinksSourceData.aspx"
            // Overwrites the literal above. A null resource gives an empty label, because
            // Convert.ToString maps null to an empty string.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tCode2.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlCode() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.@Code = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Code";
            
            #line 58 "..\..\InfoLinksSourceData.aspx"
            // DataField names the data field this item reads from and writes to. Only Code, cTitle
            // and Filter set a DataField in this page; the drop-downs do not.
            @__ctrl.DataField = "Code";
            
            #line default
            #line hidden
            
            #line 58 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            
            #line 58 "..\..\InfoLinksSourceData.aspx"
            // Caps input at 50 characters. The title field below allows 150.
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltTitle() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tTitle";
            
            #line 62 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Nadpis";
            
            #line default
            #line hidden
            
            #line 62 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Mandatory = false;
            
            #line default
            #line hidden
            
            #line 62 "..\..\InfoLinksSourceData.aspx"
            // Replaces the default label text with the resource value for key tTitle.Text.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tTitle.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlcTitle() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.@cTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cTitle";
            
            #line 64 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.DataField = "Title";
            
            #line default
            #line hidden
            
            #line 64 "..\..\InfoLinksSourceData.aspx"
            // Unlike Code, this field is not mandatory, so leaving it empty is allowed by this
            // control's settings.
            @__ctrl.Mandatory = false;
            
            #line default
            #line hidden
            
            #line 64 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.MaxLength = 150;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltCode() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tCode = @__ctrl;
            @__ctrl.ID = "tCode";
            
            #line 67 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Třída";
            
            #line default
            #line hidden
            
            #line 67 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlddlClassDef() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.@ddlClassDef = @__ctrl;
            @__ctrl.ID = "ddlClassDef";
            
            #line 69 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            
            #line 69 "..\..\InfoLinksSourceData.aspx"
            // With AutoPostBack on, the change is acted on immediately through a postback rather
            // than waiting for the save button.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 69 "..\..\InfoLinksSourceData.aspx"
            // Removing before adding keeps ddlClassDef_SelectedIndexChanged subscribed once, so
            // one selection change runs the handler once.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlClassDef_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlClassDef_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrClassDef() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin runs before the other properties are set, so any value assigned
            // afterwards takes precedence over what the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trClassDef";
            
            #line 65 "..\..\InfoLinksSourceData.aspx"
            // Children are added to the row itself, so everything appended below renders inside
            // this row element.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 66 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControltCode();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 66 "..\..\InfoLinksSourceData.aspx"
            // Opens the value cell; the matching closing tag arrives in the literal appended after
            // the drop-down.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 68 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.__BuildControlddlClassDef();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 70 "..\..\InfoLinksSourceData.aspx"
            // Closes the value cell. The open and close tags live in separate literals, so both
            // appends must stay in place for the markup to balance.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlTitleItem1() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@TitleItem1 = @__ctrl;
            @__ctrl.ID = "TitleItem1";
            
            #line 75 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Dotaz";
            
            #line default
            #line hidden
            
            #line 75 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TitleItem1.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlddlQuery() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.@ddlQuery = @__ctrl;
            @__ctrl.ID = "ddlQuery";
            
            #line 77 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            
            #line 77 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 77 "..\..\InfoLinksSourceData.aspx"
            // The remove-then-add pair keeps the query handler subscribed once on this control.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlQuery_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlQuery_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrQuery() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trQuery = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trQuery";
            
            #line 73 "..\..\InfoLinksSourceData.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 74 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControlTitleItem1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 74 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 76 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.__BuildControlddlQuery();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 78 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltFilter() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tFilter = @__ctrl;
            @__ctrl.ID = "tFilter";
            
            #line 83 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Filtr záznamů";
            
            #line default
            #line hidden
            
            #line 83 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tFilters.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DataFilterItem __BuildControlFilter() {
            global::Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DataFilterItem();
            this.@Filter = @__ctrl;
            @__ctrl.ID = "Filter";
            
            #line 84 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.DataField = "Filter";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrFilter() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trFilter";
            
            #line 81 "..\..\InfoLinksSourceData.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 82 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControltFilter();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 82 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 84 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl2 = this.__BuildControlFilter();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 86 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltCategory() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tCategory = @__ctrl;
            @__ctrl.ID = "tCategory";
            
            #line 91 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Kategorie";
            
            #line default
            #line hidden
            
            #line 91 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tCategory.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlddlCategoryColumnClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.@ddlCategoryColumnClassDefId = @__ctrl;
            @__ctrl.ID = "ddlCategoryColumnClassDefId";
            
            #line 93 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrCategory() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trCategory";
            
            #line 89 "..\..\InfoLinksSourceData.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 90 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControltCategory();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 90 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 92 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.__BuildControlddlCategoryColumnClassDefId();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 94 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlTitleItem2() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@TitleItem2 = @__ctrl;
            @__ctrl.ID = "TitleItem2";
            
            #line 99 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Nadpis";
            
            #line default
            #line hidden
            
            #line 99 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            
            #line 99 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TitleItem2.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlddlColumnTitle() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.@ddlColumnTitle = @__ctrl;
            @__ctrl.ID = "ddlColumnTitle";
            
            #line 101 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrTitle() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trTitle";
            
            #line 97 "..\..\InfoLinksSourceData.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 98 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControlTitleItem2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 98 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 100 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.__BuildControlddlColumnTitle();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 102 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlTitleItem3() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@TitleItem3 = @__ctrl;
            @__ctrl.ID = "TitleItem3";
            
            #line 107 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Text";
            
            #line default
            #line hidden
            
            #line 107 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Mandatory = false;
            
            #line default
            #line hidden
            
            #line 107 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TitleItem3.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlddlColumnText() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.@ddlColumnText = @__ctrl;
            @__ctrl.ID = "ddlColumnText";
            
            #line 109 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrText() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trText = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trText";
            
            #line 105 "..\..\InfoLinksSourceData.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 106 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControlTitleItem3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 106 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 108 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.__BuildControlddlColumnText();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 110 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlTitleItem4() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@TitleItem4 = @__ctrl;
            @__ctrl.ID = "TitleItem4";
            
            #line 115 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Obrázek";
            
            #line default
            #line hidden
            
            #line 115 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TitleItem4.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlddlImage() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.@ddlImage = @__ctrl;
            @__ctrl.ID = "ddlImage";
            
            #line 117 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.AddNullRow = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrImage() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trImage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trImage";
            
            #line 113 "..\..\InfoLinksSourceData.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 114 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControlTitleItem4();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 114 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 116 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.__BuildControlddlImage();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 118 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlTitleItem6() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@TitleItem6 = @__ctrl;
            @__ctrl.ID = "TitleItem6";
            
            #line 123 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Vlastní obrázek";
            
            #line default
            #line hidden
            
            #line 123 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TitleItem6.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.ServerImageItem __BuildControlOwnImageUrl() {
            global::Com.SelveDex.Common.Controls.Items.ServerImageItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.ServerImageItem();
            this.@OwnImageUrl = @__ctrl;
            @__ctrl.ID = "OwnImageUrl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrOwnImage() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trOwnImage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trOwnImage";
            
            #line 121 "..\..\InfoLinksSourceData.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 122 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControlTitleItem6();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 122 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 124 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.ServerImageItem @__ctrl2 = this.__BuildControlOwnImageUrl();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 126 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlTitleItem5() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@TitleItem5 = @__ctrl;
            @__ctrl.ID = "TitleItem5";
            
            #line 131 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Nadpis jako odkaz pro sloupec";
            
            #line default
            #line hidden
            
            #line 131 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Help = "Nápověda|Po výběru sloupce bude nadpis klikací a cílová adresa (URL) bude dle vybrané" +
                "ho sloupce.<br />Zde se nabízejí jen textové sloupce s příznakem <b>Použít jako od" +
                "kaz</b>.";
            
            #line default
            #line hidden
            
            #line 131 "..\..\InfoLinksSourceData.aspx"
            // Overwrites the literal help text; as with labels, a null resource ends as an empty
            // string, not as the literal.
            @__ctrl.Help = System.Convert.ToString(this.GetLocalResourceObject("TitleItem5.Help"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 131 "..\..\InfoLinksSourceData.aspx"
            // Text is replaced last from TitleItem5.Text, after the help text.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TitleItem5.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlddlColumnTitleLink() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.@ddlColumnTitleLink = @__ctrl;
            @__ctrl.ID = "ddlColumnTitleLink";
            
            #line 133 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrTitleLink() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trTitleLink = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trTitleLink";
            
            #line 129 "..\..\InfoLinksSourceData.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 130 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControlTitleItem5();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 130 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 132 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.__BuildControlddlColumnTitleLink();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 134 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlTitleItem7() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@TitleItem7 = @__ctrl;
            @__ctrl.ID = "TitleItem7";
            
            #line 141 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Odkaz do třídy";
            
            #line default
            #line hidden
            
            #line 141 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TitleItem7.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlddlColumnLinkToClassDef() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.@ddlColumnLinkToClassDef = @__ctrl;
            @__ctrl.ID = "ddlColumnLinkToClassDef";
            
            #line 143 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchbShowNew() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.@chbShowNew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chbShowNew";
            
            #line 148 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Zobrazit tlačítko pro nový záznam";
            
            #line default
            #line hidden
            
            #line 148 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbShowNew.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlTitleItem8() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@TitleItem8 = @__ctrl;
            @__ctrl.ID = "TitleItem8";
            
            #line 151 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Text";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlToClassDefTextNewButton() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@ToClassDefTextNewButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ToClassDefTextNewButton";
            
            #line 153 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlTitleItem10() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@TitleItem10 = @__ctrl;
            @__ctrl.ID = "TitleItem10";
            
            #line 155 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Ikona";
            
            #line default
            #line hidden
            
            #line 155 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tImage.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.ServerImageItem __BuildControlToClassDefImageUrlNewButton() {
            global::Com.SelveDex.Common.Controls.Items.ServerImageItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.ServerImageItem();
            this.@ToClassDefImageUrlNewButton = @__ctrl;
            @__ctrl.ID = "ToClassDefImageUrlNewButton";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchbShowList() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.@chbShowList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chbShowList";
            
            #line 158 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Zobrazit tlačítko pro seznam záznamů";
            
            #line default
            #line hidden
            
            #line 158 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbShowList.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlTitleItem9() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@TitleItem9 = @__ctrl;
            @__ctrl.ID = "TitleItem9";
            
            #line 160 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Text";
            
            #line default
            #line hidden
            
            #line 160 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TitleItem3.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlToClassDefTextListButton() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@ToClassDefTextListButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ToClassDefTextListButton";
            
            #line 162 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlTitleItem11() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@TitleItem11 = @__ctrl;
            @__ctrl.ID = "TitleItem11";
            
            #line 164 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Ikona";
            
            #line default
            #line hidden
            
            #line 164 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tImage.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.ServerImageItem __BuildControlToClassDefImageUrlListButton() {
            global::Com.SelveDex.Common.Controls.Items.ServerImageItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.ServerImageItem();
            this.@ToClassDefImageUrlListButton = @__ctrl;
            @__ctrl.ID = "ToClassDefImageUrlListButton";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltAddToUrl() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tAddToUrl = @__ctrl;
            @__ctrl.ID = "tAddToUrl";
            
            #line 167 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = "Přidat do URL (pro obě tlačítka)";
            
            #line default
            #line hidden
            
            #line 167 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Mandatory = false;
            
            #line default
            #line hidden
            
            #line 167 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Help = "Nápověda|Zadaný text bude přidán do URL k tlačítkům.<br/><br/>Hodnota <b>{ID}</b> bud" +
                "e nahrazena Id z aktuálně zobrazovaného záznamu.";
            
            #line default
            #line hidden
            
            #line 167 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Help = System.Convert.ToString(this.GetLocalResourceObject("tAddToUrl.Help"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 167 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tAddToUrl.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlAddToUrl() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.@AddToUrl = @__ctrl;
            @__ctrl.ID = "AddToUrl";
            
            #line 170 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.Mandatory = false;
            
            #line default
            #line hidden
            
            #line 170 "..\..\InfoLinksSourceData.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrLinkToClassDef() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trLinkToClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trLinkToClassDef";
            
            #line 139 "..\..\InfoLinksSourceData.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 140 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControlTitleItem7();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 140 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 142 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.__BuildControlddlColumnLinkToClassDef();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 144 "..\..\InfoLinksSourceData.aspx"
            // Opens the nested table and its first row and cell inside the value cell. Everything
            // appended from here until the final literal renders inside this table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table style=\"margin-left: 10px; width: 95%\">\r\n                    <" +
                    "tr>\r\n                        <td colspan=\"2\">"));
            
            #line default
            #line hidden
            
            #line 147 "..\..\InfoLinksSourceData.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl3 = this.__BuildControlchbShowNew();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 149 "..\..\InfoLinksSourceData.aspx"
            // Closes the check box row and opens the row for the new-record button text; the label
            // appended next supplies its own cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                  " +
                    "      "));
            
            #line default
            #line hidden
            
            #line 150 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl4 = this.__BuildControlTitleItem8();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 150 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 152 "..\..\InfoLinksSourceData.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.__BuildControlToClassDefTextNewButton();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 154 "..\..\InfoLinksSourceData.aspx"
            // Closes the text row and opens the icon row for the new-record button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                  " +
                    "      "));
            
            #line default
            #line hidden
            
            #line 155 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl6 = this.__BuildControlTitleItem10();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 155 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 156 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.ServerImageItem @__ctrl7 = this.__BuildControlToClassDefImageUrlNewButton();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line 157 "..\..\InfoLinksSourceData.aspx"
            // Closes the icon row and opens a full-width cell for the list button check box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                  " +
                    "      <td colspan=\"2\">"));
            
            #line default
            #line hidden
            
            #line 159 "..\..\InfoLinksSourceData.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl8 = this.__BuildControlchbShowList();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line 161 "..\..\InfoLinksSourceData.aspx"
            // Closes the check box row and opens the row for the list button text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                  " +
                    "      "));
            
            #line default
            #line hidden
            
            #line 162 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl9 = this.__BuildControlTitleItem9();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line 162 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 163 "..\..\InfoLinksSourceData.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl10 = this.__BuildControlToClassDefTextListButton();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line 165 "..\..\InfoLinksSourceData.aspx"
            // Closes the text row and opens the icon row for the list button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                  " +
                    "      "));
            
            #line default
            #line hidden
            
            #line 166 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl11 = this.__BuildControlTitleItem11();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line 166 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 167 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.ServerImageItem @__ctrl12 = this.__BuildControlToClassDefImageUrlListButton();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line 169 "..\..\InfoLinksSourceData.aspx"
            // Closes the list icon row and opens the row that holds the URL addition label and
            // text field.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                  " +
                    "      "));
            
            #line default
            #line hidden
            
            #line 170 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl13 = this.__BuildControltAddToUrl();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line 170 "..\..\InfoLinksSourceData.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            "));
            
            #line default
            #line hidden
            
            #line 171 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl14 = this.__BuildControlAddToUrl();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line 173 "..\..\InfoLinksSourceData.aspx"
            // Closes, in order, the cell, the row, the nested table and the outer value cell. It
            // is the only place these outer tags are closed.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n            " +
                    "    </table>\r\n            </td>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent3(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 54 "..\..\InfoLinksSourceData.aspx"
            // Opens the block div, the table and the first row. The closing tags for the div and
            // table come only in the literal appended last in this method.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <div class=\"block\">\r\n    <table>\r\n        <tr>\r\n            "));
            
            #line default
            #line hidden
            
            #line 55 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControltCode2();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line 55 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 57 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.__BuildControlCode();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line 59 "..\..\InfoLinksSourceData.aspx"
            // Closes the Code row and opens the title row; the title label supplies its own cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            
            #line default
            #line hidden
            
            #line 61 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.__BuildControltTitle();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl3);
            
            #line 61 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 63 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4 = this.__BuildControlcTitle();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl4);
            
            #line 65 "..\..\InfoLinksSourceData.aspx"
            // Closes the title row. The following entries are complete TrItem rows, so only
            // whitespace separates them.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        "));
            
            #line default
            #line hidden
            
            #line 66 "..\..\InfoLinksSourceData.aspx"
            // The class row goes first among the TrItem rows, followed by query, filter, category,
            // title, text, image, own image, title link and link-to-class. This order is the order
            // they appear on the page.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl5 = this.__BuildControltrClassDef();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl5);
            
            #line 71 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 72 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl6 = this.__BuildControltrQuery();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl6);
            
            #line 79 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 80 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl7 = this.__BuildControltrFilter();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl7);
            
            #line 88 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 89 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl8 = this.__BuildControltrCategory();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl8);
            
            #line 95 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 96 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl9 = this.__BuildControltrTitle();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl9);
            
            #line 103 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 104 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl10 = this.__BuildControltrText();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl10);
            
            #line 111 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 112 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl11 = this.__BuildControltrImage();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl11);
            
            #line 119 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 120 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl12 = this.__BuildControltrOwnImage();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl12);
            
            #line 127 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 128 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl13 = this.__BuildControltrTitleLink();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl13);
            
            #line 135 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            
            #line default
            #line hidden
            
            #line 137 "..\..\InfoLinksSourceData.aspx"
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl14 = this.__BuildControltrLinkToClassDef();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl14);
            
            #line 175 "..\..\InfoLinksSourceData.aspx"
            // Closes the table and the block div opened at the start of this method.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    </table>\r\n    </div>\r\n\r\n"));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.infolinkssourcedata_aspx __ctrl) {
            
            #line 1 "..\..\InfoLinksSourceData.aspx"
            // Default title, overwritten at the end of this method by the pageTitle.Title
            // resource.
            __ctrl.Title = "Úprava webpartu Seznam odkazů";
            
            #line default
            #line hidden
            
            #line 1 "..\..\InfoLinksSourceData.aspx"
            ((global::Com.SelveDex.PageBase)(__ctrl)).HelpPageUrl = "InfoLinksSourceData";
            
            #line default
            #line hidden
            
            #line 1 "..\..\InfoLinksSourceData.aspx"
            // MasterPageFile can only be changed before the page's PreInit stage ends; setting it
            // while the tree is being built is early enough.
            __ctrl.MasterPageFile = "~/Site.Master";
            
            #line default
            #line hidden
            
            #line 1 "..\..\InfoLinksSourceData.aspx"
            // Theme has the same timing rule as the master page file and is set here for the same
            // reason.
            __ctrl.Theme = "Theme_Black";
            
            #line default
            #line hidden
            
#line 1 "..\..\InfoLinksSourceData.aspx"
// Culture is set before the resource lookup at the end of this method and before any template
// runs, so every GetLocalResourceObject call reads resources for the request's culture.
this.InitializeCulture();

#line default
#line hidden
            // Each key must match a placeholder ID in the master page. The templates are only
            // stored here; their builder methods run when the master page instantiates them.
            this.AddContentTemplate("cpTb", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("cpC", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            // Anything added through this accessor becomes a direct child of the page rather than
            // part of a template.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "..\..\InfoLinksSourceData.aspx"
            // Top-level whitespace between directives and content blocks; it has no controls in
            // it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
            
            #line 1 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
            
            #line 48 "..\..\InfoLinksSourceData.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 2 "..\..\InfoLinksSourceData.aspx"
            // The last assignment to Title, so the resource value replaces the literal set at the
            // start; a null resource leaves an empty title.
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Registers the three paths collected by the first constructor. It relies on
            // __fileDependencies already being filled, which the constructor ensures before this
            // runs.
            this.AddWrappedFileDependencies(global::ASP.infolinkssourcedata_aspx.__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1088585070;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
