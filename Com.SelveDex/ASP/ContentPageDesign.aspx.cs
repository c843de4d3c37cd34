/*
 * Builds the server control tree for the content-page layout designer on top of the logic in
 * Com.SelveDex.ContentPageDesign. The first constructor call caches the string resource and the
 * page's three file dependencies in static fields, and every instance picks these up in
 * FrameworkInitialize. FrameworkInitialize then calls __BuildControlTree, which sets the directive
 * values and registers four content templates keyed by master-page placeholder IDs. Each template
 * method runs only when the master page fills its placeholder, and it calls small builders. A
 * builder creates one control, stores it in the inherited field of the same name, sets its ID and
 * properties, and returns it for the parent to add in render order. Literal Text values are
 * overwritten at once by local resources, and several controls use static client IDs so that their
 * rendered id equals their ID.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Page class for the content-page layout designer. It adds the markup's control tree on top of
    /// Com.SelveDex.ContentPageDesign, which holds the page logic. IRequiresSessionState gives
    /// every request read/write session access.
    /// </summary>
    public class @contentpagedesign_aspx : Com.SelveDex.ContentPageDesign, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first constructor run. It guards the one-time setup, so later
        /// instances reuse the cached string resource and dependency list instead of rebuilding
        /// them.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read once per type and shared by all instances; FrameworkInitialize
        /// attaches each instance to it before the control tree is built.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list covering the page, its ScriptsAndStyles user control and
        /// Site.Master. It is built once and added to every request in FrameworkInitialize, so it
        /// must be filled before any instance initializes.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public @contentpagedesign_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block, because the path belongs to each
            // page object and not to the shared static state.
            this.AppRelativeVirtualPath = "~/ContentPageDesign.aspx";
            // Only the first instance takes this branch. The flag is set last, after both static
            // values are filled, so a set flag means both are ready.
            if ((global::ASP.@contentpagedesign_aspx.@__initialized == false)) {
                global::ASP.@contentpagedesign_aspx.@__stringResource = this.ReadStringResource();
                // The array holds exactly three entries; adding or removing a dependency means
                // changing this size together with the assignments below.
                dependencies = new string[3];
                dependencies[0] = "~/ContentPageDesign.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.@contentpagedesign_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.@contentpagedesign_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed shortcut to the request's profile. The cast assumes the configured profile is a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the application object as global_asax; the cast assumes the running application
        /// instance is of that class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the back-to-list button for the cpTb content. The inherited backToContentPage
        /// field is assigned only here, so it stays null until that template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToContentPage() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            #line 90 "ContentPageDesign.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            #line default
            #line hidden
            
            #line 90 "ContentPageDesign.aspx"
            this.backToContentPage = @__ctrl;
            #line default
            #line hidden
            
            #line 90 "ContentPageDesign.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 90 "ContentPageDesign.aspx"
            @__ctrl.ID = "backToContentPage";
            #line default
            #line hidden
            
            #line 90 "ContentPageDesign.aspx"
            // This literal has no lasting effect, because the resource lookup a few statements
            // below replaces it.
            @__ctrl.Text = "Zpět na stránku";
            #line default
            #line hidden
            
            #line 90 "ContentPageDesign.aspx"
            // Relative URL resolved against this page's folder, so the button leads to
            // ContentPageDetail.aspx beside this page.
            @__ctrl.NavigateUrl = "ContentPageDetail.aspx";
            #line default
            #line hidden
            
            #line 90 "ContentPageDesign.aspx"
            // The final wording comes from the page's local resources under key
            // backToContentPage.Text, converted with the current culture. Change the resource, not
            // the literal above, to change what users see.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("backToContentPage.Text"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpTb placeholder with whitespace, the back button and a trailing newline. The
        /// order of AddParsedSubObject calls is the order in which they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 89 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            #line default
            #line hidden
            // The builder also assigns the page field, so the field is set by the time the button
            // is added here.
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.@__BuildControlbackToContentPage();
            #line 90 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            
            #line 90 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the DnContentPage control shown first in the cpDn trail, with ShowSeznam and
        /// ShowDetail both switched on. It is stored in the inherited dnContentPage field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnContentPage @__BuildControldnContentPage() {
            Com.SelveDex.Controls.Dns.DnContentPage @__ctrl;
            #line 93 "ContentPageDesign.aspx"
            @__ctrl = new Com.SelveDex.Controls.Dns.DnContentPage();
            #line default
            #line hidden
            
            #line 93 "ContentPageDesign.aspx"
            this.dnContentPage = @__ctrl;
            #line default
            #line hidden
            
            #line 93 "ContentPageDesign.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 93 "ContentPageDesign.aspx"
            @__ctrl.ID = "dnContentPage";
            #line default
            #line hidden
            
            #line 93 "ContentPageDesign.aspx"
            @__ctrl.ShowSeznam = true;
            #line default
            #line hidden
            
            #line 93 "ContentPageDesign.aspx"
            @__ctrl.ShowDetail = true;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label inside the dnPageDesign anchor. Its resource key is dnPageDesign.Text rather than
        /// one based on its own ID, so renaming Localize1 does not change which resource it reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            #line 96 "ContentPageDesign.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line default
            #line hidden
            
            #line 96 "ContentPageDesign.aspx"
            this.Localize1 = @__ctrl;
            #line default
            #line hidden
            
            #line 96 "ContentPageDesign.aspx"
            @__ctrl.ID = "Localize1";
            #line default
            #line hidden
            
            #line 96 "ContentPageDesign.aspx"
            // Overwritten two statements later by the resource value, so this literal never
            // reaches the output.
            @__ctrl.Text = "Definice vzhledu stránky";
            #line default
            #line hidden
            
            #line 96 "ContentPageDesign.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnPageDesign.Text"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Anchor linking back to this same designer page, with Localize1 as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnPageDesign() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            #line 95 "ContentPageDesign.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            #line default
            #line hidden
            
            #line 95 "ContentPageDesign.aspx"
            this.dnPageDesign = @__ctrl;
            #line default
            #line hidden
            
            #line 95 "ContentPageDesign.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 95 "ContentPageDesign.aspx"
            @__ctrl.HRef = "ContentPageDesign.aspx";
            #line default
            #line hidden
            
            #line 95 "ContentPageDesign.aspx"
            @__ctrl.ID = "dnPageDesign";
            #line default
            #line hidden
            // The label is built and assigned to its field before it is added to the anchor, so
            // both fields are set when the anchor is returned.
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlLocalize1();
            #line 96 "ContentPageDesign.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpDn with a trail: the DnContentPage control, a "&gt; " separator, then the link
        /// to this designer page as the last step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 92 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            #line default
            #line hidden
            Com.SelveDex.Controls.Dns.DnContentPage @__ctrl1 = this.@__BuildControldnContentPage();
            #line 93 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            
            #line 93 "ContentPageDesign.aspx"
            // Separator text between the DnContentPage control and the link to this page; it
            // renders as-is between the two controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.@__BuildControldnPageDesign();
            #line 98 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            
            #line 98 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Icon inside the link to WebContentPage.aspx. Border 0 renders border="0", so no link
        /// border is drawn around the image inside the anchor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControldnNextPageAImg() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            #line 106 "ContentPageDesign.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            #line default
            #line hidden
            
            #line 106 "ContentPageDesign.aspx"
            this.dnNextPageAImg = @__ctrl;
            #line default
            #line hidden
            
            #line 106 "ContentPageDesign.aspx"
            @__ctrl.Src = "Images/system/contentPage.png";
            #line default
            #line hidden
            
            #line 106 "ContentPageDesign.aspx"
            @__ctrl.ID = "dnNextPageAImg";
            #line default
            #line hidden
            
            #line 106 "ContentPageDesign.aspx"
            @__ctrl.Border = 0;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Text label shown after the icon in dnNextPageA. Its literal default is replaced by the
        /// resource dnNextPageALink.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControldnNextPageALink() {
            System.Web.UI.WebControls.Localize @__ctrl;
            #line 109 "ContentPageDesign.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line default
            #line hidden
            
            #line 109 "ContentPageDesign.aspx"
            this.dnNextPageALink = @__ctrl;
            #line default
            #line hidden
            
            #line 109 "ContentPageDesign.aspx"
            @__ctrl.ID = "dnNextPageALink";
            #line default
            #line hidden
            
            #line 109 "ContentPageDesign.aspx"
            @__ctrl.Text = "Stránka";
            #line default
            #line hidden
            
            #line 109 "ContentPageDesign.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnNextPageALink.Text"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Anchor to WebContentPage.aspx holding the icon and then the label. Children render in
        /// the order they are added, so the image comes first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnNextPageA() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            #line 104 "ContentPageDesign.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            #line default
            #line hidden
            
            #line 104 "ContentPageDesign.aspx"
            this.dnNextPageA = @__ctrl;
            #line default
            #line hidden
            
            #line 104 "ContentPageDesign.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 104 "ContentPageDesign.aspx"
            @__ctrl.HRef = "WebContentPage.aspx";
            #line default
            #line hidden
            
            #line 104 "ContentPageDesign.aspx"
            @__ctrl.ID = "dnNextPageA";
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlImage @__ctrl1 = this.@__BuildControldnNextPageAImg();
            #line 106 "ContentPageDesign.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControldnNextPageALink();
            #line 109 "ContentPageDesign.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpQn with one list item wrapping the dnNextPageA link. The literals supply the
        /// opening and closing li tags around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 101 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <li>\r\n        "));
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1 = this.@__BuildControldnNextPageA();
            #line 112 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            
            #line 112 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </li>\r\n"));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Div with ID dWP, placed inside the block container of cpC. This markup gives it no
        /// children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldWP() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 119 "ContentPageDesign.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line default
            #line hidden
            
            #line 119 "ContentPageDesign.aspx"
            this.dWP = @__ctrl;
            #line default
            #line hidden
            
            #line 119 "ContentPageDesign.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 119 "ContentPageDesign.aspx"
            @__ctrl.ID = "dWP";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty div placed first inside the dlgAddWp container, before the zone table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldAddWP() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 130 "ContentPageDesign.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line default
            #line hidden
            
            #line 130 "ContentPageDesign.aspx"
            this.dAddWP = @__ctrl;
            #line default
            #line hidden
            
            #line 130 "ContentPageDesign.aspx"
            @__ctrl.ID = "dAddWP";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Title cell for the zone drop-down, marked Mandatory. Its shown text comes from resource
        /// tdllZones.Text, which replaces the literal below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltdllZones() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            #line 138 "ContentPageDesign.aspx"
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            #line default
            #line hidden
            
            #line 138 "ContentPageDesign.aspx"
            this.tdllZones = @__ctrl;
            #line default
            #line hidden
            
            #line 138 "ContentPageDesign.aspx"
            @__ctrl.ID = "tdllZones";
            #line default
            #line hidden
            
            #line 138 "ContentPageDesign.aspx"
            @__ctrl.Text = "Vložit do zóny";
            #line default
            #line hidden
            
            #line 138 "ContentPageDesign.aspx"
            @__ctrl.Mandatory = true;
            #line default
            #line hidden
            
            #line 138 "ContentPageDesign.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tdllZones.Text"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Zone drop-down, 250 pixels wide, with no items set here. ApplyStyleSheetSkin runs before
        /// the other properties, so values assigned after it take precedence over any style-sheet
        /// skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldllZones() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 140 "ContentPageDesign.aspx"
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden
            
            #line 140 "ContentPageDesign.aspx"
            this.dllZones = @__ctrl;
            #line default
            #line hidden
            
            #line 140 "ContentPageDesign.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            
            #line 140 "ContentPageDesign.aspx"
            @__ctrl.ID = "dllZones";
            #line default
            #line hidden
            
            #line 140 "ContentPageDesign.aspx"
            // Static mode renders the id as exactly dllZones, regardless of the master page and
            // content naming containers, so markup and script can address it by that id.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            #line default
            #line hidden
            
            #line 140 "ContentPageDesign.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Container hidden through the inline style display: none. It holds dAddWP and a one-row
        /// table with the zone title and drop-down, and its static client ID renders as dlgAddWp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldlgAddWp() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 133 "ContentPageDesign.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line default
            #line hidden
            
            #line 133 "ContentPageDesign.aspx"
            this.dlgAddWp = @__ctrl;
            #line default
            #line hidden
            
            #line 133 "ContentPageDesign.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 133 "ContentPageDesign.aspx"
            @__ctrl.ID = "dlgAddWp";
            #line default
            #line hidden
            
            #line 133 "ContentPageDesign.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none");
            #line default
            #line hidden
            
            #line 133 "ContentPageDesign.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            #line default
            #line hidden
            // Children are added through the parser interface in markup order: dAddWP, the table
            // opening, the title cell, the drop-down cell, and the table closing.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 133 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       "));
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControldAddWP();
            #line 133 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            
            #line 133 "ContentPageDesign.aspx"
            // Opens the table and row; the TitleItem that follows is placed directly in the row,
            // and the drop-down gets its own td below.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                "));
            #line default
            #line hidden
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl2 = this.@__BuildControltdllZones();
            #line 137 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            
            #line 137 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControldllZones();
            #line 139 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            
            #line 139 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with static client id hfWpType. Its value posts back with the form, so both
        /// client script and code-behind can read and write it through the same id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfWpType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 123 "ContentPageDesign.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            
            #line 123 "ContentPageDesign.aspx"
            this.hfWpType = @__ctrl;
            #line default
            #line hidden
            
            #line 123 "ContentPageDesign.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 123 "ContentPageDesign.aspx"
            @__ctrl.ID = "hfWpType";
            #line default
            #line hidden
            
            #line 123 "ContentPageDesign.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with static client id hfZona, posted back with the form like the other
        /// three hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfZona() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 125 "ContentPageDesign.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            
            #line 125 "ContentPageDesign.aspx"
            this.hfZona = @__ctrl;
            #line default
            #line hidden
            
            #line 125 "ContentPageDesign.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 125 "ContentPageDesign.aspx"
            @__ctrl.ID = "hfZona";
            #line default
            #line hidden
            
            #line 125 "ContentPageDesign.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with static client id hfWpId, posted back with the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfWpId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 127 "ContentPageDesign.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            
            #line 127 "ContentPageDesign.aspx"
            this.hfWpId = @__ctrl;
            #line default
            #line hidden
            
            #line 127 "ContentPageDesign.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 127 "ContentPageDesign.aspx"
            @__ctrl.ID = "hfWpId";
            #line default
            #line hidden
            
            #line 127 "ContentPageDesign.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with static client id hfNextWpId, the last of the four added to cpC.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfNextWpId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 129 "ContentPageDesign.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            
            #line 129 "ContentPageDesign.aspx"
            this.hfNextWpId = @__ctrl;
            #line default
            #line hidden
            
            #line 129 "ContentPageDesign.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            
            #line 129 "ContentPageDesign.aspx"
            @__ctrl.ID = "hfNextWpId";
            #line default
            #line hidden
            
            #line 129 "ContentPageDesign.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpC with the block div containing dWP, then the hidden dlgAddWp container, then
        /// the four hidden fields, separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 117 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"block\">\r\n        "));
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControldWP();
            #line 120 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            #line default
            #line hidden
            
            #line 120 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n   "));
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControldlgAddWp();
            #line 141 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line default
            #line hidden
            
            #line 141 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            #line default
            #line hidden
            System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControlhfWpType();
            #line 149 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            
            #line 149 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            #line default
            #line hidden
            System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControlhfZona();
            #line 150 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            #line default
            #line hidden
            
            #line 150 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            #line default
            #line hidden
            System.Web.UI.WebControls.HiddenField @__ctrl5 = this.@__BuildControlhfWpId();
            #line 151 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            #line default
            #line hidden
            
            #line 151 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            #line default
            #line hidden
            System.Web.UI.WebControls.HiddenField @__ctrl6 = this.@__BuildControlhfNextWpId();
            #line 152 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            #line default
            #line hidden
            
            #line 152 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Applies the page-directive values and registers the content templates. It is called once
        /// per instance from FrameworkInitialize, after the base setup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(@contentpagedesign_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "ContentPageDesign.aspx"
            // Initial title, replaced at the end of this method by the pageTitle.Title resource.
            @__ctrl.Title = "Definice vzhledu stránky";
            
            #line default
            #line hidden
            
            #line 1 "ContentPageDesign.aspx"
            ((Com.SelveDex.PageBase)(@__ctrl)).HelpPageUrl = "ContentPageDesign";
            
            #line default
            #line hidden
            
            #line 1 "ContentPageDesign.aspx"
            // The master page and theme are assigned during FrameworkInitialize. This is earlier
            // than PreInit, the last point at which the framework lets them change, so code-behind
            // can still override them in PreInit.
            @__ctrl.MasterPageFile = "~/Site.Master";
            
            #line default
            #line hidden
            
            #line 1 "ContentPageDesign.aspx"
            @__ctrl.Theme = "Theme_Black";
            
            #line default
            #line hidden
            
            #line 1 "ContentPageDesign.aspx"
            // Culture is set before the title's GetLocalResourceObject call at the end of this
            // method, so that lookup resolves in the request culture.
            this.InitializeCulture();
            
            #line default
            #line hidden
            // Each key must equal a ContentPlaceHolder ID in Site.Master. Each builder runs only
            // when the master page instantiates that placeholder's content, which is when the page
            // fields it assigns get set.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent7)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpQn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent6)));
            
            #line 141 "ContentPageDesign.aspx"
            // Whitespace between the Content blocks of the markup, added as literal children of
            // the page itself.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
            
            #line 150 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line 153 "ContentPageDesign.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 2 "ContentPageDesign.aspx"
            // Final title lookup. It runs after InitializeCulture and overrides the literal title
            // set at the start.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs the base setup, attaches the shared string resource, builds the control tree, and
        /// then adds the cached file dependencies. The constructor has already filled the static
        /// fields read here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.@contentpagedesign_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.@contentpagedesign_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Fixed value the page framework uses to tell this page type apart; nothing in this class
        /// derives or reads it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 745391550;
        }
        
        /// <summary>
        /// Passes the request straight to the base handler, so processing follows the inherited
        /// page lifecycle unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
