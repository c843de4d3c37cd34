/*
 * Builds the import-run history page on top of the ImportRuns base class, which it extends. The
 * constructor records the page's virtual path and, for the first instance only, the files the page
 * depends on. FrameworkInitialize then calls __BuildControlTree, which sets the title, master page
 * and theme and registers three content templates for the cpTb, cpDn and cpC placeholders. The cpC
 * template creates a paging GridViewFce bound by ID to an EntityObjectDataSource that calls
 * ImportBL's filter methods. The other two templates supply a back button and a navigation strip.
 * Many captions are first set to a literal and then overwritten by a local resource lookup, so the
 * resource value is the one that remains.
 */
namespace ASP {
    
    
    /// <summary>
    /// importruns_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class importruns_aspx : global::Com.SelveDex.ImportRuns, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of the page; it stays false until the first
        /// constructor has stored the dependency list, and later instances then skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor and reused by
        /// FrameworkInitialize for every instance through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// AppRelativeVirtualPath
        /// </summary>
        public importruns_aspx() {
            // Set on every instance, not only the first, because each page object needs its own
            // path.
            this.AppRelativeVirtualPath = "~/ImportRuns.aspx";
            // Only the first instance reaches this block; later ones reuse the static list built
            // here.
            if ((global::ASP.importruns_aspx.@__initialized == false)) {
                string[] dependencies;
                // The array length must match the three entries filled below: the page itself, the
                // user control it uses and its master page.
                dependencies = new string[3];
                dependencies[0] = "~/ImportRuns.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // GetWrappedFileDependencies turns the plain path array into the object that
                // AddWrappedFileDependencies expects later.
                global::ASP.importruns_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set after __fileDependencies is assigned, so an instance that sees true also
                // finds the list in place.
                global::ASP.importruns_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profil hodnot specifických pro zadaný požadavek.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the request's profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                // Casts the running application object to global_asax; an application of another
                // type would make the cast throw.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControlbackButton
        /// </summary>
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackButton() {
            // Creates the toolbar button shown in the cpTb placeholder.
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            // Stores the button in the page's backButton field so code in the base class can reach
            // it.
            this.backButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The ID is also the prefix of the resource key used below, backButton.AlternateText.
            @__ctrl.ID = "backButton";
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).NavigateUrl = "Models.aspx";
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).AlternateText = "Zp\u011Bt na import";
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).AlternateText = global::System.Convert.ToString(this.GetLocalResourceObject("backButton.AlternateText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The literal AlternateText above is replaced by the resource text, so editing the
            // literal alone changes nothing.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlContent4
        /// </summary>
        private void __BuildControlContent4(System.Web.UI.Control @__ctrl) {
            // Children are added through IParserAccessor in markup order, so the button sits
            // between the two whitespace literals.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // Building the button here also assigns this.backButton as a side effect.
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.__BuildControlbackButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// __BuildControldnImport
        /// </summary>
        private global::Com.SelveDex.Controls.Dns.DnImport __BuildControldnImport() {
            // Creates the dnImport control for the cpDn strip and assigns it to the page field
            // before returning it.
            global::Com.SelveDex.Controls.Dns.DnImport @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnImport();
            this.dnImport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnImport";
            // ShowSeznam and ShowDetail are both turned on; their effect lives in the DnImport
            // control.
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2
        /// </summary>
        private System.Web.UI.WebControls.Localize __BuildControl__control2() {
            // The link text is a Localize control with no ID and no page field, reachable only as
            // the anchor's child.
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            @__ctrl.Text = "Historie spuštění importu";
            // The resource key dnImportRun.Text overwrites the literal text set on the line
            // before.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("dnImportRun.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldnImportRun
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnImportRun() {
            // Builds the anchor that links the strip back to this same page.
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnImportRun = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "ImportRuns.aspx";
            @__ctrl.ID = "dnImportRun";
            // The Localize child is created after the anchor's own properties are set and is then
            // added as its only parsed child.
            System.Web.UI.WebControls.Localize @__ctrl2 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlContent2
        /// </summary>
        private void __BuildControlContent2(System.Web.UI.Control @__ctrl) {
            // Lays out the cpDn strip: dnImport, a literal containing a ">" separator, then the
            // link to this page.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnImport @__ctrl1 = this.__BuildControldnImport();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.__BuildControldnImportRun();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// __BuildControl__control4
        /// </summary>
        private System.Web.UI.WebControls.BoundField __BuildControl__control4() {
            // First grid column: the run's Id, sortable, with its cells fixed at 40 pixels wide.
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Id";
            @__ctrl.HeaderText = "Id";
            @__ctrl.SortExpression = "Id";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5
        /// </summary>
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control5() {
            // Links each file name to GetImportFile.aspx; for a row whose Id is 15 the URL becomes
            // GetImportFile.aspx?Id=15 and the link text is that row's FileName.
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            // Cells get the CSS class nsp, defined in the theme's style sheets.
            @__ctrl.ItemStyle.CssClass = "nsp";
            string[] s_3 = new string[1];
            s_3[0] = "Id";
            @__ctrl.DataNavigateUrlFields = s_3;
            @__ctrl.DataNavigateUrlFormatString = "GetImportFile.aspx?Id={0}";
            @__ctrl.DataTextField = "FileName";
            @__ctrl.HeaderText = "Název souboru";
            @__ctrl.SortExpression = "FileName";
            // The resource key dfFileName.HeaderText replaces the literal header text set a few
            // lines above.
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfFileName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6
        /// </summary>
        private System.Web.UI.WebControls.BoundField __BuildControl__control6() {
            // Start time column, shown as two-digit day and month, four-digit year with dots, then
            // 24-hour time with seconds.
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "DateTimeStart";
            @__ctrl.HeaderText = "Start importu";
            @__ctrl.SortExpression = "DateTimeStart";
            @__ctrl.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfDateTimeStart.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control7
        /// </summary>
        private System.Web.UI.WebControls.BoundField __BuildControl__control7() {
            // End time column, using the same date format and sort behaviour as the start column.
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "DateTimeEnd";
            @__ctrl.HeaderText = "Konec importu";
            @__ctrl.SortExpression = "DateTimeEnd";
            @__ctrl.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfDateTimeEnd.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control8
        /// </summary>
        private global::Com.SelveDex.Common.Controls.PersonBoundField __BuildControl__control8() {
            // Person column using PersonBoundField; DataField, HeaderText and SortExpression are
            // set through base-class casts.
            global::Com.SelveDex.Common.Controls.PersonBoundField @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.PersonBoundField();
            ((System.Web.UI.WebControls.BoundField)(@__ctrl)).DataField = "Person";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).HeaderText = "Spustil";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).SortExpression = "Person";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfPerson.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control9
        /// </summary>
        private global::Com.SelveDex.Controls.ResultStatusImportRunBoundField __BuildControl__control9() {
            // Result column rendered by ResultStatusImportRunBoundField from the ResultStatus
            // value.
            global::Com.SelveDex.Controls.ResultStatusImportRunBoundField @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.ResultStatusImportRunBoundField();
            ((System.Web.UI.WebControls.BoundField)(@__ctrl)).DataField = "ResultStatus";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).HeaderText = "Výsledek";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).SortExpression = "ResultStatus";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfResultStatus.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control10
        /// </summary>
        private System.Web.UI.WebControls.BoundField __BuildControl__control10() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "CountInfo";
            // With HtmlEncode off, any markup contained in CountInfo is written to the response as
            // is.
            @__ctrl.HtmlEncode = false;
            @__ctrl.HeaderText = "Počty importu";
            @__ctrl.SortExpression = "CountInfo";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfCountInfo.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control11
        /// </summary>
        private System.Web.UI.WebControls.BoundField __BuildControl__control11() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ProgressMessageBr";
            @__ctrl.HeaderText = "Průběh importu";
            @__ctrl.SortExpression = "ProgressMessageBr";
            // ProgressMessageBr is likewise written without HTML encoding, so markup in it is
            // emitted directly.
            @__ctrl.HtmlEncode = false;
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfProgressMessageBr.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3
        /// </summary>
        private void __BuildControl__control3(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            // The eight columns are appended in this order, which is their left-to-right order in
            // the grid.
            System.Web.UI.WebControls.BoundField @__ctrl1 = this.__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.HyperLinkField @__ctrl2 = this.__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.__BuildControl__control6();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl4);
            global::Com.SelveDex.Common.Controls.PersonBoundField @__ctrl5 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl5);
            global::Com.SelveDex.Controls.ResultStatusImportRunBoundField @__ctrl6 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8 = this.__BuildControl__control11();
            @__ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// __BuildControlgvData
        /// </summary>
        private global::Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvData() {
            // Creates the history grid and stores it in the gvData field.
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the stylesheet skin of the page's theme to the grid before its other
            // properties are set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gvData";
            // Binds by ID to odsData, which is added to the same content template right after the
            // grid.
            @__ctrl.DataSourceID = "odsData";
            string[] s_1 = new string[1];
            // Id is the data key of each row, matching the first column and the link's URL field.
            s_1[0] = "Id";
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).DataKeyNames = s_1;
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).EmptyDataText = "Import ještě nebyl spuštěn.";
            @__ctrl.DeleteColumnIndex = 0;
            @__ctrl.SelectColumnIndex = 0;
            // With view state off, the grid's rows are not stored in the page's view state.
            @__ctrl.EnableViewState = false;
            @__ctrl.AllowPaging = true;
            @__ctrl.ControlShowRowByPage = true;
            // Columns are built before the resource lookup and the event wiring that follow.
            this.__BuildControl__control3(@__ctrl.Columns);
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).EmptyDataText = global::System.Convert.ToString(this.GetLocalResourceObject("gvData.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvData_RowDataBound);
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvData_RowDataBound);
            // The handler is removed before it is added, so the grid holds exactly one
            // subscription of gvData_RowDataBound from this wiring.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlodsData
        /// </summary>
        private global::Com.SelveDex.Common.Controls.EntityObjectDataSource __BuildControlodsData() {
            // Creates the data source that feeds gvData and stores it in the odsData field.
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).TypeName = "Com.SelveDex.Common.BusinessLayers.ImportBL, Com.SelveDex.Common, Version" +
                "=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            ((global::Com.SelveDex.Common.Controls.EntityObjectDataSource)(@__ctrl)).FilterTypeName = "Com.SelveDex.Common.Entities.ImportRunFilter, Com.SelveDex.Common, Version=1" +
                ".4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            // IsFiltered is false and OnlyActive true; how these change the query is decided
            // inside EntityObjectDataSource.
            @__ctrl.IsFiltered = false;
            @__ctrl.OnlyActive = true;
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).SelectCountMethod = "GetImportRunsByFilterCount";
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).SelectMethod = "GetImportRunsByFilter";
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).SortParameterName = "sort";
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).MaximumRowsParameterName = "maximumRows";
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).StartRowIndexParameterName = "startRowIndex";
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).EnablePaging = true;
            // The CreateFilter handler is removed and added again, leaving a single subscription
            // of odsData_CreateFilter.
            @__ctrl.CreateFilter -= new global::Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.odsData_CreateFilter);
            @__ctrl.CreateFilter += new global::Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.odsData_CreateFilter);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlContent5
        /// </summary>
        private void __BuildControlContent5(System.Web.UI.Control @__ctrl) {
            // The grid and its data source go into the same container, so DataSourceID "odsData"
            // can find the source control.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl1 = this.__BuildControlgvData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl2 = this.__BuildControlodsData();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// __BuildControlTree
        /// </summary>
        private void __BuildControlTree(global::ASP.importruns_aspx @__ctrl) {
            // This literal title is overwritten at the end of the method by the pageTitle.Title
            // resource.
            @__ctrl.Title = "Historie spuštění importu";
            ((global::Com.SelveDex.PageBase)(@__ctrl)).HelpPageUrl = "ImportRuns";
            @__ctrl.MasterPageFile = "~/Site.Master";
            // MasterPageFile and Theme are set during FrameworkInitialize, early enough for the
            // page to apply them during PreInit.
            @__ctrl.Theme = "Theme_Black";
            // Runs before the template builders are registered and before the title resource
            // lookup below.
            this.InitializeCulture();
            // Each name must match a content placeholder ID in Site.Master; the builders run
            // later, when the master page instantiates its placeholders.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent4));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent2));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent5));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These three newline literals are the whitespace between the page's content blocks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// The base class initializes first, then the control tree is built, then the shared
        /// dependency list is attached.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Reads the static list set up by the first constructor, so it relies on that
            // constructor having run.
            this.AddWrappedFileDependencies(global::ASP.importruns_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed hash code for this page type instead of computing one.
        /// </summary>
        public override int GetTypeHashCode() {
            return -279340770;
        }
        
        /// <summary>
        /// Hands request processing to the base page unchanged.
        /// </summary>
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
