/*
 * Builds the control tree of the page that edits one dictionary source record, on top of the
 * DictionarySourceData base class. FrameworkInitialize calls __BuildControlTree, which sets the
 * master page, theme, title and culture and registers three content templates under the
 * placeholder IDs cpTb, cpDn and cpC. When the master page instantiates a template, its
 * __BuildControlContent method calls one small builder per control; each builder creates the
 * control, stores it in the page field of the same name, configures it and hands it back to be
 * added between literal HTML fragments. The constructor fills a static dependency list once, and
 * every instance then attaches that shared list during FrameworkInitialize. Button clicks and
 * dropdown changes are routed to bSave_Click and ClassDefId_SelectedIndexChanged, inherited from
 * the base class.
 */
namespace ASP {
    using System;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.Resources;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Configuration;
    using System.Diagnostics;
    using Com.SelveDex;
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Controls.Dns;
    
    
    /// <summary>
    /// Page handler for the dictionary source form; IRequiresSessionState makes ASP.NET load
    /// session state with write access for each request, and IHttpHandler lets the runtime call
    /// ProcessRequest directly.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class dictionarysourcedata_aspx : Com.SelveDex.DictionarySourceData, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static flag shared by all instances, so the dependency array below is built by the first
        /// constructor call only and reused by every later instance.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Wrapped file dependency object shared across instances; it is produced once in the
        /// constructor and handed to AddWrappedFileDependencies in FrameworkInitialize for each
        /// request.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public dictionarysourcedata_aspx() {
            this.AppRelativeVirtualPath = "~/DictionarySourceData.aspx";
            // Later instances skip this block and rely on the static value stored by the first
            // one, so changing the dependency list takes effect only for a fresh application
            // domain.
            if ((dictionarysourcedata_aspx.__initialized == false)) {
                string[] dependencies;
                dependencies = new string[3];
                dependencies[0] = "~/DictionarySourceData.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // The three paths are wrapped into the form AddWrappedFileDependencies expects,
                // and the flag is set only after the wrapped value is stored.
                dictionarysourcedata_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                dictionarysourcedata_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// Typed access to the running application object; the cast throws InvalidCastException if
        /// Context.ApplicationInstance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Typed access to the request's profile; the cast fails with InvalidCastException if
        /// Context.Profile is some other profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Creates the back-to-list button for the toolbar template and stores it in the
        /// backToListButton field, so code in the base class can reach it by name.
        /// </summary>
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton __ctrl;
            #line 227 "DictionarySourceData.aspx"
            
        
            this.backToListButton = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            __ctrl = this.backToListButton;
            // TemplateControl ties the button to this page, so relative paths and resources
            // resolve against this page rather than the master page.
            __ctrl.TemplateControl = this;
            __ctrl.ID = "backToListButton";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the save button and connects its Click event to bSave_Click, which handles
        /// saving the form.
        /// </summary>
        private Com.SelveDex.Common.Controls.Buttons.SaveButton __BuildControlsaveButton() {
            Com.SelveDex.Common.Controls.Buttons.SaveButton __ctrl;
            #line 228 "DictionarySourceData.aspx"
            
        
            this.saveButton = new Com.SelveDex.Common.Controls.Buttons.SaveButton();
            __ctrl = this.saveButton;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "saveButton";
            // Removing the handler before adding it keeps exactly one subscription even if this
            // builder runs more than once on the same control instance, so one click never
            // triggers two saves.
            __ctrl.Click -= new System.EventHandler(this.bSave_Click);
            __ctrl.Click += new System.EventHandler(this.bSave_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the cpTb placeholder with the toolbar: a whitespace literal, the back-to-list
        /// button, another literal, the save button and a trailing newline, in that order.
        /// </summary>
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 225 "DictionarySourceData.aspx"
            
                    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));


        
            #line default
            #line hidden
            
            #line 227 "DictionarySourceData.aspx"
            
                // Each builder call also assigns the page field, so after this template runs both
                // the local variable and this.backToListButton refer to the same control.
                Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton = __BuildControlbackToListButton();
            
            #line default
            #line hidden
            
            #line 228 "DictionarySourceData.aspx"
            
                // Controls are added through IParserAccessor in markup order; that order fixes
                // both the rendering order and the position of each control in the Controls
                // collection.
                __parser.AddParsedSubObject(backToListButton);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));


            
            #line default
            #line hidden
            
            #line 229 "DictionarySourceData.aspx"
            
                // The save button is built and added after the back-to-list button, so it renders
                // to its right in the toolbar.
                Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton = __BuildControlsaveButton();
            
            #line default
            #line hidden
            
            #line 230 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(saveButton);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));


        
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the dnContentPage navigation control for the cpDn strip and turns on both of its
        /// display flags, ShowSeznam and ShowDetail.
        /// </summary>
        private Com.SelveDex.Controls.Dns.DnContentPage __BuildControldnContentPage() {
            Com.SelveDex.Controls.Dns.DnContentPage __ctrl;
            #line 1 "ScriptsAndStyles.ascx"
            
        
            this.dnContentPage = new Com.SelveDex.Controls.Dns.DnContentPage();
            __ctrl = this.dnContentPage;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "dnContentPage";
            
            #line 2 "ScriptsAndStyles.ascx"
            // ShowSeznam and ShowDetail are set right after the ID, before the control joins the
            // tree, so they are in place before it reaches its own lifecycle stages.
            __ctrl.ShowSeznam = true;
            
            #line default
            #line hidden
            
            #line 3 "ScriptsAndStyles.ascx"
            __ctrl.ShowDetail = true;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the dnPageDesign control that follows dnContentPage in the navigation strip; it
        /// needs no settings beyond its ID and owning page.
        /// </summary>
        private Com.SelveDex.Controls.Dns.DnContentPageDesign __BuildControldnPageDesign() {
            Com.SelveDex.Controls.Dns.DnContentPageDesign __ctrl;
            #line 5 "ScriptsAndStyles.ascx"
            
        
            this.dnPageDesign = new Com.SelveDex.Controls.Dns.DnContentPageDesign();
            __ctrl = this.dnPageDesign;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "dnPageDesign";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the localized link text placed inside the dnWebPart anchor.
        /// </summary>
        private System.Web.UI.WebControls.Localize __BuildControlLocalize2() {
            System.Web.UI.WebControls.Localize __ctrl;
            #line 8 "ScriptsAndStyles.ascx"
             
        
            this.Localize2 = new System.Web.UI.WebControls.Localize();
            __ctrl = this.Localize2;
            __ctrl.ID = "Localize2";
            
            #line 8 "ScriptsAndStyles.ascx"
            // This inline text is a default that the next assignment overwrites with the value of
            // the local resource dnWebPart.Text.
            __ctrl.Text = "Úprava webpartu";
            
            #line default
            #line hidden
            
            #line 8 "ScriptsAndStyles.ascx"
            // Convert.ToString with CurrentCulture turns the resource object into the link text;
            // the lookup uses the culture set by InitializeCulture during tree building.
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("dnWebPart.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates a plain HTML anchor to ContentPageDesign.aspx with the localized text as its
        /// only child.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnWebPart() {
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl;
            #line 7 "ScriptsAndStyles.ascx"
            
        
            this.dnWebPart = new System.Web.UI.HtmlControls.HtmlAnchor();
            __ctrl = this.dnWebPart;
            __ctrl.TemplateControl = this;
            // The address is relative, so the browser resolves it against the folder of the URL
            // that served this page.
            __ctrl.HRef = "ContentPageDesign.aspx";
            __ctrl.ID = "dnWebPart";


        
            #line default
            #line hidden
            
            #line 8 "ScriptsAndStyles.ascx"
            
            // The text control is built and added as a child of the anchor, not of the page, so it
            // renders between the opening and closing a tags.
            System.Web.UI.WebControls.Localize Localize2 = __BuildControlLocalize2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(Localize2);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the cpDn placeholder: dnContentPage, then dnPageDesign, then a literal containing
        /// a "&gt;" separator, and finally the dnWebPart link.
        /// </summary>
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "ScriptsAndStyles.ascx"
            
                    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));


        
            #line default
            #line hidden
            
            #line 1 "ScriptsAndStyles.ascx"
            
                // Building the control also assigns this.dnContentPage, so the field is set before
                // the control is added to the placeholder.
                Com.SelveDex.Controls.Dns.DnContentPage dnContentPage = __BuildControldnContentPage();
            
            #line default
            #line hidden
            
            #line 4 "ScriptsAndStyles.ascx"
            
                __parser.AddParsedSubObject(dnContentPage);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));


            
            #line default
            #line hidden
            
            #line 5 "ScriptsAndStyles.ascx"
            
                Com.SelveDex.Controls.Dns.DnContentPageDesign dnPageDesign = __BuildControldnPageDesign();
            
            #line default
            #line hidden
            
            #line 6 "ScriptsAndStyles.ascx"
            
                __parser.AddParsedSubObject(dnPageDesign);
                // This literal carries the visible ">" character that appears between the design
                // control and the link.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));


            
            #line default
            #line hidden
            
            #line 7 "ScriptsAndStyles.ascx"
            
                // The anchor and its child Localize control are built together here and added to
                // the placeholder in the next step.
                System.Web.UI.HtmlControls.HtmlAnchor dnWebPart = __BuildControldnWebPart();
            
            #line default
            #line hidden
            
            #line 9 "ScriptsAndStyles.ascx"
            
                __parser.AddParsedSubObject(dnWebPart);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));


        
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the caption for the Code field; the constructor argument og:TitleItem is passed
        /// as it stands to TitleItem.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltCode() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            #line 235 "DictionarySourceData.aspx"
            
        
            this.tCode = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            __ctrl = this.tCode;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "tCode";
            
            #line 237 "DictionarySourceData.aspx"
            // The inline caption is replaced two statements later by the tCode.Text resource, so
            // the visible label comes from the resource for the current culture.
            __ctrl.Text = "Kód";
            
            #line default
            #line hidden
            
            #line 237 "DictionarySourceData.aspx"
            // Mandatory is set on the caption to match the Mandatory flag of the Code input.
            __ctrl.Mandatory = true;
            
            #line default
            #line hidden
            
            #line 237 "DictionarySourceData.aspx"
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Code input, bound to the data field Code, required, and limited to 50
        /// characters.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlCode() {
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            #line 239 "DictionarySourceData.aspx"
            
        
            this.Code = new Com.SelveDex.Common.Controls.Items.TextItem();
            __ctrl = this.Code;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "Code";
            
            #line 239 "DictionarySourceData.aspx"
            // DataField names the record column this input reads and writes; renaming it here has
            // to be matched by the data the base class loads and saves.
            __ctrl.DataField = "Code";
            
            #line default
            #line hidden
            
            #line 239 "DictionarySourceData.aspx"
            __ctrl.Mandatory = true;
            
            #line default
            #line hidden
            
            #line 241 "DictionarySourceData.aspx"
            // MaxLength caps the input at 50 characters, so a 60-character code cannot be typed
            // into the box.
            __ctrl.MaxLength = 50;


            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the optional title input; as with the other captions, the inline
        /// text gives way to the tTitle.Text resource.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltTitle() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            #line 247 "DictionarySourceData.aspx"
            
        
            this.tTitle = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            __ctrl = this.tTitle;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "tTitle";
            
            #line 249 "DictionarySourceData.aspx"
            __ctrl.Text = "Nadpis";
            
            #line default
            #line hidden
            
            #line 249 "DictionarySourceData.aspx"
            __ctrl.Mandatory = false;
            
            #line default
            #line hidden
            
            #line 249 "DictionarySourceData.aspx"
            __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tTitle.Text"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Title input, bound to the Title field, optional, with a 150-character limit,
        /// three times the limit of Code.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlcTitle() {
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            #line 251 "DictionarySourceData.aspx"
            
        
            this.cTitle = new Com.SelveDex.Common.Controls.Items.TextItem();
            __ctrl = this.cTitle;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "cTitle";
            
            #line 251 "DictionarySourceData.aspx"
            __ctrl.DataField = "Title";
            
            #line default
            #line hidden
            
            #line 251 "DictionarySourceData.aspx"
            __ctrl.Mandatory = false;
            
            #line default
            #line hidden
            
            #line 251 "DictionarySourceData.aspx"
            __ctrl.MaxLength = 150;


        
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption of the class dropdown; its text ends up as the tddlClassDef.Text
        /// resource.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltddlClassDef() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            #line 258 "DictionarySourceData.aspx"
            
        
            this.tddlClassDef = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            __ctrl = this.tddlClassDef;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "tddlClassDef";
            
            #line 260 "DictionarySourceData.aspx"
            __ctrl.Text = "Třída";


            
            #line default
            #line hidden
            
            #line 261 "DictionarySourceData.aspx"
            
                    __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tddlClassDef.Text"), System.Globalization.CultureInfo.CurrentCulture);


        
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the class dropdown that posts back whenever its selection changes.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            #line 263 "DictionarySourceData.aspx"
            
        
            this.ClassDefId = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            __ctrl = this.ClassDefId;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "ClassDefId";
            
            #line 265 "DictionarySourceData.aspx"
            // AddNullRow is enabled here and on each of the three column dropdowns below.
            __ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            
            #line 265 "DictionarySourceData.aspx"
            // AutoPostBack submits the form as soon as the user picks a class, so the server can
            // react before the rest of the form is filled in.
            __ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 265 "DictionarySourceData.aspx"
            // The handler is removed before it is added so the control holds a single subscription
            // and one selection change runs ClassDefId_SelectedIndexChanged once.
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.ClassDefId_SelectedIndexChanged);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ClassDefId_SelectedIndexChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption of the record filter; its final text is looked up under the key
        /// tFilters.Text.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltFilter() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            #line 271 "DictionarySourceData.aspx"
            
        
            this.tFilter = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            __ctrl = this.tFilter;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "tFilter";
            
            #line 273 "DictionarySourceData.aspx"
            __ctrl.Text = "Filtr záznamů";


            
            #line default
            #line hidden
            
            #line 274 "DictionarySourceData.aspx"
            
                    __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tFilters.Text"), System.Globalization.CultureInfo.CurrentCulture);


        
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the data filter input bound to the Filter field; unlike the Code and Title
        /// inputs it sets no Mandatory flag or length limit.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.DataFilterItem __BuildControlFilter() {
            Com.SelveDex.Common.Controls.Items.DataFilterItem __ctrl;
            #line 276 "DictionarySourceData.aspx"
            
        this.Filter = new Com.SelveDex.Common.Controls.Items.DataFilterItem();
        __ctrl = this.Filter;
        __ctrl.TemplateControl = this;
        __ctrl.ID = "Filter";
        __ctrl.DataField = "Filter";

        #line default
        #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption of the dropdown that chooses the column marking active records.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltActiveColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            #line 282 "DictionarySourceData.aspx"
            
        
            this.tActiveColumnClassDefId = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            __ctrl = this.tActiveColumnClassDefId;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "tActiveColumnClassDefId";
            
            #line 284 "DictionarySourceData.aspx"
            __ctrl.Text = "Sloupec pro aktivní záznamy";


            
            #line default
            #line hidden
            
            #line 285 "DictionarySourceData.aspx"
            
                    __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tActiveColumnClassDefId.Text"), System.Globalization.CultureInfo.CurrentCulture);


        
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the dropdown that chooses the column marking active records; it has AddNullRow
        /// but no AutoPostBack, so changing it does not submit the form.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlActiveColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            #line 287 "DictionarySourceData.aspx"
            
        
            this.ActiveColumnClassDefId = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            __ctrl = this.ActiveColumnClassDefId;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "ActiveColumnClassDefId";
            
            #line 289 "DictionarySourceData.aspx"
            __ctrl.AddNullRow = true;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption of the dropdown that chooses the URL link column.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltUrlColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            #line 293 "DictionarySourceData.aspx"
            
        
            this.tUrlColumnClassDefId = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            __ctrl = this.tUrlColumnClassDefId;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "tUrlColumnClassDefId";
            
            #line 295 "DictionarySourceData.aspx"
            __ctrl.Text = "Sloupec pro url odkaz";


            
            #line default
            #line hidden
            
            #line 296 "DictionarySourceData.aspx"
            
                    __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tUrlColumnClassDefId.Text"), System.Globalization.CultureInfo.CurrentCulture);


        
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the dropdown that chooses the URL link column, configured like
        /// ActiveColumnClassDefId.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlUrlColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            #line 298 "DictionarySourceData.aspx"
            
        
            this.UrlColumnClassDefId = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            __ctrl = this.UrlColumnClassDefId;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "UrlColumnClassDefId";
            
            #line 300 "DictionarySourceData.aspx"
            __ctrl.AddNullRow = true;

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption of the dropdown that chooses the description column.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDescriptionColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            #line 303 "DictionarySourceData.aspx"
            
        
            this.tDescriptionColumnClassDefId = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            __ctrl = this.tDescriptionColumnClassDefId;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "tDescriptionColumnClassDefId";
            
            #line 305 "DictionarySourceData.aspx"
            __ctrl.Text = "Sloupec s popisem";


            
            #line default
            #line hidden
            
            #line 306 "DictionarySourceData.aspx"
            
                    __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tDescriptionColumnClassDefId.Text"), System.Globalization.CultureInfo.CurrentCulture);


        
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the dropdown that chooses the description column, configured like the other
        /// column dropdowns.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDescriptionColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            #line 308 "DictionarySourceData.aspx"
            
        
            this.DescriptionColumnClassDefId = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            __ctrl = this.DescriptionColumnClassDefId;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "DescriptionColumnClassDefId";
            
            #line 310 "DictionarySourceData.aspx"
            __ctrl.AddNullRow = true;

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption of the clickable-title checkbox.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltClickableTitle() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            #line 315 "DictionarySourceData.aspx"
            
        
            this.tClickableTitle = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            __ctrl = this.tClickableTitle;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "tClickableTitle";
            
            #line 317 "DictionarySourceData.aspx"
            __ctrl.Text = "Klikací nadpis";


            
            #line default
            #line hidden
            
            #line 318 "DictionarySourceData.aspx"
            
                    __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tClickableTitle.Text"), System.Globalization.CultureInfo.CurrentCulture);


        
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the clickable-title checkbox with only its ID and owning page set; no DataField
        /// or event handler is attached here.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlClickableTitle() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            #line 320 "DictionarySourceData.aspx"
            
        
            this.ClickableTitle = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            __ctrl = this.ClickableTitle;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "ClickableTitle";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption of the hide-description checkbox.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltHideDescription() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            #line 324 "DictionarySourceData.aspx"
            
        
            this.tHideDescription = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            __ctrl = this.tHideDescription;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "tHideDescription";
            
            #line 326 "DictionarySourceData.aspx"
            __ctrl.Text = "Skrývat popis";


            
            #line default
            #line hidden
            
            #line 327 "DictionarySourceData.aspx"
            
                    __ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tHideDescription.Text"), System.Globalization.CultureInfo.CurrentCulture);


        
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the hide-description checkbox, configured in the same minimal way as
        /// ClickableTitle.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlHideDescription() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            #line 329 "DictionarySourceData.aspx"
            
        
            this.HideDescription = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            __ctrl = this.HideDescription;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "HideDescription";

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the cpC placeholder with the edit form: one table inside a div, one row per field,
        /// each caption added directly after a tr tag and each input wrapped in a td by the
        /// surrounding literals.
        /// </summary>
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 231 "DictionarySourceData.aspx"
            
                    // The table and its first row are opened in this literal, so adding or
                    // removing a field means keeping the tr and td fragments before and after it
                    // balanced.
                    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <div class=\"block\">\r\n    <table>\r\n        <tr>\r\n            "));


        
            #line default
            #line hidden
            
            #line 234 "DictionarySourceData.aspx"
            
                Com.SelveDex.Common.Controls.Items.TitleItem tCode = __BuildControltCode();
            
            #line default
            #line hidden
            
            #line 235 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(tCode);
                // The td for the Code input opens here and closes in the literal after the input,
                // so a caption placed directly inside the tr fills the first cell.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));


            
            #line default
            #line hidden
            
            #line 238 "DictionarySourceData.aspx"
            
                Com.SelveDex.Common.Controls.Items.TextItem Code = __BuildControlCode();
            
            #line default
            #line hidden
            
            #line 239 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(Code);
                // Closes the Code row and opens the row for the title caption and input.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));


            
            #line default
            #line hidden
            
            #line 245 "DictionarySourceData.aspx"
            
                Com.SelveDex.Common.Controls.Items.TitleItem tTitle = __BuildControltTitle();
            
            #line default
            #line hidden
            
            #line 247 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(tTitle);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));


            
            #line default
            #line hidden
            
            #line 250 "DictionarySourceData.aspx"
            
                Com.SelveDex.Common.Controls.Items.TextItem cTitle = __BuildControlcTitle();
            
            #line default
            #line hidden
            
            #line 252 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(cTitle);
                // Besides closing the Title row, this literal adds a spacer row of two merged
                // cells with a non-breaking space, separating the text fields from the class and
                // column settings.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n\r\n\r\n        <tr>\r\n            <td colspan=\"2\">&nbsp;</td>\r\n        </tr>\r\n\r\n\r\n       <tr>\r\n            "));


            
            #line default
            #line hidden
            
            #line 266 "DictionarySourceData.aspx"
            
                Com.SelveDex.Common.Controls.Items.TitleItem tddlClassDef = __BuildControltddlClassDef();
            
            #line default
            #line hidden
            
            #line 268 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(tddlClassDef);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));


            
            #line default
            #line hidden
            
            #line 272 "DictionarySourceData.aspx"
            
                // The class dropdown is placed before the filter and the three column dropdowns.
                Com.SelveDex.Common.Controls.Items.DropDownItem ClassDefId = __BuildControlClassDefId();
            
            #line default
            #line hidden
            
            #line 273 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(ClassDefId);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));


            
            #line default
            #line hidden
            
            #line 277 "DictionarySourceData.aspx"
            
                Com.SelveDex.Common.Controls.Items.TitleItem tFilter = __BuildControltFilter();
            
            #line default
            #line hidden
            
            #line 279 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(tFilter);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));


            
            #line default
            #line hidden
            
            #line 283 "DictionarySourceData.aspx"
            
                // The filter input is added in the row after the class dropdown.
                Com.SelveDex.Common.Controls.Items.DataFilterItem Filter = __BuildControlFilter();
            
            #line default
            #line hidden
            
            #line 284 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(Filter);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));


            
            #line default
            #line hidden
            
            #line 288 "DictionarySourceData.aspx"
            
                Com.SelveDex.Common.Controls.Items.TitleItem tActiveColumnClassDefId = __BuildControltActiveColumnClassDefId();
            
            #line default
            #line hidden
            
            #line 290 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(tActiveColumnClassDefId);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));


            
            #line default
            #line hidden
            
            #line 294 "DictionarySourceData.aspx"
            
                Com.SelveDex.Common.Controls.Items.DropDownItem ActiveColumnClassDefId = __BuildControlActiveColumnClassDefId();
            
            #line default
            #line hidden
            
            #line 295 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(ActiveColumnClassDefId);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));


            
            #line default
            #line hidden
            
            #line 299 "DictionarySourceData.aspx"
            
                Com.SelveDex.Common.Controls.Items.TitleItem tUrlColumnClassDefId = __BuildControltUrlColumnClassDefId();
            
            #line default
            #line hidden
            
            #line 301 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(tUrlColumnClassDefId);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));


            
            #line default
            #line hidden
            
            #line 306 "DictionarySourceData.aspx"
            
                Com.SelveDex.Common.Controls.Items.DropDownItem UrlColumnClassDefId = __BuildControlUrlColumnClassDefId();
            
            #line default
            #line hidden
            
            #line 307 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(UrlColumnClassDefId);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));


            
            #line default
            #line hidden
            
            #line 311 "DictionarySourceData.aspx"
            
                Com.SelveDex.Common.Controls.Items.TitleItem tDescriptionColumnClassDefId = __BuildControltDescriptionColumnClassDefId();
            
            #line default
            #line hidden
            
            #line 313 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(tDescriptionColumnClassDefId);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));


            
            #line default
            #line hidden
            
            #line 316 "DictionarySourceData.aspx"
            
                Com.SelveDex.Common.Controls.Items.DropDownItem DescriptionColumnClassDefId = __BuildControlDescriptionColumnClassDefId();
            
            #line default
            #line hidden
            
            #line 317 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(DescriptionColumnClassDefId);
                // Another pair of line breaks separates the column dropdowns from the two checkbox
                // rows that follow.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n\r\n\r\n        <tr>\r\n            "));


            
            #line default
            #line hidden
            
            #line 321 "DictionarySourceData.aspx"
            
                Com.SelveDex.Common.Controls.Items.TitleItem tClickableTitle = __BuildControltClickableTitle();
            
            #line default
            #line hidden
            
            #line 323 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(tClickableTitle);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));


            
            #line default
            #line hidden
            
            #line 326 "DictionarySourceData.aspx"
            
                Com.SelveDex.Common.Controls.Items.CheckboxItem ClickableTitle = __BuildControlClickableTitle();
            
            #line default
            #line hidden
            
            #line 327 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(ClickableTitle);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));


            
            #line default
            #line hidden
            
            #line 330 "DictionarySourceData.aspx"
            
                Com.SelveDex.Common.Controls.Items.TitleItem tHideDescription = __BuildControltHideDescription();
            
            #line default
            #line hidden
            
            #line 332 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(tHideDescription);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));


            
            #line default
            #line hidden
            
            #line 335 "DictionarySourceData.aspx"
            
                Com.SelveDex.Common.Controls.Items.CheckboxItem HideDescription = __BuildControlHideDescription();
            
            #line default
            #line hidden
            
            #line 336 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(HideDescription);
                // The final literal closes the last row, the table and the div; any field added
                // after HideDescription has to be inserted before this closing markup.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    </div>\r\n\r\n"));


            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures the page itself and registers the three content templates; nothing inside the
        /// templates is created here, that happens when the master page instantiates them.
        /// </summary>
        private void __BuildControlTree(dictionarysourcedata_aspx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "DictionarySourceData.aspx"
            
                // The inline title is temporary; the last statement of this method replaces it
                // with the pageTitle.Title resource.
                __ctrl.Title = "Úprava webpartu Slovník";
                ((Com.SelveDex.PageBase)__ctrl).HelpPageUrl = "DictionarySourceData";
                // The master page has to be set at this stage because ASP.NET rejects a
                // MasterPageFile change once PreInit is over.
                __ctrl.MasterPageFile = "~/Site.Master";

        
            #line default
            #line hidden
            
            #line 337 "DictionarySourceData.aspx"
            // The theme is assigned during tree building, which is early enough for ASP.NET to
            // apply it to the page.
            __ctrl.Theme = "Theme_Black";
            
            #line default
            #line hidden
            
            #line hidden
            
            #line 1 "DictionarySourceData.aspx"
            
                // Culture is initialized before any GetLocalResourceObject call here or in the
                // templates, so the resource texts come out in the request's culture.
                this.InitializeCulture();
                // Each name passed to AddContentTemplate has to match the ID of a
                // ContentPlaceHolder in Site.Master; cpTb receives the toolbar buttons.
                this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
                // cpDn receives the navigation strip built by __BuildControlContent1.
                this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
                // cpC receives the edit form built by __BuildControlContent2.
                this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));


            
            #line default
            #line hidden
            
            #line 1 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));


            
            #line default
            #line hidden
            
            #line 364 "DictionarySourceData.aspx"
            
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
                // Placed last, this resource lookup overrides the inline title set at the top of
                // the method.
                __ctrl.Title = System.Convert.ToString(GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);


            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ASP.NET calls this early in the page lifecycle; the control tree is built after base
        /// initialization and before the shared file dependencies are registered.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Building the tree here sets the master page, theme and content templates before
            // PreInit, where ASP.NET reads them.
            this.__BuildControlTree(this);
            // Hands this request the dependency object that the first constructor call prepared.
            this.AddWrappedFileDependencies(dictionarysourcedata_aspx.__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 602010429;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
