/*
 * Builds the DataRowSelect page inside ~/SelectMaster.Master. The head content sets a base target
 * of _self. The main content holds a search panel (text box, image button wired to bSearch_Click,
 * DataFilterItem), a pSel div filled from the shared string resource, a hidden error div, and a
 * GridSelectEntity grid with a checkbox column and a name link column. As on the other pages, the
 * constructor fills static resource and dependency fields once per type, and FrameworkInitialize
 * uses them on every request before and after building the tree. The __ASP factory class that
 * follows has one private static method per page type, each returning a new instance made with
 * that page's parameterless constructor.
 */
namespace ASP {
    
    
    /// <summary>
    /// Page handler for DataRowSelect.aspx. It builds the control tree from markup, inherits
    /// behaviour from Com.SelveDex.DataRowSelect, and needs session state through
    /// IRequiresSessionState.
    /// </summary>
    public class datarowselect_aspx : Com.SelveDex.DataRowSelect, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first construction, so the resource read and dependency setup
        /// happen once for this type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read once; the pSel literal is cut from it, so it must be set through
        /// SetStringResourcePointer before pSel is built.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built once and added to every instance of the page.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public datarowselect_aspx() {
            string[] dependencies;
            // Set per instance, because each page object resolves its local resources from its own
            // virtual path.
            this.AppRelativeVirtualPath = "~/DataRowSelect.aspx";
            if ((ASP.datarowselect_aspx.@__initialized == false)) {
                ASP.datarowselect_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[3];
                dependencies[0] = "~/DataRowSelect.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                // The master page listed here is SelectMaster.Master, the same file that
                // MasterPageFile names in the tree builder.
                dependencies[2] = "~/SelectMaster.Master";
                ASP.datarowselect_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.datarowselect_aspx.@__initialized = true;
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
        /// Head content: the base element with target _self makes links and form posts on this page
        /// open in the same window or frame.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <base target=\"_self\" />\r\n"));
        }
        
        /// <summary>
        /// Search text box stored in tbText at 98 percent of its cell's width; only a skin, an ID
        /// and a width are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbText() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbText";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button stored in bSearch. Removing the handler before adding it leaves exactly one
        /// bSearch_Click subscription, so each click raises it once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbSearch() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.bSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bSearch";
            @__ctrl.ImageUrl = "~/Images/toolbar/search.png";
            @__ctrl.AlternateText = "Hledat";
            @__ctrl.AlternateText = System.Convert.ToString(this.GetLocalResourceObject("bSearch.AlternateText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.Web.UI.ImageClickEventHandler(this.bSearch_Click);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.bSearch_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataFilterItem stored in Filter; only its ID is set, with no skin and no
        /// TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DataFilterItem @__BuildControlFilter() {
            Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DataFilterItem();
            this.Filter = @__ctrl;
            @__ctrl.ID = "Filter";
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel "a" lays out the text box and search button on one row and the filter across both
        /// columns on the next. DefaultButton "bSearch" makes Enter inside the panel trigger the
        /// search, so it must match the ID set in the button's builder.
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
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltbText();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td style=\"width: 30px; text-align: center;\">\r\n                        "));
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.@__BuildControlbSearch();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td colspan=\"2\">\r\n                        "));
            Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl3 = this.@__BuildControlFilter();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpSel() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.pSel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "pSel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The div's only content is a literal taken from the shared string resource. This
            // depends on SetStringResourcePointer, which FrameworkInitialize calls before the tree
            // is built.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 635, false));
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other localized controls, this text has no literal default; it comes only
        /// from the lFilter.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControllFilter() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.lFilter = @__ctrl;
            @__ctrl.ID = "lFilter";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("lFilter.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Error div stored in dError. It starts hidden, and with view state off a Visible = true
        /// set in one request is not carried to the next postback, so code must show it again each
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldError() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.dError = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dError";
            @__ctrl.Visible = false;
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "error");
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControllFilter();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox column bound to the Selected field, with an empty header and a fixed width of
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
        /// Name column: the link text comes from DisplayName, and both Id and DisplayName are
        /// passed as navigate URL values. No format string is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField @__BuildControl__control4() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "Id",
                    "DisplayName"};
            @__ctrl.DataTextField = "DisplayName";
            @__ctrl.HeaderText = "Název";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfDisplayName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the checkbox column first and the name link second, so the Selected checkbox is
        /// column 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.CheckBoxField @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.HyperLinkField @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Grid stored in grid at full width. Its columns are added before the empty-data text is
        /// replaced by the grid.EmptyDataText resource, which is shown when the bound data has no
        /// rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.GridSelectEntity @__BuildControlgrid() {
            Com.SelveDex.Controls.GridSelectEntity @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.GridSelectEntity();
            this.grid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grid";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.EmptyDataText = "Nebyl nalezen žádný záznam.";
            this.@__BuildControl__control2(@__ctrl.Columns);
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("grid.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills ContentPlaceHolder1 in order: the search panel inside a block div, pSel, the error
        /// div, then the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"block\">\r\n        "));
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControla();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</div>\r\n\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlpSel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControldError();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.GridSelectEntity @__ctrl4 = this.@__BuildControlgrid();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets title, help page, master page and theme, calls InitializeCulture before any
        /// resource lookup, then registers the head and ContentPlaceHolder1 templates. These IDs
        /// must match placeholders in ~/SelectMaster.Master.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(datarowselect_aspx @__ctrl) {
            @__ctrl.Title = "Výběr";
            @__ctrl.HelpPageUrl = "DataRowSelect";
            @__ctrl.MasterPageFile = "~/SelectMaster.Master";
            @__ctrl.Theme = "Theme_Black";
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The literal title is overwritten last by the pageTitle.Title resource for the
            // current culture.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Sets the string resource pointer before building the tree, because pSel reads from it,
        /// and then adds the dependencies held in the static field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.datarowselect_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.datarowselect_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value that is the same for every instance of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -817565244;
        }
        
        /// <summary>
        /// Passes the context to the base page pipeline unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    ///Represents a holder for compile-time dynamically-generated types
    ///</summary>
    internal class FastObjectFactory_app_web_xczypijd {
        
        /// <summary>
        /// Private and empty, so the class cannot be created from outside; only its static methods
        /// are of use.
        /// </summary>
        private FastObjectFactory_app_web_xczypijd() {
        }
        
        /// <summary>
        /// Each Create_ method returns a new page as object, so every call runs that page's
        /// constructor, including its once-only static setup on first use.
        /// </summary>
        private static object Create_ASP_datafilters_aspx() {
            return new ASP.datafilters_aspx();
        }
        
        private static object Create_ASP_circlesourcedata_aspx() {
            return new ASP.circlesourcedata_aspx();
        }
        
        private static object Create_ASP_columnclassdefs_aspx() {
            return new ASP.columnclassdefs_aspx();
        }
        
        private static object Create_ASP_modelcheck_aspx() {
            return new ASP.modelcheck_aspx();
        }
        
        private static object Create_ASP_wfseqs_aspx() {
            return new ASP.wfseqs_aspx();
        }
        
        private static object Create_ASP_exportdata_aspx() {
            return new ASP.exportdata_aspx();
        }
        
        private static object Create_ASP_imports_aspx() {
            return new ASP.imports_aspx();
        }
        
        private static object Create_ASP_dictionarysourcedata_aspx() {
            return new ASP.dictionarysourcedata_aspx();
        }
        
        /// <summary>
        /// Returns a new datarowselect_aspx; the first such call fills that class's static resource
        /// and dependency fields.
        /// </summary>
        private static object Create_ASP_datarowselect_aspx() {
            return new ASP.datarowselect_aspx();
        }
        
        private static object Create_ASP_boxlinksourcedata_aspx() {
            return new ASP.boxlinksourcedata_aspx();
        }
        
        private static object Create_ASP_userusedreport_aspx() {
            return new ASP.userusedreport_aspx();
        }
        
        private static object Create_ASP_importimmediatelyrun_aspx() {
            return new ASP.importimmediatelyrun_aspx();
        }
        
        private static object Create_ASP_orgstructures_aspx() {
            return new ASP.orgstructures_aspx();
        }
        
        /// <summary>
        /// Returns a new automatictimeoperationrunemails_aspx, whose constructor sets up its three
        /// static fields on first use.
        /// </summary>
        private static object Create_ASP_automatictimeoperationrunemails_aspx() {
            return new ASP.automatictimeoperationrunemails_aspx();
        }
        
        private static object Create_ASP_workflowseqruninstance_aspx() {
            return new ASP.workflowseqruninstance_aspx();
        }
        
        private static object Create_ASP_contentpagedesign_aspx() {
            return new ASP.contentpagedesign_aspx();
        }
        
        private static object Create_ASP_reportsourcedata_aspx() {
            return new ASP.reportsourcedata_aspx();
        }
        
        private static object Create_ASP_getimportfile_aspx() {
            return new ASP.getimportfile_aspx();
        }
        
        private static object Create_ASP_ratingsourcedata_aspx() {
            return new ASP.ratingsourcedata_aspx();
        }
        
        private static object Create_ASP_classdefmdrelationdetail_aspx() {
            return new ASP.classdefmdrelationdetail_aspx();
        }
    }
}
