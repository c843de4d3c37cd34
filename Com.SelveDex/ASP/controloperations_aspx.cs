/*
 * Builds the control-operations list page: a toolbar of navigation buttons, a set of Dn controls,
 * and a sortable grid backed by an entity data source with a delete action. The constructor
 * records the page's file dependencies once for the whole class. FrameworkInitialize then calls
 * __BuildControlTree, which picks the master page and theme and sets up culture. It registers
 * three content templates, and their builders create the toolbar, the Dn controls, and the grid
 * with its data source. The grid and data source meet only through the ID string "odsData", and
 * deleting a row goes through the Id data key and the Int32 "Id" delete parameter.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;

    
    /// <summary>
    /// Extends the page class that holds the handlers wired below, gvData_RowDeleting and
    /// odsData_AfterCreateFilter. IRequiresSessionState makes ASP.NET load read/write session state
    /// before the request reaches the page.
    /// </summary>
    public class controloperations_aspx : Com.SelveDex.ControlOperations, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; once set, later
        /// instances skip rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped list of the three files that FrameworkInitialize attaches to each instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controloperations_aspx() {
            // The app-relative path of the page's own markup; it is also the first entry of the
            // dependency list below.
            this.AppRelativeVirtualPath = "~/ControlOperations.aspx";
            // Only the first instance builds the dependency object; each later constructor sees
            // true and reuses the stored value.
            if ((ASP.controloperations_aspx.@__initialized == false)) {
                // Any change to the page markup, the ScriptsAndStyles user control or the master
                // page is tracked through this list.
                ASP.controloperations_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/ControlOperations.aspx",
                        "~/Controls/ScriptsAndStyles.ascx",
                        "~/Site.Master"});
                ASP.controloperations_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile, so derived code gets typed profile access
        /// without casting each time.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the application instance to the global_asax type, giving typed access to members
        /// declared in the application class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            // The field is assigned before the properties are set, so page code can reach the
            // button through backToListButton once the template runs.
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            // Links back to the class-definition list page.
            @__ctrl.NavigateUrl = "ClassDefs.aspx";
            // This literal default is replaced at once by the local resource on the next line.
            @__ctrl.Text = "Na seznam tříd";
            // The visible text comes from the page's local resources under key
            // backToListButton.Text, converted with the current UI culture, so translations
            // override the literal.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("backToListButton.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton2() {
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton2";
            // Opens the detail page with no Id query value, which the grid's Id link passes for an
            // existing row; the detail page can tell new from edit by this difference.
            @__ctrl.NavigateUrl = "ControlOperationDetail.aspx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__BuildControlReloadGridButton1() {
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ReloadGridButton();
            // The reload button has only an ID here; any behaviour it has comes from its own
            // class.
            this.ReloadGridButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ReloadGridButton1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlnewButton2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlReloadGridButton1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The Dn builders differ only in type and in which Show flags they set. dnModel sets all
        /// three, dnClassDef, dnQuery and dnContentPage set ShowSeznam and ShowDetail, and
        /// dnControlOperation sets only ShowSeznam.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Controls.Dns.DnModel @__BuildControldnModel() {
            Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnModel();
            // Stored in the dnModel field so that the page's own code can use it after the
            // template is instantiated.
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            @__ctrl.ShowDetailNew = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Controls.Dns.DnContentPage @__BuildControldnContentPage() {
            Com.SelveDex.Controls.Dns.DnContentPage @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnContentPage();
            this.dnContentPage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnContentPage";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Controls.Dns.DnControlOperation @__BuildControldnControlOperation() {
            Com.SelveDex.Controls.Dns.DnControlOperation @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnControlOperation();
            this.dnControlOperation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnControlOperation";
            @__ctrl.ShowSeznam = true;
            // Unlike the other Dn controls, ShowDetail is left at its default here.
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnModel @__ctrl1;
            @__ctrl1 = this.@__BuildControldnModel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnClassDef @__ctrl2;
            @__ctrl2 = this.@__BuildControldnClassDef();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnQuery @__ctrl3;
            @__ctrl3 = this.@__BuildControldnQuery();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnContentPage @__ctrl4;
            @__ctrl4 = this.@__BuildControldnContentPage();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnControlOperation @__ctrl5;
            @__ctrl5 = this.@__BuildControldnControlOperation();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLinkField @__BuildControl__control3() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "Id"};
            @__ctrl.DataNavigateUrlFormatString = "ControlOperationDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "Id";
            @__ctrl.HeaderText = "Id";
            @__ctrl.SortExpression = "Id";
            // Fixed 40-pixel width keeps the Id column narrow.
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageField @__BuildControl__control4() {
            System.Web.UI.WebControls.ImageField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageField();
            @__ctrl.HeaderText = "Ikona";
            @__ctrl.DataImageUrlField = "ImageUrl";
            @__ctrl.DataAlternateTextFormatString = "~/{0}";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            // The literal header is replaced by the resource value under dfIkona.HeaderText.
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfIkona.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            // Code column; sorting on it passes "Code" as the sort expression to the data source's
            // sort parameter.
            @__ctrl.DataField = "Code";
            @__ctrl.HeaderText = "Kód";
            @__ctrl.SortExpression = "Code";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfCode.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control6() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Name";
            @__ctrl.HeaderText = "Název";
            // The column shows Name but sorts by "Name_Sort", so clicking the header sends
            // Name_Sort, not Name, to the select method.
            @__ctrl.SortExpression = "Name_Sort";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Controls.BoolBoundField @__BuildControl__control7() {
            Com.SelveDex.Controls.BoolBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.BoolBoundField();
            @__ctrl.DataField = "Enabled";
            @__ctrl.HeaderText = "Povoleno";
            @__ctrl.SortExpression = "Enabled";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfEnabled.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control8() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            @__ctrl.DeleteText = "Smazat";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ShowDeleteButton = true;
            this.@__BuildControl__control9(@__ctrl.ItemStyle);
            // The resource value under dfDelete.DeleteText replaces the literal delete text.
            @__ctrl.DeleteText = System.Convert.ToString(base.GetLocalResourceObject("dfDelete.DeleteText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.HyperLinkField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ImageField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
            Com.SelveDex.Controls.BoolBoundField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.CommandField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl6);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData() {
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            // Assigned to the gvData field before configuration so handlers in the base page can
            // refer to it.
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the stylesheet skin of the page theme (Theme_Black) to the grid.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            // Binds to the data source by ID only; the data source is built later in the same
            // content template, and ASP.NET resolves the ID when the grid binds.
            @__ctrl.DataSourceID = "odsData";
            @__ctrl.AllowSorting = true;
            // Id is the data key, so each row's Id is available to the delete call and matches the
            // single Id delete parameter on odsData.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.EmptyDataText = "Nebylo nalezeno žádné tlačítko.";
            // DeleteColumnIndex and SelectColumnIndex are properties of GridViewFce; their effect
            // depends on that class.
            @__ctrl.DeleteColumnIndex = 999;
            @__ctrl.SelectColumnIndex = 0;
            // With view state off, the grid does not restore its rows from view state on postback
            // and is bound from odsData again each request.
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control2(@__ctrl.Columns);
            // The empty-data message shown when the select returns no rows comes from the local
            // resource gvData.EmptyDataText.
            @__ctrl.EmptyDataText = System.Convert.ToString(base.GetLocalResourceObject("gvData.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it means gvData_RowDeleting is subscribed exactly
            // once, even if this builder runs again on the same page instance.
            @__ctrl.RowDeleting -= new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvData_RowDeleting);
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvData_RowDeleting);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control11() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.EntityObjectDataSource @__BuildControlodsData() {
            Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            // The data source creates this business-layer type by its assembly-qualified name and
            // calls the named methods on it; renaming those methods breaks the page at run time,
            // not at build time.
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.ControlOperationBL, Com.SelveDex.Common, " +
                "Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.DeleteMethod = "Delete";
            // Filter object type that the data source creates and then passes to
            // odsData_AfterCreateFilter so the page can adjust it.
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.ControlOperationFilter, Com.SelveDex.Com" +
                "mon, Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            // IsFiltered and OnlyActive are options of EntityObjectDataSource; their meaning
            // depends on that class.
            @__ctrl.IsFiltered = false;
            @__ctrl.OnlyActive = true;
            // GetByFilterCount is the method the data source calls for the total row count, and
            // GetByFilter returns the rows.
            @__ctrl.SelectCountMethod = "GetByFilterCount";
            @__ctrl.SelectMethod = "GetByFilter";
            // The grid's sort expression, such as Code or Name_Sort, is passed to the select
            // method in the parameter named "sort".
            @__ctrl.SortParameterName = "sort";
            this.@__BuildControl__control10(@__ctrl.DeleteParameters);
            // The same remove-then-add pattern as the grid keeps a single subscription to
            // AfterCreateFilter.
            @__ctrl.AfterCreateFilter -= new Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            @__ctrl.AfterCreateFilter += new Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl1;
            @__ctrl1 = this.@__BuildControlgvData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl2;
            @__ctrl2 = this.@__BuildControlodsData();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.controloperations_aspx @__ctrl) {
            // Default title, replaced at the end of this method by the localized resource value.
            @__ctrl.Title = "Seznam tlačítek";
            // HelpPageUrl belongs to the base page; it is set to the key ControlOperations.
            this.HelpPageUrl = "ControlOperations";
            // Master page and theme are set here, during FrameworkInitialize, because ASP.NET
            // accepts them only before PreInit ends.
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // Culture is set up before the resource lookups that follow, so the page title and the
            // later template builders use the request's culture.
            this.InitializeCulture();
            // Each key must match a ContentPlaceHolder ID in Site.Master; the builders run only
            // when the master page instantiates the templates.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent3));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace between the Content blocks in the markup is kept as literal controls on
            // the page itself.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The final title is the local resource under pageTitle.Title, which overrides the
            // literal set above.
            @__ctrl.Title = System.Convert.ToString(base.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.controloperations_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1897827284;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
