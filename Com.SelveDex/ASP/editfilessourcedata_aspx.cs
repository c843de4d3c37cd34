/*
 * Builds the control tree for a page that edits a set of data-bound fields, and hooks the page's
 * save action to the inherited code-behind. The constructor works out the page's file dependencies
 * once per type and keeps them in static fields; FrameworkInitialize then builds the tree on every
 * instance and attaches those dependencies. The tree build sets page-level properties, sets the
 * culture, and registers three content templates for master-page placeholders: a toolbar, a
 * navigation strip and a form table. Each template asks one __BuildControl method per control to
 * create that control, store it in its inherited field and set its attributes, then places it
 * between literal HTML fragments in markup order.
 */
namespace ASP {
    
    
    /// <summary>
    /// Page handler class for EditFilesSourceData.aspx. It derives from the
    /// Com.SelveDex.EditFilesSourceData code-behind, so the fields it assigns (saveButton, Code,
    /// txFiles and the rest) and bSave_Click must exist there with matching types.
    /// IRequiresSessionState gives the handler read/write session access during the request.
    /// </summary>
    public class editfilessourcedata_aspx : global::Com.SelveDex.EditFilesSourceData, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance. It is set only after the first instance has filled
        /// __fileDependencies, so later constructors skip rebuilding the list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped list returned by GetWrappedFileDependencies. It is typed as object
        /// because nothing reads into it; FrameworkInitialize hands it back unchanged to
        /// AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public editfilessourcedata_aspx() {
            string[] dependencies;
            // Set on every instance, not only the first, because it is per-instance page state and
            // is needed for resolving paths and local resources.
            this.AppRelativeVirtualPath = "~/EditFilesSourceData.aspx";
            // Only the first constructed instance builds the dependency list, and all later
            // instances reuse the static result.
            if ((global::ASP.editfilessourcedata_aspx.@__initialized == false)) {
                // The page depends on its own markup, on the included user control and on the
                // master page, so all three paths are listed.
                dependencies = new string[3];
                dependencies[0] = "~/EditFilesSourceData.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.editfilessourcedata_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.editfilessourcedata_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives the page a typed view of the request's profile by casting Context.Profile. The
        /// direct cast throws if the profile is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Hides the base property with a version typed to the application class, so page code can
        /// reach its members without a cast.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            // Storing the new control in the inherited field before returning is what lets
            // code-behind such as bSave_Click reach this button.
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            // Same pattern as the back-to-list button: the inherited field must point to this
            // instance before the Click handler is wired.
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            // Delegates compare equal by target and method, so removing before adding leaves
            // exactly one bSave_Click subscription even if the handler was already attached.
            @__ctrl.Click -= new global::System.EventHandler(this.bSave_Click);
            @__ctrl.Click += new global::System.EventHandler(this.bSave_Click);
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.@__BuildControlbackToListButton();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl2 = this.@__BuildControlsaveButton();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnContentPage @__BuildControldnContentPage() {
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPage();
            // Assigned to the inherited field so the code-behind can configure the content page
            // control later in the request.
            this.dnContentPage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnContentPage";
            // Both display switches are turned on for this page. The names are used as they stand.
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__BuildControldnPageDesign() {
            global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPageDesign();
            this.dnPageDesign = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnPageDesign";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            // Localize2 is not placed in a content template directly. It is built only as the
            // child of the dnWebPart anchor.
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            // This literal text is a default only. The next statement replaces it with the local
            // resource value before the control is returned.
            @__ctrl.Text = "Úprava webpartu";
            
            // Reads the "dnWebPart.Text" entry from the page's local resources in the current
            // culture. If the lookup yields null, Convert.ToString turns it into an empty string.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("dnWebPart.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnWebPart() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnWebPart = @__ctrl;
            @__ctrl.TemplateControl = this;
            // A relative link to the design page. Its visible text is the Localize control added
            // below as the anchor's only child.
            @__ctrl.HRef = "ContentPageDesign.aspx";
            @__ctrl.ID = "dnWebPart";
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlLocalize2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl1 = this.@__BuildControldnContentPage();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl2 = this.@__BuildControldnPageDesign();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    > "));
            
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3 = this.@__BuildControldnWebPart();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltCode() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            // Every TitleItem on this page is built with the same constructor argument; only its
            // ID, text and Mandatory flag differ.
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tCode";
            @__ctrl.Text = "Kód";
            // The label is flagged mandatory to match the Code input built next, which is also
            // mandatory.
            @__ctrl.Mandatory = true;
            
            // Replaces the literal label text with the "tCode.Text" resource, the same pattern
            // used for every label on the page.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("tCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlCode() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Code";
            // Binds the input to the "Code" data field, accepts at most 50 characters and requires
            // a value.
            @__ctrl.DataField = "Code";
            @__ctrl.Mandatory = true;
            @__ctrl.MaxLength = 50;
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltTitle() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tTitle";
            @__ctrl.Text = "Nadpis";
            // The title label and its input are the only pair on the page marked not mandatory.
            @__ctrl.Mandatory = false;
            
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("tTitle.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlcTitle() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.cTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cTitle";
            // Binds to the "Title" data field and allows up to 150 characters, three times the
            // limit on Code.
            @__ctrl.DataField = "Title";
            @__ctrl.Mandatory = false;
            @__ctrl.MaxLength = 150;
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltFiles() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tFiles = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tFiles";
            @__ctrl.Text = "Soubory";
            @__ctrl.Mandatory = true;
            
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("tFiles.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControltxFiles() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            // Unlike Code and cTitle, no DataField is set on this input.
            this.txFiles = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txFiles";
            // Ten rows makes this a multi-line text input for the file list.
            @__ctrl.Rows = 10;
            @__ctrl.Mandatory = true;
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltShowTextRows() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tShowTextRows = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tShowTextRows";
            @__ctrl.Text = "Počet zobrazených řádek";
            @__ctrl.Mandatory = true;
            
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("tShowTextRows.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem @__BuildControliShowTextRows() {
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.iShowTextRows = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "iShowTextRows";
            @__ctrl.Mandatory = true;
            // Together with MaxValue, this limits the number of shown text rows to values from 1
            // to 30. Both are set as nullable ints, so an unset bound would be null.
            @__ctrl.MinValue = new global::System.Nullable<int>(1);
            @__ctrl.MaxValue = new global::System.Nullable<int>(30);
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltReadOnly() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tReadOnly = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tReadOnly";
            @__ctrl.Text = "Jen pro čtení";
            @__ctrl.Mandatory = true;
            
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("tReadOnly.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__BuildControlchReadOnly() {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            // Stored in the inherited field like the other inputs; the checkbox is marked
            // mandatory like its label.
            this.chReadOnly = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "chReadOnly";
            @__ctrl.Mandatory = true;
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltEncodingCodePage() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEncodingCodePage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tEncodingCodePage";
            @__ctrl.Text = "Kódování";
            @__ctrl.Mandatory = true;
            
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("tEncodingCodePage.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlEncodingCodePage() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            // No list items are added to this drop-down here; the control is only created, named
            // and marked mandatory.
            this.EncodingCodePage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "EncodingCodePage";
            @__ctrl.Mandatory = true;
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            // Opens the block div, the table and the first row. The closing tags appear only in
            // the last literal, so every fragment between must keep the rows balanced.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    <div class=\"block\">\r\n    <table>\r\n        <tr>\r\n            "));
            
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltCode();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.@__BuildControlCode();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltTitle();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4 = this.@__BuildControlcTitle();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl5 = this.@__BuildControltFiles();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl6 = this.@__BuildControltxFiles();
            
            @__parser.AddParsedSubObject(@__ctrl6);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl7 = this.@__BuildControltShowTextRows();
            
            @__parser.AddParsedSubObject(@__ctrl7);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl8 = this.@__BuildControliShowTextRows();
            
            @__parser.AddParsedSubObject(@__ctrl8);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl9 = this.@__BuildControltReadOnly();
            
            @__parser.AddParsedSubObject(@__ctrl9);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl10 = this.@__BuildControlchReadOnly();
            
            @__parser.AddParsedSubObject(@__ctrl10);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl11 = this.@__BuildControltEncodingCodePage();
            
            @__parser.AddParsedSubObject(@__ctrl11);
            
            // This row's <td> has no line break or indent before the drop-down, unlike the rows
            // above it.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <td>"));
            
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl12 = this.@__BuildControlEncodingCodePage();
            
            @__parser.AddParsedSubObject(@__ctrl12);
            
            // Closes the last cell and row, then the table and the block div opened in the first
            // literal.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n    </table>\r\n    </div>\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.editfilessourcedata_aspx @__ctrl) {
            // A default title only; the last statement of this method replaces it with the
            // localized value.
            @__ctrl.Title = "Úprava webpartu Zobrazení a editace souborů";
            
            @__ctrl.HelpPageUrl = "EditFilesSourceData";
            
            @__ctrl.MasterPageFile = "~/Site.Master";
            
            @__ctrl.Theme = "Theme_Black";
            
            // Called before any resource lookup in this method, so the localized title read at the
            // end uses the culture set here.
            this.InitializeCulture();
            // Each key must match a ContentPlaceHolder ID in the master page. The builder methods
            // are not run now; they run when the master page instantiates its templates. The
            // mapping is "cpTb" to Content4, "cpDn" to Content1 and "cpC" to Content2.
            this.AddContentTemplate("cpTb", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cpC", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            // Overwrites the default title set at the top with the "pageTitle.Title" resource in
            // the current culture.
            @__ctrl.Title = global::System.Convert.ToString(base.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.editfilessourcedata_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1127408873;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
