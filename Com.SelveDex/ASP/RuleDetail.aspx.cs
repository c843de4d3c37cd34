/*
 * Builds the rule detail page entirely in code: a toolbar of four buttons, four side navigation
 * controls, and an entity form made of titled groups of labelled editor fields.
 * FrameworkInitialize drives the process: it calls __BuildControlTree, which sets page-level
 * settings, runs culture setup and registers three content templates whose builder methods create
 * controls for the master page's placeholders when those templates are instantiated. Each builder
 * stores its new control in the inherited field of the same name, so base-class code works on the
 * exact instances shown on screen, and it wires form and drop-down events to base-class handlers.
 * Most labels take their shown text from local resources keyed by control ID, and the list of
 * files the page depends on is computed once per type and kept in two static fields.
 */
namespace ASP {
    using System;
    using System.Web.Security;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Extends the base page class, which declares the control fields and event handlers used
    /// below. IRequiresSessionState gives request handling read and write access to session state,
    /// and IHttpHandler lets the type serve requests through ProcessRequest.
    /// </summary>
    public class ruledetail_aspx : Com.SelveDex.RuleDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of this page type in the application domain;
        /// the first constructor call sets it, and later calls then skip rebuilding the dependency
        /// list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built by the first constructor call, typed as object
        /// because it is only passed back to AddWrappedFileDependencies and never inspected here.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public ruledetail_aspx() {
            string[] dependencies;
            // Tells the framework which page this instance represents; GetLocalResourceObject
            // resolves its keys against the local resources of this virtual path, so every
            // resource lookup below depends on this value being set first.
            this.AppRelativeVirtualPath = "~/RuleDetail.aspx";
            // Runs only on the first construction; every later instance reuses the stored list, so
            // the three-element array below is built once, not once per request.
            if ((global::ASP.ruledetail_aspx.@__initialized == false)) {
                // Three entries: the page markup, the scripts-and-styles user control and the
                // master page, so a change to any one of them marks this page as out of date.
                dependencies = new string[3];
                dependencies[0] = "~/RuleDetail.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // Wraps the virtual paths into the form that AddWrappedFileDependencies in
                // FrameworkInitialize expects, then stores it for all later instances.
                global::ASP.ruledetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.ruledetail_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Exposes the request's profile as DefaultProfile; the cast throws InvalidCastException if
        /// Context.Profile holds a different profile type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Exposes the running application object typed as global_asax; as with Profile, the cast
        /// throws if the application instance is of another type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the back-to-list toolbar button and stores it in the backToListButton field
        /// before setting any other property, so base-class code and this builder always refer to
        /// the same object; NavigateUrl is the relative page Rules.aspx.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            // TemplateControl is set on the controls placed directly in content templates so they
            // resolve relative URLs and resources against this page rather than against the master
            // page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            @__ctrl.NavigateUrl = "Rules.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the new-record button; its NavigateUrl points at this same page,
        /// RuleDetail.aspx, and AddIdToUrl is switched off for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton() {
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton";
            @__ctrl.NavigateUrl = "RuleDetail.aspx";
            // The only toolbar button with AddIdToUrl set, and here it is false.
            @__ctrl.AddIdToUrl = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the save button; Rules.aspx is given as NavigateBackUrl, matching the
        /// back-to-list target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            @__ctrl.NavigateBackUrl = "Rules.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the delete button with the same NavigateBackUrl as the save button, Rules.aspx.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.DeleteButton @__BuildControldeleteButton() {
            Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.DeleteButton();
            this.deleteButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deleteButton";
            @__ctrl.NavigateBackUrl = "Rules.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpTb placeholder with the toolbar; the order of AddParsedSubObject calls is
        /// the render order, so the buttons appear as back, new, save, delete, each preceded by a
        /// whitespace literal kept from the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            // Casting to IParserAccessor lets children be added exactly as the markup parser would
            // add them, including literal text, rather than through Controls.Add.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.@__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl2 = this.@__BuildControlnewButton();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl3 = this.@__BuildControlsaveButton();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl4 = this.@__BuildControldeleteButton();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the DnModel navigation control, stores it in dnModel and turns on both
        /// ShowSeznam and ShowDetail; the three builders below configure their controls in the same
        /// way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnModel @__BuildControldnModel() {
            Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as dnModel, for the DnClassDef control kept in dnClassDef.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnClassDef @__BuildControldnClassDef() {
            Com.SelveDex.Controls.Dns.DnClassDef @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnClassDef();
            this.dnClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnClassDef";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as dnModel, for the DnQuery control kept in dnQuery.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnQuery @__BuildControldnQuery() {
            Com.SelveDex.Controls.Dns.DnQuery @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnQuery();
            this.dnQuery = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnQuery";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as dnModel, for the DnRule control kept in dnRule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnRule @__BuildControldnRule() {
            Com.SelveDex.Controls.Dns.DnRule @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnRule();
            this.dnRule = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnRule";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpDn placeholder with the four navigation controls in the order model, class
        /// definition, query, rule, separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnModel @__ctrl1 = this.@__BuildControldnModel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnClassDef @__ctrl2 = this.@__BuildControldnClassDef();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnQuery @__ctrl3 = this.@__BuildControldnQuery();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnRule @__ctrl4 = this.@__BuildControldnRule();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Label for the parent field; the string passed to the TitleItem constructor is the same
        /// for every label on this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltParentId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tParentId = @__ctrl;
            @__ctrl.ID = "tParentId";
            @__ctrl.Text = "Třída";
            // The shown text is replaced by the local resource "tParentId.Text", converted with
            // the current culture, so the literal set just above gives way to the resource value
            // once this line runs.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tParentId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only text field shown next to the parent label; unlike the other value fields in
        /// this group it has no DataField set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlParentText() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.ParentText = @__ctrl;
            @__ctrl.ID = "ParentText";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The only label on the page whose text is not taken from a local resource, so it reads
        /// "Id" in every culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tId = @__ctrl;
            @__ctrl.ID = "tId";
            @__ctrl.Text = "Id";
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only field bound to the entity's Id, so the identifier is shown but cannot be
        /// edited.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlId() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Id = @__ctrl;
            @__ctrl.ID = "Id";
            @__ctrl.DataField = "Id";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Marked Mandatory, matching the Code field it labels; its text comes from resource
        /// "tCode.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltCode() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.ID = "tCode";
            @__ctrl.Text = "Kód";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound to Code, required, and limited to 50 characters through MaxLength.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlCode() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = @__ctrl;
            @__ctrl.ID = "Code";
            @__ctrl.DataField = "Code";
            @__ctrl.MaxLength = 50;
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit icon shown inside the code cell; Border 0 suppresses the image border, the Src path
        /// is relative, and the alternate text is replaced by resource "codeChangeImg.alt", whose
        /// lowercase suffix must match the resource key exactly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlcodeChangeImg() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.codeChangeImg = @__ctrl;
            @__ctrl.Border = 0;
            @__ctrl.Src = "Images/edit.png";
            @__ctrl.ID = "codeChangeImg";
            @__ctrl.Alt = "Změna kódu";
            @__ctrl.Alt = global::System.Convert.ToString(this.GetLocalResourceObject("codeChangeImg.alt"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side anchor wrapping the edit icon; no HRef is set here, so any link target is
        /// assigned elsewhere through the codeChange field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlcodeChange() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.codeChange = @__ctrl;
            @__ctrl.ID = "codeChange";
            System.Web.UI.HtmlControls.HtmlImage @__ctrl1 = this.@__BuildControlcodeChangeImg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side table cell with CSS class r25 that holds the edit link; because it has an ID
        /// and a field, code can reach or hide the whole cell next to the Code editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdCode() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCode = @__ctrl;
            // The class goes through Attributes rather than a typed property, so it is written to
            // the rendered td tag as given.
            @__ctrl.Attributes["class"] = "r25";
            @__ctrl.ID = "tdCode";
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1 = this.@__BuildControlcodeChange();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required label for the ordering number; its text comes from resource "tOrder.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltOrder() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tOrder = @__ctrl;
            @__ctrl.ID = "tOrder";
            @__ctrl.Text = "Pořadí";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tOrder.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Integer field bound to Order, required, with bounds set to 0 and 100000; for example
        /// 100001 is above MaxValue and -1 below MinValue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.IntegerItem @__BuildControlOrder() {
            Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.Order = @__ctrl;
            @__ctrl.ID = "Order";
            @__ctrl.DataField = "Order";
            @__ctrl.Mandatory = true;
            @__ctrl.MinValue = 0;
            @__ctrl.MaxValue = 100000;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the enabled flag, taking its text from resource "tEnabled.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltEnabled() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnabled = @__ctrl;
            @__ctrl.ID = "tEnabled";
            @__ctrl.Text = "Povoleno";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tEnabled.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox bound to Enabled; it is the only field in the first group without a Mandatory
        /// or length setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem @__BuildControlEnabled() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.Enabled = @__ctrl;
            @__ctrl.ID = "Enabled";
            @__ctrl.DataField = "Enabled";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the description, text from resource "tDescription.Text"; not marked mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDescription() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDescription = @__ctrl;
            @__ctrl.ID = "tDescription";
            @__ctrl.Text = "Popis";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDescription.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Optional text bound to Description, limited to 100 characters; its cell spans three
        /// columns in the group layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlDescription() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Description = @__ctrl;
            @__ctrl.ID = "Description";
            @__ctrl.DataField = "Description";
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// Required label for the event type drop-down; text from resource "tEventType.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltEventType() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEventType = @__ctrl;
            @__ctrl.ID = "tEventType";
            @__ctrl.Text = "Typ události";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tEventType.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down bound to EventType; no items are added here, so its list must be filled
        /// elsewhere before it has choices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlEventType() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.EventType = @__ctrl;
            @__ctrl.ID = "EventType";
            @__ctrl.DataField = "EventType";
            // AutoPostBack makes a change of selection submit the form at once, so the server
            // raises SelectedIndexChanged and runs EventType_SelectedIndexChanged without waiting
            // for Save.
            @__ctrl.AutoPostBack = true;
            // Removing the handler before adding it keeps exactly one subscription from this
            // builder; removing a delegate that was never added does nothing.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.EventType_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.EventType_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required label for the action type drop-down; text from resource "tActionType.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltActionType() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tActionType = @__ctrl;
            @__ctrl.ID = "tActionType";
            @__ctrl.Text = "Typ akce";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tActionType.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down bound to ActionType with AutoPostBack, so each change posts back and
        /// ActionType_SelectedIndexChanged runs on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlActionType() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ActionType = @__ctrl;
            @__ctrl.ID = "ActionType";
            @__ctrl.DataField = "ActionType";
            @__ctrl.AutoPostBack = true;
            // Same remove-then-add step as for EventType, so the handler is attached only once.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ActionType_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ActionType_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Main group of the form and the only group left visible as built; its literal HTML lays
        /// out rows of four cells, label and value twice per row: parent and Id, code and order,
        /// enabled with an empty two-column cell, description spanning three columns, then event
        /// type and action type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlGroupItem1() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem1 = @__ctrl;
            // The theme skin is applied before ID, Title and children are set, so these explicit
            // values override whatever the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem1";
            @__ctrl.Title = "Základní vlastnosti";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The HTML fragments around the controls form the table rows; a change to them must
            // keep each tr and td balanced with the neighbouring fragments, since each tag opens
            // in one literal and closes in another.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltParentId();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.@__BuildControlParentText();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltId();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4 = this.@__BuildControlId();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl5 = this.@__BuildControltCode();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The code cell holds a nested table so the Code editor and the tdCode cell with the
            // edit icon sit side by side in one data cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    <table class=\"item\">\r\n                        <tr>\r\n                            <td>"));
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl6 = this.@__BuildControlCode();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7 = this.@__BuildControltdCode();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl8 = this.@__BuildControltOrder();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl9 = this.@__BuildControlOrder();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl10 = this.@__BuildControltEnabled();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl11 = this.@__BuildControlEnabled();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td colspan=\"2\"\">&nbsp;</td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl12 = this.@__BuildControltDescription();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td colspan=\"3\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl13 = this.@__BuildControlDescription();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl14 = this.@__BuildControltEventType();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl15 = this.@__BuildControlEventType();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl16 = this.@__BuildControltActionType();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl17 = this.@__BuildControlActionType();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        "));
            // Title is replaced by resource "GroupItem1.Title" only after all children are added,
            // so the literal title set earlier is what the group carries while it is being filled.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("GroupItem1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required label for the condition in the format group, text from resource
        /// "tConditionFormat.Text"; the label of the calculate-value group reuses this same key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltConditionFormat() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tConditionFormat = @__ctrl;
            @__ctrl.ID = "tConditionFormat";
            @__ctrl.Text = "Podmínka";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tConditionFormat.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// One of three multi-line editors bound to the same Condition field, the others being
        /// ConditionValue and Condition2; each lives in a different group, and all three groups
        /// start hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlConditionFormat() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.ConditionFormat = @__ctrl;
            @__ctrl.ID = "ConditionFormat";
            @__ctrl.DataField = "Condition";
            @__ctrl.Rows = 3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the row background colour, text from resource
        /// "tRowBackGroundColorRuleFormat.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltRowBackGroundColorRuleFormat() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tRowBackGroundColorRuleFormat = @__ctrl;
            @__ctrl.ID = "tRowBackGroundColorRuleFormat";
            @__ctrl.Text = "Barva pozadí řádku";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tRowBackGroundColorRuleFormat.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Colour editor bound to RowBackGroundColorRuleFormat with ShowHexa turned on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.ColorItem @__BuildControlRowBackGroundColorRuleFormat() {
            Com.SelveDex.Common.Controls.Items.ColorItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.ColorItem();
            this.RowBackGroundColorRuleFormat = @__ctrl;
            @__ctrl.ID = "RowBackGroundColorRuleFormat";
            @__ctrl.DataField = "RowBackGroundColorRuleFormat";
            @__ctrl.ShowHexa = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the background-colour label and editor in one named row control, so the whole row
        /// is reachable through the trRowbackgroundColor field as a single control apart from the
        /// rest of giFormat.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrRowbackgroundColor() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trRowbackgroundColor = @__ctrl;
            // Skin applied first for the same reason as in the groups: explicit settings made
            // afterwards take precedence.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trRowbackgroundColor";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltRowBackGroundColorRuleFormat();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.ColorItem @__ctrl2 = this.@__BuildControlRowBackGroundColorRuleFormat();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the columns cell in the format group, text from resource "tColumns.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltColumns() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumns = @__ctrl;
            @__ctrl.ID = "tColumns";
            @__ctrl.Text = "Sloupce";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tColumns.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side cell holding nothing but whitespace; it is created with an ID and stored in
        /// tdFormatColumns so code can reach it and add content to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdFormatColumns() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdFormatColumns = @__ctrl;
            @__ctrl.ID = "tdFormatColumns";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Format settings group containing the condition, the background-colour row and the
        /// columns cell; Visible is false as built, so it stays hidden unless code shows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlgiFormat() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giFormat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "giFormat";
            @__ctrl.Title = "Nastavení vzhledu";
            // The later lookup only replaces Title, so this group is still hidden after the
            // resource assignment at the end of the method.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltConditionFormat();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.@__BuildControlConditionFormat();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl3 = this.@__BuildControltrRowbackgroundColor();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl4 = this.@__BuildControltColumns();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.@__BuildControltdFormatColumns();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tr>\r\n        "));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("giFormat.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the condition in the calculate-value group; it is not marked mandatory and
        /// reads resource "tConditionFormat.Text", so it shows the same text as the format group's
        /// condition label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltConditionValue() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tConditionValue = @__ctrl;
            @__ctrl.ID = "tConditionValue";
            @__ctrl.Text = "Podmínka";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tConditionFormat.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second editor bound to Condition, three rows tall, shown only when giCalculateValue is
        /// made visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlConditionValue() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.ConditionValue = @__ctrl;
            @__ctrl.ID = "ConditionValue";
            @__ctrl.DataField = "Condition";
            @__ctrl.Rows = 3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the calculate-value cell, using its own resource key "tCalculateValue.Text"
        /// although its literal default matches the columns label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltCalculateValue() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCalculateValue = @__ctrl;
            @__ctrl.ID = "tCalculateValue";
            @__ctrl.Text = "Sloupce";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tCalculateValue.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty server-side cell stored in tdCalculateValue, like tdFormatColumns, so code can
        /// fill it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdCalculateValue() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCalculateValue = @__ctrl;
            @__ctrl.ID = "tdCalculateValue";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Calculate-value group holding a condition editor and the tdCalculateValue cell; hidden
        /// as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlgiCalculateValue() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giCalculateValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "giCalculateValue";
            @__ctrl.Title = "Nastavit hodnotu";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltConditionValue();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.@__BuildControlConditionValue();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltCalculateValue();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControltdCalculateValue();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tr>\r\n        "));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("giCalculateValue.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required label for the condition in giCondition, text from resource "tCondition2.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltCondition2() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCondition2 = @__ctrl;
            @__ctrl.ID = "tCondition2";
            @__ctrl.Text = "Podmínka";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tCondition2.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third editor bound to Condition, three rows tall, inside the hidden giCondition group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlCondition2() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Condition2 = @__ctrl;
            @__ctrl.ID = "Condition2";
            @__ctrl.DataField = "Condition";
            @__ctrl.Rows = 3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Required label for the error message, text from resource "tErrorMessage.Text"; its ID is
        /// referenced by the error message item below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltErrorMessage() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tErrorMessage = @__ctrl;
            @__ctrl.ID = "tErrorMessage";
            @__ctrl.Text = "Chybové hlášení";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tErrorMessage.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Localised text editor bound to ErrorMessage_Loc with three rows; TitleItemId names the
        /// label by its ID string, so renaming tErrorMessage means changing this value too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__BuildControlErrorMessage() {
            Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.ErrorMessage = @__ctrl;
            @__ctrl.ID = "ErrorMessage";
            @__ctrl.DataField = "ErrorMessage_Loc";
            @__ctrl.Rows = 3;
            @__ctrl.TitleItemId = "tErrorMessage";
            return @__ctrl;
        }
        
        /// <summary>
        /// Condition group pairing a condition with an error message; hidden as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlgiCondition() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giCondition = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "giCondition";
            @__ctrl.Title = "Podmínka";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltCondition2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.@__BuildControlCondition2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltErrorMessage();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl4 = this.@__BuildControlErrorMessage();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        "));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("giCondition.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Optional label for the group name, text from resource "tGroupName.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltGroupName() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tGroupName = @__ctrl;
            @__ctrl.ID = "tGroupName";
            @__ctrl.Text = "Název skupiny upozornění";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tGroupName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Optional text bound to GroupName, up to 300 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlGroupName() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.GroupName = @__ctrl;
            @__ctrl.ID = "GroupName";
            @__ctrl.DataField = "GroupName";
            @__ctrl.MaxLength = 300;
            return @__ctrl;
        }
        
        /// <summary>
        /// Optional label for the sending condition, text from resource
        /// "tNotificationCondition.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltNotificationCondition() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tNotificationCondition = @__ctrl;
            @__ctrl.ID = "tNotificationCondition";
            @__ctrl.Text = "Podmínka pro odeslání";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tNotificationCondition.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Optional text bound to NotificationCondition, up to 300 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlNotificationCondition() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.NotificationCondition = @__ctrl;
            @__ctrl.ID = "NotificationCondition";
            @__ctrl.DataField = "NotificationCondition";
            @__ctrl.MaxLength = 300;
            return @__ctrl;
        }
        
        /// <summary>
        /// Optional label for the code formula, text from resource "tNotificationCodeFormula.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltNotificationCodeFormula() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tNotificationCodeFormula = @__ctrl;
            @__ctrl.ID = "tNotificationCodeFormula";
            @__ctrl.Text = "Výpočet kódu upozornění";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tNotificationCodeFormula.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Optional text bound to NotificationCodeFormula, up to 300 characters; the first tip
        /// below describes how it interacts with the NotificationId choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlNotificationCodeFormula() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.NotificationCodeFormula = @__ctrl;
            @__ctrl.ID = "NotificationCodeFormula";
            @__ctrl.DataField = "NotificationCodeFormula";
            @__ctrl.MaxLength = 300;
            return @__ctrl;
        }
        
        /// <summary>
        /// Optional label for the notification choice, text from resource "tNotificationId.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltNotificationId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tNotificationId = @__ctrl;
            @__ctrl.ID = "tNotificationId";
            @__ctrl.Text = "Upozornění";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tNotificationId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down bound to NotificationId; DataTextField makes each list entry show the Code
        /// value of its data item, and no items are supplied in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlNotificationId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.NotificationId = @__ctrl;
            @__ctrl.ID = "NotificationId";
            @__ctrl.DataField = "NotificationId";
            @__ctrl.DataTextField = "Code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Optional label for the user column choice, text from resource
        /// "tSendColumnClassDefId.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltSendColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tSendColumnClassDefId = @__ctrl;
            @__ctrl.ID = "tSendColumnClassDefId";
            @__ctrl.Text = "Odeslat uživatelům ve sloupci";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tSendColumnClassDefId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down bound to SendColumnClassDefId whose entries show each item's Name; the second
        /// tip describes how it combines with the distribution group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlSendColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.SendColumnClassDefId = @__ctrl;
            @__ctrl.ID = "SendColumnClassDefId";
            @__ctrl.DataField = "SendColumnClassDefId";
            @__ctrl.DataTextField = "Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Optional label for the distribution group, text from resource
        /// "tDistributionGroupId.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDistributionGroupId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDistributionGroupId = @__ctrl;
            @__ctrl.ID = "tDistributionGroupId";
            @__ctrl.Text = "Distribuční skupina";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDistributionGroupId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down bound to DistributionGroupId, showing each item's Name, with items supplied
        /// elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDistributionGroupId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DistributionGroupId = @__ctrl;
            @__ctrl.ID = "DistributionGroupId";
            @__ctrl.DataField = "DistributionGroupId";
            @__ctrl.DataTextField = "Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Help text for the notification group; the text contains b tags and a Localize control
        /// writes its text as markup, so a translated resource "tip1.Text" must carry its own tags
        /// to keep the bold words.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControltip1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.tip1 = @__ctrl;
            @__ctrl.ID = "tip1";
            @__ctrl.Text = "Při zadání výpočtu <b>Kódu upozornění</b> a zároveň výběru <b>Upozornění</b> je <b>Upozornění</b> odesláno jen pokud neexistuje uporoznění s vypočítaným kódem.";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tip1.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second help text, taken from resource "tip2.Text" and written with its markup in the
        /// same way as tip1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControltip2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.tip2 = @__ctrl;
            @__ctrl.ID = "tip2";
            @__ctrl.Text = "Při zadání <b>Odeslat uživatelům ve sloupci</b> a zároveň <b>Distribuční skupiny</b> je upozornění odesláno na <b>Distribuční skupiny</b> jen pokud je sloupec s uživateli, na zpracovávaném záznamu, prázdný.";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tip2.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Notification group with six label and value rows followed by one row spanning two
        /// columns that holds both tips; it uses a two-column layout, unlike the four-column main
        /// group, and is hidden as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlgiSendNotification() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giSendNotification = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "giSendNotification";
            @__ctrl.Title = "Odeslat upozornění";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltGroupName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.@__BuildControlGroupName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltNotificationCondition();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4 = this.@__BuildControlNotificationCondition();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl5 = this.@__BuildControltNotificationCodeFormula();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl6 = this.@__BuildControlNotificationCodeFormula();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl7 = this.@__BuildControltNotificationId();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl8 = this.@__BuildControlNotificationId();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl9 = this.@__BuildControltSendColumnClassDefId();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl10 = this.@__BuildControlSendColumnClassDefId();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl11 = this.@__BuildControltDistributionGroupId();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl12 = this.@__BuildControlDistributionGroupId();
            @__parser.AddParsedSubObject(@__ctrl12);
            // The two tips sit in separate div elements of class tip inside one cell spanning both
            // columns.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"2\">\r\n                    <div class=\"tip\">"));
            global::System.Web.UI.WebControls.Localize @__ctrl13 = this.@__BuildControltip1();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                    <div class=\"tip\">"));
            global::System.Web.UI.WebControls.Localize @__ctrl14 = this.@__BuildControltip2();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                </td>\r\n            </tr>\r\n        "));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("giSendNotification.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the workflow choice, marked Mandatory, with text from resource
        /// "tWorkflowSeqId.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltWorkflowSeqId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tWorkflowSeqId = @__ctrl;
            @__ctrl.ID = "tWorkflowSeqId";
            @__ctrl.Text = "Workflow";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tWorkflowSeqId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down bound to WorkflowSeqId; the item itself has Mandatory set to false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlWorkflowSeqId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.WorkflowSeqId = @__ctrl;
            @__ctrl.ID = "WorkflowSeqId";
            @__ctrl.DataField = "WorkflowSeqId";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Workflow group holding the single workflow drop-down; hidden as built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlgiRunWorkflow() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giRunWorkflow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "giRunWorkflow";
            @__ctrl.Title = "Spustit workflow";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltWorkflowSeqId();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlWorkflowSeqId();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        "));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("giRunWorkflow.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Required label for the script, text from resource "tScript.Text".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltScript() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tScript = @__ctrl;
            @__ctrl.ID = "tScript";
            @__ctrl.Text = "Skript";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tScript.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Script editor bound to Script, given RootValue "root-rule-script" and a Height of 600.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.ScriptItem @__BuildControlScript() {
            Com.SelveDex.Common.Controls.Items.ScriptItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.ScriptItem();
            this.Script = @__ctrl;
            @__ctrl.ID = "Script";
            @__ctrl.DataField = "Script";
            @__ctrl.RootValue = "root-rule-script";
            @__ctrl.Height = 600;
            return @__ctrl;
        }
        
        /// <summary>
        /// Script group holding the script editor; hidden as built, like every group except
        /// GroupItem1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlgiRunScript() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giRunScript = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "giRunScript";
            @__ctrl.Title = "Spustit skript";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltScript();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            Com.SelveDex.Common.Controls.Items.ScriptItem @__ctrl2 = this.@__BuildControlScript();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        "));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("giRunScript.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Audit block placed after all the groups, with ShowDeleteRow turned off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.AuditItem @__BuildControlAuditItemUC1() {
            Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.AuditItem();
            this.AuditItemUC1 = @__ctrl;
            @__ctrl.ID = "AuditItemUC1";
            @__ctrl.ShowDeleteRow = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the entity form that holds every group; the children go in the order main group,
        /// format, calculate value, condition, notification, workflow, script, audit, which is also
        /// their order on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.EntityForm @__BuildControlentityForm() {
            Com.SelveDex.Common.Controls.EntityForm @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.EntityForm();
            this.entityForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The form's skin is applied before its ID and children, so later explicit settings
            // win over skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "entityForm";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl1 = this.@__BuildControlGroupItem1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl2 = this.@__BuildControlgiFormat();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl3 = this.@__BuildControlgiCalculateValue();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl4 = this.@__BuildControlgiCondition();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl5 = this.@__BuildControlgiSendNotification();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl6 = this.@__BuildControlgiRunWorkflow();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl7 = this.@__BuildControlgiRunScript();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl8 = this.@__BuildControlAuditItemUC1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            // Seven form events are routed to base-class handlers, each by remove-then-add so it
            // is attached once; the handlers are attached after all children exist, so they see
            // the complete field set.
            @__ctrl.CreateBL -= new Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            @__ctrl.CreateBL += new Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            @__ctrl.CreateEntity -= new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.CreateEntity += new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.CreateFilter -= new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            @__ctrl.CreateFilter += new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            @__ctrl.AfterBinding -= new Com.SelveDex.Common.Controls.AfterBindingEventHandler(this.entityForm_AfterBinding);
            @__ctrl.AfterBinding += new Com.SelveDex.Common.Controls.AfterBindingEventHandler(this.entityForm_AfterBinding);
            @__ctrl.AfterSave -= new System.EventHandler(this.entityForm_AfterSave);
            @__ctrl.AfterSave += new System.EventHandler(this.entityForm_AfterSave);
            @__ctrl.SaveEntity -= new Com.SelveDex.Common.Controls.SaveEntityEventHandler(this.entityForm_SaveEntity);
            @__ctrl.SaveEntity += new Com.SelveDex.Common.Controls.SaveEntityEventHandler(this.entityForm_SaveEntity);
            @__ctrl.BeforeBinding -= new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            @__ctrl.BeforeBinding += new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpC placeholder with the entity form surrounded by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.EntityForm @__ctrl1 = this.@__BuildControlentityForm();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Configures this page object and registers its templates; the order matters because the
        /// culture is set up before the resource lookup for the title at the end of the method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.ruledetail_aspx @__ctrl) {
            // The title set here is replaced at the end of the method by resource
            // "pageTitle.Title".
            @__ctrl.Title = "Pravidlo";
            @__ctrl.HelpPageUrl = "RuleDetail";
            // The master page file has to be chosen before the master page is created; setting it
            // during FrameworkInitialize, ahead of PreInit, meets that requirement.
            @__ctrl.MasterPageFile = "~/Site.Master";
            // A page theme also has to be set before PreInit ends; it supplies the skins that the
            // ApplyStyleSheetSkin calls in the builders apply.
            @__ctrl.Theme = "Theme_Black";
            // Sets the request culture before any resource is read, so CurrentCulture in the
            // Convert.ToString calls and the GetLocalResourceObject lookups select the user's
            // language.
            this.InitializeCulture();
            // Each template is registered under a placeholder ID; the names cpTb, cpDn and cpC
            // have to match ContentPlaceHolder IDs in the master page for the builder methods to
            // be used.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent6)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The three whitespace literals are the text lying between the content blocks at the
            // page's top level.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Replaces the page title with the localised value, which is why InitializeCulture
            // must have run earlier in this method.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Entry point of control tree construction: the base setup runs first, then the tree is
        /// built, then the file dependencies shared by all instances are attached to this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Uses the static list prepared by the first constructor call, so every instance
            // reports the same three dependency files.
            this.AddWrappedFileDependencies(global::ASP.ruledetail_aspx.@__fileDependencies);
        }

        /// <summary>
        /// Returns a fixed number that the page framework uses to identify this page type, for
        /// example when checking view state posted back to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 508683338;
        }
        
        /// <summary>
        /// Hands the request straight to the base page, which runs the full page life cycle
        /// including FrameworkInitialize and the event handlers wired above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
