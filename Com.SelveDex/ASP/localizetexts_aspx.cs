/*
 * Builds the control tree of a page for exporting texts to translate and importing translated
 * texts. The page sits on the LocalizeTexts base class and the Site.Master master page.
 * FrameworkInitialize calls __BuildControlTree, which sets the page title, help key, master page
 * file and theme, runs culture setup and registers four content builders keyed by master
 * placeholder IDs. When the master builds itself it invokes those builders, and each one calls the
 * per-control builder methods in markup order, adding literal HTML between the controls. Every
 * builder stores its control in an inherited field, so base-class code reaches the buttons,
 * drop-downs, checkbox panels and file upload. Each text the markup sets gets a literal default
 * first and is then overwritten by a local-resource lookup.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    
    
    #line 1 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
    // The page class derives from LocalizeTexts, which must supply the fields assigned below
    // (bExport, ModelId, pModel and the rest) and the bExport_Click and bImport_Click handlers.
    // IRequiresSessionState is a marker interface that gives every request to this page read-write
    // session state. IHttpHandler makes the class the handler that ASP.NET invokes through
    // ProcessRequest.
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    #line default
    #line hidden
    public class localizetexts_aspx : Com.SelveDex.LocalizeTexts, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of the page type. Once the first constructor
        /// has wrapped the dependency list, this flag makes later constructors skip that work and
        /// reuse __fileDependencies.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency object built once from three virtual paths.
        /// FrameworkInitialize attaches it to each new instance, so a change to the page markup,
        /// the ScriptsAndStyles user control or the master page invalidates this compiled page.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every request, because each request gets a fresh page instance. It always sets
        /// AppRelativeVirtualPath, which later path and resource resolution relies on. Only while
        /// the static flag is still false does it build and store the shared dependency list, so
        /// the wrapping cost is paid once per application domain rather than per request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public localizetexts_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/LocalizeTexts.aspx";
            if ((global::ASP.localizetexts_aspx.@__initialized == false)) {
                // The array length must match the number of entries filled in below. Adding a
                // referenced user control or changing the master page means growing this array and
                // adding its path, otherwise edits to that file would not invalidate the page.
                dependencies = new string [3];
                dependencies[0] = "~/LocalizeTexts.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.localizetexts_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after __fileDependencies has been assigned, so an instance that sees
                // the flag as true finds the stored dependencies already in place.
                global::ASP.localizetexts_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the request's profile. The cast throws InvalidCastException if the
        /// configured profile object is not a DefaultProfile, so code using this property depends
        /// on the profile configuration staying default.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the HttpApplication instance serving the request. The cast assumes the
        /// application class is global_asax and throws InvalidCastException otherwise, which makes
        /// its members reachable without casts elsewhere.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the export toolbar button for the cpTb placeholder and stores it in bExport
        /// before any property is set. Other builders can therefore refer to the field while this
        /// control is still being configured. TemplateControl is pinned to this page, because the
        /// button ends up parented under the master's placeholder, and the relative ImageUrl and
        /// the resource lookups should resolve against the page. Unlike bImport, it also sets a Css
        /// value and the client script DisableSpin(); in OnClientClick.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__BuildControlbExport() {
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
            #line 65 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
            
            #line default
            #line hidden
            
            #line 65 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.bExport = @__ctrl;
            
            #line default
            #line hidden
            
            #line 65 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 65 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "bExport";
            
            #line default
            #line hidden
            
            #line 65 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Export";
            
            #line default
            #line hidden
            
            #line 65 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ImageUrl = "Images/system/export.png";
            
            #line default
            #line hidden
            
            #line 65 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Css = "nsp";
            
            #line default
            #line hidden
            
            #line 65 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.OnClientClick = "DisableSpin();";
            
            #line default
            #line hidden
            
            #line 65 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // This second assignment replaces the literal Text set a few lines up with the
            // bExport.Text local resource for the current UI culture. The literal only remains
            // meaningful as a design-time default, so changes to the visible caption belong in the
            // resource file.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("bExport.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 65 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // Removing the handler before adding it means this builder can never leave
            // bExport_Click subscribed twice. Removing a delegate that is not subscribed is a
            // no-op in C#, so the pair always ends with exactly one subscription from this method.
            @__ctrl.Click -= new System.EventHandler(this.bExport_Click);
            #line 65 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Click += new System.EventHandler(this.bExport_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the import toolbar button, stores it in bImport and wires it to bImport_Click
        /// with the same remove-then-add pair used for export. It follows the same order as
        /// bExport: field assignment, TemplateControl pinned to this page, ID, literal text,
        /// relative image path, then the bImport.Text resource overriding the literal caption. It
        /// sets no Css and no client-side click script, so clicking it posts back directly to the
        /// handler in the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__BuildControlbImport() {
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
            #line 66 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
            
            #line default
            #line hidden
            
            #line 66 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.bImport = @__ctrl;
            
            #line default
            #line hidden
            
            #line 66 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 66 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "bImport";
            
            #line default
            #line hidden
            
            #line 66 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Import";
            
            #line default
            #line hidden
            
            #line 66 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ImageUrl = "Images/system/import.png";
            
            #line default
            #line hidden
            
            #line 66 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("bImport.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 66 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Click -= new System.EventHandler(this.bImport_Click);
            #line 66 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Click += new System.EventHandler(this.bImport_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content builder registered for the cpTb placeholder. The master calls it with the
        /// placeholder's container as __ctrl, and it appends children through IParserAccessor so
        /// the container applies its own parsing rules. The resulting order is whitespace, the
        /// export button, whitespace, the import button, then a trailing newline. Reordering the
        /// calls reorders the buttons on the rendered toolbar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(global::System.Web.UI.Control @__ctrl) {
            #line 64 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 64 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line 65 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl1 = this.@__BuildControlbExport();
            
            #line default
            #line hidden
            
            #line 65 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 65 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line 66 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl2 = this.@__BuildControlbImport();
            
            #line default
            #line hidden
            
            #line 66 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 66 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the DnModel control used at the start of the cpDn content and stores it in
        /// dnModel. Its three boolean flags are fixed here: ShowSeznam and ShowDetail are true and
        /// ShowDetailNew is false. What they display is decided inside DnModel itself.
        /// TemplateControl is pinned to this page for the same reason as the toolbar buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnModel @__BuildControldnModel() {
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            #line 68 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnModel();
            
            #line default
            #line hidden
            
            #line 68 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.dnModel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 68 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 68 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "dnModel";
            
            #line default
            #line hidden
            
            #line 68 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ShowSeznam = true;
            
            #line default
            #line hidden
            
            #line 68 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ShowDetail = true;
            
            #line default
            #line hidden
            
            #line 68 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ShowDetailNew = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the dn Localize control, which renders as the text of the link back to this page
        /// in the cpDn content. The literal default is immediately overwritten by the dn.Text
        /// resource. Localize renders its Text without adding a wrapping element, so the text
        /// appears directly inside the surrounding anchor tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControldn() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            #line 69 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 69 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.dn = @__ctrl;
            
            #line default
            #line hidden
            
            #line 69 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 69 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "dn";
            
            #line default
            #line hidden
            
            #line 69 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Texty k překladu";
            
            #line default
            #line hidden
            
            #line 69 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("dn.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content builder for the cpDn placeholder. It emits the DnModel control, then the raw
        /// markup for a separator and an opening anchor to LocalizeTexts.aspx, then the dn text,
        /// then the closing anchor. The anchor is split across two literals with a server control
        /// between them, so the open and close tags must stay in step if either literal is edited.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            #line 67 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 67 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            #line 68 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl1 = this.@__BuildControldnModel();
            
            #line default
            #line hidden
            
            #line 68 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 68 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // The opening anchor is literal HTML rather than a server control. Its relative href
            // LocalizeTexts.aspx therefore resolves in the browser against the current request
            // URL, not through server-side path resolution.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    > <a href=\"LocalizeTexts.aspx\">"));
            
            #line 69 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControldn();
            
            #line default
            #line hidden
            
            #line 69 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 69 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</a>\r\n"));
        }
        
        /// <summary>
        /// Creates the label shown before the model drop-down in the first row of the cpF table.
        /// The literal text is a default that the modelSelectText.Text resource always replaces.
        /// Its TemplateControl is pinned to this page because the cpF content is hosted inside the
        /// master.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlmodelSelectText() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            #line 74 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 74 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.modelSelectText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 74 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 74 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "modelSelectText";
            
            #line default
            #line hidden
            
            #line 74 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Zobrazit texty pro model/správu:";
            
            #line default
            #line hidden
            
            #line 74 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("modelSelectText.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ModelId drop-down. NullText supplies the caption of the empty choice, and
        /// that caption is also overwritten from the ModelId.NullText resource. The items
        /// themselves are not added here, so the list is empty until code in the base class fills
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlModelId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            #line 75 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 75 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.ModelId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 75 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 75 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "ModelId";
            
            #line default
            #line hidden
            
            #line 75 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.NullText = "--- Vyberte zdroj textů ---";
            
            #line default
            #line hidden
            
            #line 75 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // With AutoPostBack on, changing the selection posts the form back right away. Server
            // code can then react to the chosen model without waiting for a toolbar button.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 75 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.NullText = global::System.Convert.ToString(base.GetLocalResourceObject("ModelId.NullText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the encoding drop-down in the second row of the cpF table. Its
        /// literal text is replaced by the locCode.Text resource, following the same pattern as the
        /// other Localize labels in this content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocCode() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            #line 76 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 76 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.locCode = @__ctrl;
            
            #line default
            #line hidden
            
            #line 76 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 76 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "locCode";
            
            #line default
            #line hidden
            
            #line 76 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Kódování:";
            
            #line default
            #line hidden
            
            #line 76 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("locCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the EncodingCodePage drop-down, stored in its field with TemplateControl pinned
        /// to this page. Apart from the ID it only configures AddNullRow, so its items and initial
        /// selection must come from code elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlEncodingCodePage() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            #line 77 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 77 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.EncodingCodePage = @__ctrl;
            
            #line default
            #line hidden
            
            #line 77 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 77 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "EncodingCodePage";
            
            #line default
            #line hidden
            
            #line 77 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // Unlike ModelId, which offers an empty NullText choice, this list is built without a
            // null row. As a result some code page is always selected once the list has items.
            @__ctrl.AddNullRow = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content builder for the cpF placeholder. It lays out a 500px-wide table inside a block
        /// div with two rows. Row one holds the modelSelectText label in a 250px cell and the
        /// ModelId drop-down, and row two holds the locCode label and the EncodingCodePage
        /// drop-down. The literals carry the opening and closing table tags around the controls, so
        /// all four must stay balanced when rows are added or removed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            #line 72 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 72 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // The C# string concatenation here only splits one long literal across source lines.
            // It produces a single LiteralControl, not two.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t<div class=\"block\">\r\n        <table style=\"width: 500px\">\r\n            <tr>\r\n         " +
                        "       <td style=\"width: 250px\">"));
            
            #line 74 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlmodelSelectText();
            
            #line default
            #line hidden
            
            #line 74 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 74 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            
            #line 75 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlModelId();
            
            #line default
            #line hidden
            
            #line 75 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 75 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>"));
            
            #line 76 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControllocCode();
            
            #line default
            #line hidden
            
            #line 76 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 76 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            
            #line 77 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl4 = this.@__BuildControlEncodingCodePage();
            
            #line default
            #line hidden
            
            #line 77 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 77 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n\t</div>\r\n"));
        }
        
        /// <summary>
        /// Creates the label in the first cell of the export tab's table. Unlike the controls built
        /// directly in content builders, it does not set TemplateControl. It sits under tp1, panel
        /// and the cpC container, and a Control without its own TemplateControl takes the value
        /// from its parent chain, which reaches panel and so this page. Its text comes from the
        /// locExport.Text resource key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            #line 84 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 84 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.Localize2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 84 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "Localize2";
            
            #line default
            #line hidden
            
            #line 84 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Co exportovat:";
            
            #line default
            #line hidden
            
            #line 84 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("locExport.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first checkbox of the pSprava panel and stores it in chbA_role_descripton.
        /// The fixed order is skin, then ID, then text, CSS class and checked state, and finally
        /// the resource text. It starts checked, and its caption comes from the
        /// chbA_role_descripton.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbA_role_descripton() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 86 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 86 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbA_role_descripton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 86 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // The skin is applied first, while the checkbox has no parent yet, which is why the
            // page is passed explicitly instead of being found through the parent chain. Because
            // the later assignments run after the skin, the values written in the markup win over
            // any style-sheet-theme skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 86 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbA_role_descripton";
            
            #line default
            #line hidden
            
            #line 86 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Role.Popis";
            
            #line default
            #line hidden
            
            #line 86 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 86 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // The checked state is set here on every build. After a postback, view state and the
            // posted form value then decide the actual state, so this default only governs the
            // first rendering.
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 86 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbA_role_descripton.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second checkbox of the pSprava panel, stored in chbA_contentpage_title. It follows the
        /// same skin-first sequence and also starts checked. Its caption is read from the
        /// chbM_contentpage_title.Text resource key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbA_contentpage_title() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 87 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 87 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbA_contentpage_title = @__ctrl;
            
            #line default
            #line hidden
            
            #line 87 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 87 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbA_contentpage_title";
            
            #line default
            #line hidden
            
            #line 87 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Stránka.Název";
            
            #line default
            #line hidden
            
            #line 87 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 87 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 87 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_contentpage_title.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Third checkbox of the pSprava panel, stored in chbA_menu_name. It is skinned first,
        /// given the checkbox CSS class and checked by default. Its caption is read from the
        /// chbM_menu_name.Text resource key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbA_menu_name() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 88 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 88 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbA_menu_name = @__ctrl;
            
            #line default
            #line hidden
            
            #line 88 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 88 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbA_menu_name";
            
            #line default
            #line hidden
            
            #line 88 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Menu.Název";
            
            #line default
            #line hidden
            
            #line 88 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 88 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 88 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_menu_name.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth checkbox of the pSprava panel, stored in chbA_controloperation_name. It has the
        /// same structure as its siblings: skin, ID, literal caption, CSS class, Checked set to
        /// true, then its caption from the chbM_controloperation_name.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbA_controloperation_name() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 89 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 89 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbA_controloperation_name = @__ctrl;
            
            #line default
            #line hidden
            
            #line 89 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 89 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbA_controloperation_name";
            
            #line default
            #line hidden
            
            #line 89 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Tlačítko.Název";
            
            #line default
            #line hidden
            
            #line 89 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 89 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 89 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_controloperation_name.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth checkbox of the pSprava panel, stored in chbA_controloperation_alternatetext. It
        /// starts checked like the rest of the panel, and its displayed caption comes from the
        /// chbM_controloperation_alternatetext.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbA_controloperation_alternatetext() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 90 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 90 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbA_controloperation_alternatetext = @__ctrl;
            
            #line default
            #line hidden
            
            #line 90 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 90 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbA_controloperation_alternatetext";
            
            #line default
            #line hidden
            
            #line 90 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Tlačítko.Nápověda";
            
            #line default
            #line hidden
            
            #line 90 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 90 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 90 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_controloperation_alternatetext.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Last checkbox of the pSprava panel, stored in chbA_controloperation_confirmmesage.
        /// Because it is last, pSprava does not follow it with a line break. It starts checked, and
        /// its caption comes from the chbM_controloperation_confirmmesage.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbA_controloperation_confirmmesage() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 91 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 91 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbA_controloperation_confirmmesage = @__ctrl;
            
            #line default
            #line hidden
            
            #line 91 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 91 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbA_controloperation_confirmmesage";
            
            #line default
            #line hidden
            
            #line 91 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Tlačítko.Potvrzovací dotaz";
            
            #line default
            #line hidden
            
            #line 91 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 91 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 91 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_controloperation_confirmmesage.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the pSprava server-side div holding six checkboxes, each followed by a line break
        /// except the last. Its ID is set but not its TemplateControl, because the div is nested
        /// inside tp1 and inherits it through its parents. Being a server control stored in a
        /// field, its visibility or contents can be changed from base-class code. It sits in the
        /// same table cell as pModel, directly before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpSprava() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 84 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            
            #line 84 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.pSprava = @__ctrl;
            
            #line default
            #line hidden
            
            #line 84 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "pSprava";
            
            #line default
            #line hidden
            
            #line 84 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // Children go through IParserAccessor rather than Controls.Add, so the generic div
            // treats the literal line breaks and the checkboxes the same way its markup would.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 84 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 86 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControlchbA_role_descripton();
            
            #line default
            #line hidden
            
            #line 86 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 86 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 87 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControlchbA_contentpage_title();
            
            #line default
            #line hidden
            
            #line 87 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 87 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 88 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl3 = this.@__BuildControlchbA_menu_name();
            
            #line default
            #line hidden
            
            #line 88 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 88 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 89 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl4 = this.@__BuildControlchbA_controloperation_name();
            
            #line default
            #line hidden
            
            #line 89 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 89 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 90 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl5 = this.@__BuildControlchbA_controloperation_alternatetext();
            
            #line default
            #line hidden
            
            #line 90 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 90 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 91 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl6 = this.@__BuildControlchbA_controloperation_confirmmesage();
            
            #line default
            #line hidden
            
            #line 91 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 91 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First checkbox of the pModel panel, stored in chbM_model_name. It is skinned first so
        /// the values set here override the skin. It starts checked, and its caption is the
        /// chbM_model_name.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_model_name() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 94 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 94 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_model_name = @__ctrl;
            
            #line default
            #line hidden
            
            #line 94 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 94 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_model_name";
            
            #line default
            #line hidden
            
            #line 94 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Model.Jméno";
            
            #line default
            #line hidden
            
            #line 94 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 94 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 94 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_model_name.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second checkbox of the pModel panel, stored in chbM_classdef_name. It follows the same
        /// skin, ID, caption, class and checked sequence as the others, starts checked, and takes
        /// its caption from the chbM_classdef_name.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_classdef_name() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 95 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 95 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_classdef_name = @__ctrl;
            
            #line default
            #line hidden
            
            #line 95 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 95 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_classdef_name";
            
            #line default
            #line hidden
            
            #line 95 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Třída.Jméno";
            
            #line default
            #line hidden
            
            #line 95 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 95 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 95 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_classdef_name.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Third checkbox of the pModel panel, stored in chbM_query_name. It is checked by default,
        /// and its caption comes from the chbM_query_name.Text resource, which replaces the literal
        /// default set first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_query_name() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 96 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 96 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_query_name = @__ctrl;
            
            #line default
            #line hidden
            
            #line 96 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 96 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_query_name";
            
            #line default
            #line hidden
            
            #line 96 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Dotaz.Jméno";
            
            #line default
            #line hidden
            
            #line 96 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 96 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 96 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_query_name.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth checkbox of the pModel panel, stored in chbM_column_name. It is the first of
        /// three column-related entries in this panel, starts checked, and its caption comes from
        /// the chbM_column_name.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_column_name() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 97 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 97 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_column_name = @__ctrl;
            
            #line default
            #line hidden
            
            #line 97 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 97 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_column_name";
            
            #line default
            #line hidden
            
            #line 97 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Sloupec.Název";
            
            #line default
            #line hidden
            
            #line 97 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 97 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 97 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_column_name.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth checkbox of the pModel panel, stored in chbM_column_description. It starts
        /// checked, and its caption is replaced by the chbM_column_description.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_column_description() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 98 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 98 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_column_description = @__ctrl;
            
            #line default
            #line hidden
            
            #line 98 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 98 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_column_description";
            
            #line default
            #line hidden
            
            #line 98 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Sloupec.Popis";
            
            #line default
            #line hidden
            
            #line 98 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 98 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 98 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_column_description.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth checkbox of the pModel panel, stored in chbM_column_helptext. It is the last of
        /// the column-related group, starts checked, and takes its caption from the
        /// chbM_column_helptext.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_column_helptext() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 99 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 99 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_column_helptext = @__ctrl;
            
            #line default
            #line hidden
            
            #line 99 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 99 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_column_helptext";
            
            #line default
            #line hidden
            
            #line 99 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Sloupec.Text nápovědy";
            
            #line default
            #line hidden
            
            #line 99 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 99 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 99 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_column_helptext.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Seventh checkbox of the pModel panel, stored in chbM_contentpage_title. It starts
        /// checked, and its caption comes from the chbM_contentpage_title.Text resource, the same
        /// key that the chbA_contentpage_title checkbox in pSprava reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_contentpage_title() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 100 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 100 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_contentpage_title = @__ctrl;
            
            #line default
            #line hidden
            
            #line 100 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 100 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_contentpage_title";
            
            #line default
            #line hidden
            
            #line 100 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Stránka.Název";
            
            #line default
            #line hidden
            
            #line 100 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 100 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 100 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_contentpage_title.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Eighth checkbox of the pModel panel, stored in chbM_menu_name. It starts checked, and
        /// its caption comes from the chbM_menu_name.Text resource, shared with the chbA_menu_name
        /// checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_menu_name() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 101 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 101 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_menu_name = @__ctrl;
            
            #line default
            #line hidden
            
            #line 101 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 101 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_menu_name";
            
            #line default
            #line hidden
            
            #line 101 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Menu.Název";
            
            #line default
            #line hidden
            
            #line 101 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 101 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 101 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_menu_name.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ninth checkbox of the pModel panel, stored in chbM_import_name. It starts checked, and
        /// its caption comes from the chbM_import_name.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_import_name() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 102 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 102 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_import_name = @__ctrl;
            
            #line default
            #line hidden
            
            #line 102 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 102 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_import_name";
            
            #line default
            #line hidden
            
            #line 102 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Import.Název";
            
            #line default
            #line hidden
            
            #line 102 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 102 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 102 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_import_name.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Tenth checkbox of the pModel panel, stored in chbM_export_name. It starts checked, and
        /// its caption comes from the chbM_export_name.Text resource, overriding the literal
        /// default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_export_name() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 103 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 103 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_export_name = @__ctrl;
            
            #line default
            #line hidden
            
            #line 103 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 103 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_export_name";
            
            #line default
            #line hidden
            
            #line 103 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Export.Název";
            
            #line default
            #line hidden
            
            #line 103 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 103 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 103 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_export_name.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Eleventh checkbox of the pModel panel, stored in chbM_controloperation_name. It starts
        /// checked, and its caption comes from the chbM_controloperation_name.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_controloperation_name() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 104 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 104 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_controloperation_name = @__ctrl;
            
            #line default
            #line hidden
            
            #line 104 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 104 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_controloperation_name";
            
            #line default
            #line hidden
            
            #line 104 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Tlačítko.Název";
            
            #line default
            #line hidden
            
            #line 104 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 104 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 104 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_controloperation_name.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Twelfth checkbox of the pModel panel, stored in chbM_controloperation_alternatetext. It
        /// starts checked, and its caption comes from the chbM_controloperation_alternatetext.Text
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_controloperation_alternatetext() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 105 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 105 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_controloperation_alternatetext = @__ctrl;
            
            #line default
            #line hidden
            
            #line 105 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 105 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_controloperation_alternatetext";
            
            #line default
            #line hidden
            
            #line 105 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Tlačítko.Nápověda";
            
            #line default
            #line hidden
            
            #line 105 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 105 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 105 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_controloperation_alternatetext.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Thirteenth checkbox of the pModel panel, stored in chbM_controloperation_confirmmesage.
        /// It starts checked, and its caption comes from the
        /// chbM_controloperation_confirmmesage.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_controloperation_confirmmesage() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 106 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 106 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_controloperation_confirmmesage = @__ctrl;
            
            #line default
            #line hidden
            
            #line 106 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 106 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_controloperation_confirmmesage";
            
            #line default
            #line hidden
            
            #line 106 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Tlačítko.Potvrzovací dotaz";
            
            #line default
            #line hidden
            
            #line 106 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 106 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 106 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_controloperation_confirmmesage.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourteenth checkbox of the pModel panel, stored in chbM_rule_errormessage. It starts
        /// checked, and its caption comes from the chbM_rule_errormessage.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_rule_errormessage() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 107 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 107 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_rule_errormessage = @__ctrl;
            
            #line default
            #line hidden
            
            #line 107 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 107 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_rule_errormessage";
            
            #line default
            #line hidden
            
            #line 107 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Pravidlo.Chybové hlášení";
            
            #line default
            #line hidden
            
            #line 107 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 107 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 107 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_rule_errormessage.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifteenth checkbox of the pModel panel, stored in chbM_masterdetail_tabname. It is the
        /// first of three master-detail entries, starts checked, and takes its caption from the
        /// chbM_masterdetail_tabname.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_masterdetail_tabname() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 108 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 108 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_masterdetail_tabname = @__ctrl;
            
            #line default
            #line hidden
            
            #line 108 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 108 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_masterdetail_tabname";
            
            #line default
            #line hidden
            
            #line 108 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Master-detail vazby.Název záložky";
            
            #line default
            #line hidden
            
            #line 108 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 108 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 108 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_masterdetail_tabname.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixteenth checkbox of the pModel panel, stored in chbM_masterdetail_groupname. It starts
        /// checked, and its caption comes from the chbM_masterdetail_groupname.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_masterdetail_groupname() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 109 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 109 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_masterdetail_groupname = @__ctrl;
            
            #line default
            #line hidden
            
            #line 109 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 109 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_masterdetail_groupname";
            
            #line default
            #line hidden
            
            #line 109 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Master-detail vazby.Název skupiny";
            
            #line default
            #line hidden
            
            #line 109 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 109 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 109 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_masterdetail_groupname.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Seventeenth checkbox of the pModel panel, stored in chbM_masterdetail_description. It
        /// starts checked, and its caption comes from the chbM_masterdetail_description.Text
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_masterdetail_description() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 110 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 110 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_masterdetail_description = @__ctrl;
            
            #line default
            #line hidden
            
            #line 110 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 110 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_masterdetail_description";
            
            #line default
            #line hidden
            
            #line 110 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Master-detail vazby.Popis";
            
            #line default
            #line hidden
            
            #line 110 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 110 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 110 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_masterdetail_description.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Last checkbox of the pModel panel, stored in chbM_datascheme_name. Because it is last,
        /// no line break follows it. It starts checked, and its caption comes from the
        /// chbM_datascheme_name.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbM_datascheme_name() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 111 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 111 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.chbM_datascheme_name = @__ctrl;
            
            #line default
            #line hidden
            
            #line 111 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 111 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "chbM_datascheme_name";
            
            #line default
            #line hidden
            
            #line 111 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Schéma.Název";
            
            #line default
            #line hidden
            
            #line 111 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            
            #line default
            #line hidden
            
            #line 111 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 111 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbM_datascheme_name.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the pModel server-side div with eighteen checkboxes, each separated by a line
        /// break, in the order listed here. Like pSprava it sets an ID but not a TemplateControl
        /// and relies on its parents for that. It is stored in a field so base-class code can reach
        /// the panel as a whole. Adding a checkbox means writing a builder like the ones above and
        /// inserting its call and a separator literal here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpModel() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 93 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            
            #line 93 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.pModel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 93 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "pModel";
            
            #line default
            #line hidden
            
            #line 93 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 93 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 94 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControlchbM_model_name();
            
            #line default
            #line hidden
            
            #line 94 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 94 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 95 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControlchbM_classdef_name();
            
            #line default
            #line hidden
            
            #line 95 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 95 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 96 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl3 = this.@__BuildControlchbM_query_name();
            
            #line default
            #line hidden
            
            #line 96 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 96 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 97 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl4 = this.@__BuildControlchbM_column_name();
            
            #line default
            #line hidden
            
            #line 97 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 97 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 98 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl5 = this.@__BuildControlchbM_column_description();
            
            #line default
            #line hidden
            
            #line 98 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 98 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 99 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl6 = this.@__BuildControlchbM_column_helptext();
            
            #line default
            #line hidden
            
            #line 99 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 99 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 100 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl7 = this.@__BuildControlchbM_contentpage_title();
            
            #line default
            #line hidden
            
            #line 100 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line 100 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 101 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl8 = this.@__BuildControlchbM_menu_name();
            
            #line default
            #line hidden
            
            #line 101 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line 101 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 102 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl9 = this.@__BuildControlchbM_import_name();
            
            #line default
            #line hidden
            
            #line 102 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line 102 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 103 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl10 = this.@__BuildControlchbM_export_name();
            
            #line default
            #line hidden
            
            #line 103 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line 103 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 104 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl11 = this.@__BuildControlchbM_controloperation_name();
            
            #line default
            #line hidden
            
            #line 104 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line 104 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 105 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl12 = this.@__BuildControlchbM_controloperation_alternatetext();
            
            #line default
            #line hidden
            
            #line 105 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line 105 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 106 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl13 = this.@__BuildControlchbM_controloperation_confirmmesage();
            
            #line default
            #line hidden
            
            #line 106 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line 106 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 107 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl14 = this.@__BuildControlchbM_rule_errormessage();
            
            #line default
            #line hidden
            
            #line 107 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line 107 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 108 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl15 = this.@__BuildControlchbM_masterdetail_tabname();
            
            #line default
            #line hidden
            
            #line 108 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line 108 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 109 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl16 = this.@__BuildControlchbM_masterdetail_groupname();
            
            #line default
            #line hidden
            
            #line 109 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line 109 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 110 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl17 = this.@__BuildControlchbM_masterdetail_description();
            
            #line default
            #line hidden
            
            #line 110 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line 110 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n                                "));
            
            #line 111 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl18 = this.@__BuildControlchbM_datascheme_name();
            
            #line default
            #line hidden
            
            #line 111 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl18);
            
            #line 111 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first tab page, tp1, which holds the export options. Its content is a block
        /// div with a table whose first cell is the Localize2 label. Its second cell holds the
        /// pSprava and pModel panels one after the other, and a final empty cell spans two columns.
        /// The tab title is set to a literal first and then replaced by the tab1.Title resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabPage @__BuildControltp1() {
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl;
            #line 82 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.TabPage();
            
            #line default
            #line hidden
            
            #line 82 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.tp1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 82 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // The skin is applied before Title and ID are set, so those explicit values override
            // any skin value.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 82 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Title = "Export textů k překladu";
            
            #line default
            #line hidden
            
            #line 82 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "tp1";
            
            #line default
            #line hidden
            
            #line 82 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 82 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t            <div class=\"block\">\r\n                    <table>\r\n                    " +
                        "<tr>\r\n                        <td>"));
            
            #line 84 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlLocalize2();
            
            #line default
            #line hidden
            
            #line 84 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 84 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>\r\n                            "));
            
            #line 85 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlpSprava();
            
            #line default
            #line hidden
            
            #line 85 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 85 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 93 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControlpModel();
            
            #line default
            #line hidden
            
            #line 93 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 93 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td colspan=\"2\"></td>" +
                        "\r\n                    </tr>\r\n                </table>\r\n\t            </div" +
                        ">\r\n            "));
            
            #line 82 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // The resource title is assigned after the children have been added. Since only the
            // last assignment counts, the order relative to the children does not matter, but the
            // literal title above is always replaced.
            @__ctrl.Title = global::System.Convert.ToString(base.GetLocalResourceObject("tab1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the tip text shown at the top of the import tab. Its literal default is empty
        /// and the locImportInfo.Text resource provides the real text, so the tip is blank unless
        /// that resource supplies text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            #line 118 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 118 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.Localize1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 118 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "Localize1";
            
            #line default
            #line hidden
            
            #line 118 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            
            #line 118 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("locImportInfo.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label beside the file picker on the import tab. The literal default is
        /// overwritten by the locFile.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocFile() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            #line 120 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 120 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.locFile = @__ctrl;
            
            #line default
            #line hidden
            
            #line 120 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "locFile";
            
            #line default
            #line hidden
            
            #line 120 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = "Soubor:";
            
            #line default
            #line hidden
            
            #line 120 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("locFile.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the fileUpload control, stored in its field so base-class code can read the
        /// posted file. Because it exists, the page form must submit as multipart data for the file
        /// to arrive with the postback. It is skinned first, then given its ID and width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlfileUpload() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            #line 121 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            
            #line default
            #line hidden
            
            #line 121 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.fileUpload = @__ctrl;
            
            #line default
            #line hidden
            
            #line 121 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 121 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "fileUpload";
            
            #line default
            #line hidden
            
            #line 121 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // The width is 100 percent of its container, the second table cell, so the picker
            // stretches with the cell rather than taking a fixed pixel size.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second tab page, TabPage1, for importing translated texts. Its content is a
        /// block div with a tip area holding Localize1, then a one-row table pairing the locFile
        /// label with the fileUpload picker. Like tp1, its literal title is replaced at the end,
        /// here by the tab2.Title resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabPage @__BuildControlTabPage1() {
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl;
            #line 116 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.TabPage();
            
            #line default
            #line hidden
            
            #line 116 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.TabPage1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 116 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 116 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Title = "Import přeložených textů";
            
            #line default
            #line hidden
            
            #line 116 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "TabPage1";
            
            #line default
            #line hidden
            
            #line 116 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 116 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t            <div class=\"block\">\r\n                    <div class=\"tip\">\r\n    " +
                        "                    "));
            
            #line 118 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlLocalize1();
            
            #line default
            #line hidden
            
            #line 118 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 118 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <table>\r\n                        " +
                        "<tr>\r\n                            <td>"));
            
            #line 120 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControllocFile();
            
            #line default
            #line hidden
            
            #line 120 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 120 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                            <td>"));
            
            #line 121 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.WebControls.FileUpload @__ctrl3 = this.@__BuildControlfileUpload();
            
            #line default
            #line hidden
            
            #line 121 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 121 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                    </table>\r\n\t      " +
                        "      </div>\r\n            "));
            
            #line 116 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.Title = global::System.Convert.ToString(base.GetLocalResourceObject("tab2.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the TabControl t1 holding tp1 first and TabPage1 second, with whitespace literals
        /// around them. The children are added through IParserAccessor, so if TabControl overrides
        /// AddParsedSubObject, its rules decide what happens to the literals. The call order fixes
        /// the tab order: export first, import second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabControl @__BuildControlt1() {
            global::Com.SelveDex.Common.Controls.TabControl @__ctrl;
            #line 80 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.TabControl();
            
            #line default
            #line hidden
            
            #line 80 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.t1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 80 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 80 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "t1";
            
            #line default
            #line hidden
            
            #line 80 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 80 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            
            #line 82 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl1 = this.@__BuildControltp1();
            
            #line default
            #line hidden
            
            #line 82 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 82 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            
            #line 116 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl2 = this.@__BuildControlTabPage1();
            
            #line default
            #line hidden
            
            #line 116 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 116 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the outer panel div that wraps the tab control in the cpC content. It sets
        /// TemplateControl to this page, and every control nested beneath it that does not set its
        /// own value reaches the page by walking up to this div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpanel() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 79 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            
            #line 79 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.panel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 79 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // The panel is placed inside a master placeholder, so without this assignment its
            // parent chain would lead to the master rather than to this page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 79 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__ctrl.ID = "panel";
            
            #line default
            #line hidden
            
            #line 79 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 79 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line 80 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::Com.SelveDex.Common.Controls.TabControl @__ctrl1 = this.@__BuildControlt1();
            
            #line default
            #line hidden
            
            #line 80 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 80 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content builder for the cpC placeholder. It adds surrounding whitespace and the panel
        /// div, and through panel it builds the whole tab tree with both tab pages, the checkbox
        /// panels and the file upload, so this one call creates the bulk of the page's fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent6(global::System.Web.UI.Control @__ctrl) {
            #line 78 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 78 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            
            #line 79 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControlpanel();
            
            #line default
            #line hidden
            
            #line 79 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 79 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Configures the page itself and registers its content sections. It runs inside
        /// FrameworkInitialize, early enough that MasterPageFile and Theme take effect before the
        /// master is applied and the theme is loaded. The content builders are only registered
        /// here; the master invokes them later, so the fields they assign stay null until then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.localizetexts_aspx @__ctrl) {
            #line 1 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // This literal title is a default. The last statement of this method replaces it with
            // the pageTitle.Title resource.
            @__ctrl.Title = "Texty k překladu";
            
            #line default
            #line hidden
            #line 1 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            ((global::Com.SelveDex.PageBase)(@__ctrl)).HelpPageUrl = "LocalizeTexts";
            
            #line default
            #line hidden
            #line 1 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // The master page file must be set this early. Assigning it after the PreInit stage
            // throws, so it cannot be moved into later page events.
            @__ctrl.MasterPageFile = "~/Site.Master";
            
            #line default
            #line hidden
            #line 1 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // This sets Theme, not StyleSheetTheme, so the theme's skins are applied after the
            // control properties and override the values written here. That differs from the
            // ApplyStyleSheetSkin calls above, which affect only style-sheet themes.
            @__ctrl.Theme = "Theme_Black";
            
            #line default
            #line hidden
            #line 1 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // Culture setup runs before the page-title resource lookup at the end of this method.
            // That lookup, and the later ones in the content builders, then use the culture this
            // call sets up.
            this.InitializeCulture();
            
            #line default
            #line hidden
            #line 1 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // Each AddContentTemplate call pairs a placeholder ID in Site.Master with a builder
            // method. If an ID does not match a placeholder in the master, applying the master
            // fails, so these strings must stay in sync with the master's markup.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            
            #line default
            #line hidden
            #line 1 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            
            #line default
            #line hidden
            #line 1 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            
            #line default
            #line hidden
            #line 1 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent6));
            
            #line default
            #line hidden
            
            #line 1 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // Only whitespace literals are added directly to the page. A page with a master may
            // not have other content outside its content sections.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            #line 61 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            #line 66 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            #line 93 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 1 "C:\Projekty\DataModel2\Source\Web\LocalizeTexts.aspx"
            // This overrides the literal title with the localized one, after InitializeCulture has
            // run.
            @__ctrl.Title = global::System.Convert.ToString(base.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ASP.NET calls this during page construction, before any lifecycle event. The order
        /// inside is required: the base initialization runs first, then the page settings and
        /// content templates are set up, and then the shared file dependencies are attached, so the
        /// page's cache entry depends on the page, user control and master files.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // This uses the static object prepared in the constructor. The constructor always runs
            // before this method, so the dependencies are already in place here.
            this.AddWrappedFileDependencies(global::ASP.localizetexts_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value that the framework mixes into view-state validation for this page
        /// type. Changing it, or the control tree it stands for, makes view state posted by
        /// previously rendered copies of the page fail validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -706898692;
        }
        
        /// <summary>
        /// This is the IHttpHandler entry point for a request. It only delegates to the base
        /// implementation, which runs the full page lifecycle, including FrameworkInitialize above,
        /// then the content builders and the event handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
