/*
 * Defines the handler class for the content page list. It builds the page's control tree in code:
 * a toolbar with a new-item button and a grid reload button, a panel control, and a sortable grid
 * bound to a business-layer object data source that lists, sorts and deletes content pages.
 * FrameworkInitialize runs first and calls the tree builder. The builder sets the master page and
 * theme, then registers three content templates keyed by placeholder IDs in Site.Master. Each
 * template builds its controls only when the master instantiates it. Visible texts are set as
 * literals and then replaced by values from the page's local resources.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    using System.Net.Mail;
    
    
    /// <summary>
    /// Implementing IRequiresSessionState makes the runtime give each request read/write access to
    /// session state before the page runs.
    /// </summary>
    public class contentpages_aspx : global::Com.SelveDex.ContentPages, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by all instances in the application domain, so the dependency list is
        /// built only on the first construction.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped dependency list created on first construction; FrameworkInitialize
        /// attaches it to every instance afterwards.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public contentpages_aspx() {
            this.AppRelativeVirtualPath = "~/ContentPages.aspx";
            // The dependency list is the same for every request, so it is computed once and
            // reused; later constructions skip this block.
            if ((global::ASP.contentpages_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[3];
                dependencies[0] = "~/ContentPages.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // The three paths are the page markup, a user control it includes and its master
                // page; editing any of them invalidates the cached page.
                global::ASP.contentpages_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.contentpages_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile, so only the base profile members are
        /// reachable through this property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Strongly typed access to the running application object; the cast assumes the
        /// application class is global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        #pragma warning disable 1591

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton2() {
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton2";
            @__ctrl.NavigateUrl = "ContentPageDetail.aspx";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__BuildControlReloadGridButton1() {
            global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton();
            this.ReloadGridButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ReloadGridButton1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl1 = this.@__BuildControlnewButton2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl2 = this.@__BuildControlReloadGridButton1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnContentPage @__BuildControldnContentPage() {
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPage();
            this.dnContentPage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnContentPage";
            @__ctrl.ShowSeznam = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl1 = this.@__BuildControldnContentPage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control5() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                    <table><tr><td>\r\n                        <a href=\"ContentPageDetail.aspx?Id=");
            @__ctrl.SetStaticString(1, "\">");
            @__ctrl.SetStaticString(2, "</a></td><td style=\"width:20px\">&nbsp;<a href=\"javascript: return false;\" class=\"nsp\">" +
                    "<img src=\"Images/ar.png\" class=\"MCB\" id=\'");
            @__ctrl.SetStaticString(3, "\' alt=\"\" /></a>\r\n                    </td></tr></table>\r\n                ");
            // Data binding values are filled per row when the grid binds, through this handler;
            // without it the three bound slots stay empty.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control5);
            return @__ctrl;
        }

        /// <summary>
        /// Eval reads "Id" from the current row's data item. All three slots get the same value,
        /// converted with the current culture, so a number formats by the user's locale settings in
        /// the URL, the text and the image id alike.
        /// </summary>
        public void @__DataBind__control5(object sender, System.EventArgs e) {
                System.Web.UI.DataBoundLiteralControl @__ctrl;
                @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
                System.Web.UI.IDataItemContainer Container;
                Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
                @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture));
                @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture));
                @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control5();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control3() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // The builder is invoked once per row, creating a fresh literal each time.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4), null);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.HeaderText = "Id";
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(60);
            @__ctrl.SortExpression = "Id";
            @__ctrl.ItemStyle.CssClass = "id";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageField @__BuildControl__control6() {
            global::System.Web.UI.WebControls.ImageField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageField();
            @__ctrl.HeaderText = "Ikona";
            @__ctrl.DataImageUrlField = "ImageUrl";
            @__ctrl.DataAlternateTextFormatString = "~/{0}";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(30);
            // Overrides the literal header set above with the localized resource value; the same
            // pattern repeats for the other headers.
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfIcon.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control7() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ModelDisplayText";
            @__ctrl.HeaderText = "Model";
            @__ctrl.SortExpression = "ModelDisplayText";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfModel.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control8() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Code";
            @__ctrl.HeaderText = "Kód";
            @__ctrl.SortExpression = "Code";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfCode.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control9() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Title";
            @__ctrl.HeaderText = "Název";
            @__ctrl.SortExpression = "Title_Sort";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfTitle.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField @__BuildControl__control10() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            @__ctrl.DeleteText = "Smazat";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.ShowDeleteButton = true;
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("dfDelete.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ImageField @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.CommandField @__ctrl6 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl6);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData() {
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            // Links to the data source by ID, not by reference. The data source is built after the
            // grid, and the grid resolves the ID when it binds.
            @__ctrl.DataSourceID = "odsData";
            @__ctrl.AllowSorting = true;
            // Row keys come from Id; the delete command passes this key to the data source's
            // delete parameters.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.EmptyDataText = "Nebyla nalezena žádná stránka.";
            @__ctrl.DeleteColumnIndex = 999;
            // Index 0 is the Id template column according to the order in the columns builder.
            @__ctrl.SelectColumnIndex = 0;
            // With view state off the grid does not restore its rows on postback, so it must
            // rebind from the data source on every request.
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control2(@__ctrl.Columns);
            @__ctrl.EmptyDataText = System.Convert.ToString(base.GetLocalResourceObject("gvData.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control12() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__BuildControlodsData() {
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            // Assembly-qualified names are resolved at run time, so these strings must match the
            // referenced assembly's identity exactly or type loading fails.
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.ContentPageBL, Com.SelveDex.Common, Version=1.4" +
                ".1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.ContentPageFilter, Com.SelveDex.Common, Version" +
                "=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.DeleteMethod = "Delete";
            @__ctrl.IsFiltered = false;
            @__ctrl.OnlyActive = true;
            @__ctrl.SelectCountMethod = "GetByFilterCount";
            @__ctrl.SelectMethod = "GetByFilter";
            @__ctrl.SortParameterName = "sort";
            this.@__BuildControl__control11(@__ctrl.DeleteParameters);
            // Removing the handler before adding it keeps exactly one subscription even if this
            // builder runs more than once on the same instance.
            @__ctrl.AfterCreateFilter -= new Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            @__ctrl.AfterCreateFilter += new Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl1 = this.@__BuildControlgvData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl2 = this.@__BuildControlodsData();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The script is emitted after the grid markup, so when the browser runs
            // CMContentPages() the grid's elements are already in the document.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<script type=\"text/javascript\">\r\n    CMContentPages();\r\n</script>\r\n\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.contentpages_aspx @__ctrl) {
            @__ctrl.Title = "Seznam stránek";
            @__ctrl.HelpPageUrl = "ContentPages";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // Sets the culture before any resource lookup below, so localized texts follow the
            // request's culture.
            this.InitializeCulture();
            // Template keys must match ContentPlaceHolder IDs in Site.Master; a key that has no
            // matching placeholder makes the page fail when the master is applied.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent5)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            // Replaces the literal title with the localized one last, so the resource value wins
            // over the one assigned at the top.
            @__ctrl.Title = System.Convert.ToString(base.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.contentpages_aspx.@__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1286415047;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        #pragma warning restore 1591
    }
}
