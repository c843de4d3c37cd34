/*
 * Builds a user-used list page on top of the Com.SelveDex.UserUseds code-behind and fills the
 * master page's four content placeholders: a toolbar, the DnModel and DnUserUsed controls, a model
 * drop-down, and a grid with its data source. FrameworkInitialize calls __BuildControlTree, which
 * sets page-level settings and registers one template builder per placeholder; the master page
 * runs those builders later to create the controls. Each builder stores its control in a field of
 * the base class and wires events to handlers defined there. Static state, the file-dependency
 * list, is computed once by the first constructor and read by every instance's
 * FrameworkInitialize.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Security;
    
    
    /// <summary>
    /// Page class for "~/UserUseds.aspx". It builds the control tree declared in the markup on top
    /// of the Com.SelveDex.UserUseds code-behind. It implements IRequiresSessionState, so every
    /// request to this page gets read/write session access.
    /// </summary>
    public class useruseds_aspx : Com.SelveDex.UserUseds, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of the page; the first constructor sets it to true after filling
        /// __fileDependencies, so later instances skip that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list produced in the constructor. FrameworkInitialize
        /// passes it to AddWrappedFileDependencies, so it must be set before any instance
        /// initializes.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public useruseds_aspx() {
            string[] dependencies;
            // Set on every instance, outside the static check, because each page object needs its
            // own virtual path.
            this.AppRelativeVirtualPath = "~/UserUseds.aspx";
            if ((ASP.useruseds_aspx.__initialized == false)) {
                // The page markup, the ScriptsAndStyles user control and the master page are
                // registered as the page's file dependencies; a new file the page relies on has to
                // be added here and the array size raised with it.
                dependencies = new string[3];
                dependencies[0] = "~/UserUseds.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                ASP.useruseds_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.useruseds_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast: if the configured profile object is not a DefaultProfile, reading this
        /// property throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same direct-cast rule as Profile: the running application instance must be a global_asax
        /// or the cast throws.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Assigns the new button to the newButton2 field before returning, so the code-behind can
        /// reach it. NavigateUrl is relative, so the button opens UserUsedDetail.aspx next to this
        /// page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.NewButton __BuildControlnewButton2() {
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton2";
            @__ctrl.NavigateUrl = "UserUsedDetail.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the reload button, stores it in the relo field and sets nothing else; its
        /// behaviour comes entirely from the ReloadGridButton type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.ReloadGridButton __BuildControlrelo() {
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ReloadGridButton();
            this.relo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "relo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the master page instantiates the cpTb placeholder. The order of
        /// AddParsedSubObject calls sets render order: new button first, then reload button, with
        /// the literals keeping the markup's whitespace between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl1 = this.__BuildControlnewButton2();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl2 = this.__BuildControlrelo();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// With ShowSeznam and ShowDetail true and ShowDetailNew false; the meaning of these flags
        /// lives in DnModel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnModel __BuildControldnModel() {
            Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            @__ctrl.ShowDetailNew = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as dnModel, but with ShowDetail turned off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnUserUsed __BuildControldnUserUsed() {
            Com.SelveDex.Controls.Dns.DnUserUsed @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnUserUsed();
            this.dnUserUsed = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnUserUsed";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpDn placeholder with dnModel followed by dnUserUsed, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnModel @__ctrl1 = this.__BuildControldnModel();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnUserUsed @__ctrl2 = this.__BuildControldnUserUsed();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Text is written twice: the markup value is overwritten by the local resource showUU.Text
        /// in the current culture, so visible text changes belong in the resource files, not here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Zobrazit použití pro model:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("showUU.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// AutoPostBack makes a change of selection post the form at once and raise
        /// SelectedIndexChanged on the server, handled by ModelId_SelectedIndexChanged in the base
        /// class. NullText, the empty-choice label, is likewise replaced by a resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlModelId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ModelId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ModelId";
            @__ctrl.NullText = "--- Vyberte model ---";
            @__ctrl.AutoPostBack = true;
            @__ctrl.NullText = System.Convert.ToString(this.GetLocalResourceObject("ModelId.NullText"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it leaves exactly one subscription, so the
            // handler does not run twice per change.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ModelId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ModelId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpF placeholder. The surrounding HTML table is split into literals around the
        /// label and drop-down, so tags opened in one literal close in a later one and must stay
        /// balanced when edited.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<div class=\"block\">\r\n        <table style=\"width: 400px\">\r\n            <tr>\r\n                <td style=\"width: 200px\">"));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlLocalize1();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.__BuildControlModelId();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n\t</div>\r\n"));
        }
        
        /// <summary>
        /// Id column: both the link target and the text come from Id, so a row with Id 42 shows 42
        /// and links to UserUsedDetail.aspx?Id=42. The column is fixed at 40 pixels and sorts by
        /// Id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control3() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "Id"};
            @__ctrl.DataNavigateUrlFormatString = "UserUsedDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "Id";
            @__ctrl.HeaderText = "Id";
            @__ctrl.SortExpression = "Id";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// The link uses ClassDefId while the text and sort use ClassDefName; for example
        /// ClassDefId 7 with name Foo shows Foo linking to ClassDefDetail.aspx?Id=7. The header
        /// text is replaced by a resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control4() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "ClassDefId"};
            @__ctrl.DataNavigateUrlFormatString = "ClassDefDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "ClassDefName";
            @__ctrl.HeaderText = "Třída";
            @__ctrl.SortExpression = "ClassDefName";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfClassDefName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same split as the class column: ColumnClassDefId builds the link to
        /// ColumnClassDefDetail.aspx and ColumnClassDefName supplies the text and the sort key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control5() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "ColumnClassDefId"};
            @__ctrl.DataNavigateUrlFormatString = "ColumnClassDefDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "ColumnClassDefName";
            @__ctrl.HeaderText = "Sloupec";
            @__ctrl.SortExpression = "ColumnClassDefName";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfColumnClassDefName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows ContactPerson through PersonBoundField, which decides how the value is rendered;
        /// sorting passes ContactPerson as the sort expression.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.PersonBoundField __BuildControl__control6() {
            Com.SelveDex.Common.Controls.PersonBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.PersonBoundField();
            @__ctrl.DataField = "ContactPerson";
            @__ctrl.HeaderText = "Kontaktní osoba";
            @__ctrl.SortExpression = "ContactPerson";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfContactPerson.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders a centred 20-pixel image delete button using ~/Images/del.png. Clicking it makes
        /// the grid raise RowDeleting, which gvData_RowDeleting handles. With an image button,
        /// DeleteText, taken from the resource, becomes the image's alternate text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control7() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            @__ctrl.DeleteText = "Smazat";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ShowDeleteButton = true;
            @__ctrl.DeleteText = System.Convert.ToString(this.GetLocalResourceObject("dfDelete.DeleteText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five columns in a fixed order; column indexes on the grid, such as
        /// SelectColumnIndex 0 for the Id link column, count from this order, so reordering shifts
        /// what those indexes point at.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.HyperLinkField @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.HyperLinkField @__ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.HyperLinkField @__ctrl3 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl3);
            Com.SelveDex.Common.Controls.PersonBoundField @__ctrl4 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.CommandField @__ctrl5 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin runs before the other properties, so the values set below override
        /// the theme skin. DataSourceID ties the grid to the odsData control by ID, and
        /// DataKeyNames makes each row's Id available to the delete handler. With view state off,
        /// the grid keeps no rows between postbacks and is bound from the data source again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvData() {
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            @__ctrl.DataSourceID = "odsData";
            @__ctrl.AllowSorting = true;
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.EmptyDataText = "Nebylo nalezeno žádné použití uživatele.";
            @__ctrl.DeleteColumnIndex = 999;
            @__ctrl.SelectColumnIndex = 0;
            @__ctrl.EnableViewState = false;
            // Columns are added before EmptyDataText gets its resource value and before the delete
            // handler is wired; both run while the grid is built, before any data binding.
            this.__BuildControl__control2(@__ctrl.Columns);
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("gvData.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowDeleting -= new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvData_RowDeleting);
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvData_RowDeleting);
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects through the named methods on the business-layer type: GetByFilter returns rows,
        /// GetByFilterCount their count. The grid's sort expression, such as ClassDefName, reaches
        /// GetByFilter through the parameter named sort.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.EntityObjectDataSource __BuildControlodsData() {
            Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            // The type is resolved by its assembly-qualified name, including version and public
            // key token. A deployed Com.SelveDex.Common with a different version or key makes the
            // lookup fail at runtime.
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.UserUsedBL, Com.SelveDex.Common, " +
                "Version=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.UserUsedFilter, Com.SelveDex.Common, Version=1" +
                ".4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            // The filter object is typed by FilterTypeName; odsData_AfterCreateFilter in the
            // code-behind receives the AfterCreateFilter event after the filter is created.
            @__ctrl.IsFiltered = false;
            @__ctrl.SelectCountMethod = "GetByFilterCount";
            @__ctrl.SelectMethod = "GetByFilter";
            @__ctrl.SortParameterName = "sort";
            // Removed before it is added, so the filter handler is attached only once.
            @__ctrl.AfterCreateFilter -= new Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            @__ctrl.AfterCreateFilter += new Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpC placeholder with the grid and then its data source; both share a
        /// container, where the grid's DataSourceID of odsData resolves.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl1 = this.__BuildControlgvData();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl2 = this.__BuildControlodsData();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Order matters here: the master page and theme are set while the page initializes, and
        /// InitializeCulture runs before the title's resource lookup so that lookup uses the
        /// request's culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.useruseds_aspx __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            // A default title; it is overwritten by the pageTitle.Title resource at the end of
            // this method.
            __ctrl.Title = "Seznam použití uživatele";
            ((Com.SelveDex.PageBase)(__ctrl)).HelpPageUrl = "UserUseds";
            __ctrl.MasterPageFile = "~/Site.Master";
            __ctrl.Theme = "Theme_Black";
            this.InitializeCulture();
            // Each key must match a ContentPlaceHolder ID in Site.Master; the builders run only
            // when the master page creates those placeholders.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent4));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent2));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent6));
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Overrides the default title with the localized one, so this resource value is the
            // title that is shown.
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Calls the base first, then builds the control tree, then adds the dependencies that the
        /// constructor stored in the static field; the constructor always runs first, so the field
        /// is set by then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.useruseds_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant instead of a value computed at runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1195914074;
        }
        
        /// <summary>
        /// The IHttpHandler entry point; it adds nothing and passes the request to the base page's
        /// processing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
