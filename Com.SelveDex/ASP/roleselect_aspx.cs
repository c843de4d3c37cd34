/*
 * Builds the role selection page on top of Com.SelveDex.RoleSelect, inside the SelectMaster master
 * page. The first instance loads a string resource and a file dependency list into static fields.
 * FrameworkInitialize points the page at that resource before building the tree, because one block
 * of markup is read from it by offset. The main content has a search box with an image button in a
 * panel whose default button is that image button, followed by a resource-backed div and a
 * GridSelectEntity grid with a checkbox and a link column. The search click goes to bSearch_Click
 * in the base class.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// roleselect_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class roleselect_aspx : Com.SelveDex.RoleSelect, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        #line hidden
        /// <summary>
        /// __initialized flag.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static bool @__initialized;

        /// <summary>
        /// __stringResource object.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static object @__stringResource;

        /// <summary>
        /// __fileDependencies object.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static object @__fileDependencies;

        /// <summary>
        /// Each instance sets the virtual path, but only the first one, while __initialized is
        /// false, loads the string resource and the dependency list; later instances reuse both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public roleselect_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/RoleSelect.aspx";
            if ((ASP.roleselect_aspx.@__initialized == false)) {
                // The string resource must exist before FrameworkInitialize runs, because the pSel
                // builder reads its markup from it.
                ASP.roleselect_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[3];
                dependencies[0] = "~/RoleSelect.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/SelectMaster.Master";
                ASP.roleselect_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.roleselect_aspx.@__initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Fills the master page's head placeholder with a base tag whose target is _self.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <base target=\"_self\" />\r\n"));
        }

        /// <summary>
        /// Stores the text box in tbText; it takes the full width of its table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbText() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbText";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }

        /// <summary>
        /// Stores the button in bSearch; the handler is removed and then added so it stays
        /// subscribed only once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbSearch() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.bSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bSearch";
            @__ctrl.ImageUrl = "~/Images/toolbar/search.png";
            @__ctrl.AlternateText = "Hledat roli";
            @__ctrl.Click -= new System.Web.UI.ImageClickEventHandler(this.bSearch_Click);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.bSearch_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Stores the panel in a. DefaultButton names bSearch, so pressing Enter inside the panel
        /// submits through the search button. That button is created inside this panel, so the name
        /// can be resolved.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControla() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.a = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "a";
            @__ctrl.DefaultButton = "bSearch";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table style=\"width: 100%; background-color: #F0F0F0;\">\r\n            <tr>\r\n   " +
                        "             <td>\r\n                    "));
            System.Web.UI.WebControls.TextBox tbText;
            tbText = this.@__BuildControltbText();
            @__parser.AddParsedSubObject(tbText);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td width=\"30px\" style=\"text-align: center;" +
                        "\">\r\n                    "));
            System.Web.UI.WebControls.ImageButton bSearch;
            bSearch = this.@__BuildControlbSearch();
            @__parser.AddParsedSubObject(bSearch);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Stores the div in pSel; its content comes from the string resource rather than from a
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpSel() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.pSel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "pSel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Reads 676 characters starting at offset 0 of the resource set in
            // FrameworkInitialize; if that pointer were not set first, this markup could not be
            // produced.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 676, false));
            return @__ctrl;
        }

        /// <summary>
        /// Checkbox column bound to each item's Selected value, with an empty header and a width of
        /// 20 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxField @__BuildControl__control3() {
            System.Web.UI.WebControls.CheckBoxField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxField();
            @__ctrl.DataField = "Selected";
            @__ctrl.HeaderText = "";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Link column that shows DisplayName and takes both Id and DisplayName as its URL fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField @__BuildControl__control4() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "Id",
                    "DisplayName"};
            @__ctrl.DataTextField = "DisplayName";
            @__ctrl.HeaderText = "Jméno";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.CheckBoxField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.HyperLinkField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Stores the grid in gv; the checkbox column comes first, then the name link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.GridSelectEntity @__BuildControlgv() {
            Com.SelveDex.Controls.GridSelectEntity @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.GridSelectEntity();
            this.gv = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gv";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.EmptyDataText = "Nebyla nalezena žádná role.";
            this.@__BuildControl__control2(@__ctrl.Columns);
            return @__ctrl;
        }

        /// <summary>
        /// Fills ContentPlaceHolder1: the search panel inside a block div, then pSel and the grid
        /// inside the table-container div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"block\">\r\n\r\n    "));
            System.Web.UI.WebControls.Panel a;
            a = this.@__BuildControla();
            @__parser.AddParsedSubObject(a);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    <div id=\'table-container\'>\r\n        "));
            System.Web.UI.HtmlControls.HtmlGenericControl pSel;
            pSel = this.@__BuildControlpSel();
            @__parser.AddParsedSubObject(pSel);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Controls.GridSelectEntity gv;
            gv = this.@__BuildControlgv();
            @__parser.AddParsedSubObject(gv);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    </div>\r\n"));
        }

        /// <summary>
        /// Settings are applied before InitializeCulture, and the two placeholder names must exist
        /// in SelectMaster.Master. Unlike the models page, the title here is not replaced from a
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.roleselect_aspx @__ctrl) {
            @__ctrl.Title = "Výběr role";
            @__ctrl.HelpPageUrl = "RoleSelect";
            @__ctrl.MasterPageFile = "~/SelectMaster.Master";
            @__ctrl.Theme = "Theme_Black";
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// The resource pointer is set after the base class initialises and before the tree is
        /// built; the dependency list is attached last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(ASP.roleselect_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.roleselect_aspx.@__fileDependencies);
        }

        /// <summary>
        /// Returns a constant, so every instance reports the same type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 878414180;
        }

        /// <summary>
        /// Request handling passes straight to the base page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
