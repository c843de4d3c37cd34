/*
 * Builds the control tree of the models list page on top of the Com.SelveDex.Models base class,
 * which supplies the fields these builders fill and the odsData_AfterCreateFilter handler.
 * FrameworkInitialize calls __BuildControlTree, which sets page settings and registers three
 * content templates for the master page's cpTb, cpDn and cpC placeholders. The cpC template
 * creates a sortable grid bound by ID to an EntityObjectDataSource that reads, counts and deletes
 * models through ModelBL. Several texts are first set to a literal and then replaced from local
 * resources. The file dependency list is built once per process and held in static fields.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// models_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class models_aspx : Com.SelveDex.Models, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        #line hidden
        /// <summary>
        /// __initialized flag.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static bool @__initialized;

        /// <summary>
        /// __fileDependencies object.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static object @__fileDependencies;

        /// <summary>
        /// Every instance sets its own virtual path, but only the first one, while __initialized is
        /// still false, builds the static dependency list; later instances reuse it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public models_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Models.aspx";
            if ((ASP.models_aspx.@__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/Models.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // The page itself, its control file and its master page are listed, so a change to
                // any of the three makes the page stale.
                ASP.models_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.models_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the current context's profile to DefaultProfile for use by page code.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed access to the running application object, cast to ASP.global_asax.
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Stores the button in the newButton2 field so page code can reach it; its link has no
        /// query string, unlike the grid rows, which add ?Id= to the same ModelDetail.aspx page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton2() {
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton2";
            @__ctrl.NavigateUrl = "ModelDetail.aspx";
            return @__ctrl;
        }

        /// <summary>
        /// Also stores the reload button in its field before returning it to the content builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__BuildControlReloadGridButton1() {
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ReloadGridButton();
            this.ReloadGridButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ReloadGridButton1";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the cpTb placeholder. Children render in the order they are added: the new button,
        /// then the reload button, with whitespace literals between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.NewButton newButton2;
            newButton2 = this.@__BuildControlnewButton2();
            @__parser.AddParsedSubObject(newButton2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton ReloadGridButton1;
            ReloadGridButton1 = this.@__BuildControlReloadGridButton1();
            @__parser.AddParsedSubObject(ReloadGridButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// The ShowSeznam flag is set at build time, before any page event can read the control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnModel @__BuildControldnModel() {
            Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            return @__ctrl;
        }

        /// <summary>
        /// Fills the cpDn placeholder with the single dnModel control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnModel dnModel;
            dnModel = this.@__BuildControldnModel();
            @__parser.AddParsedSubObject(dnModel);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// The constructor arguments give 4 static and 3 data-bound slots, which render interleaved
        /// as static0, bound0, static1, bound1, static2, bound2, static3. For a row with Id 42 the
        /// cell becomes a link to ModelDetail.aspx?Id=42 with text 42, followed by an image whose
        /// id attribute is 42.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control5() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                    <table><tr><td>\r\n                        <a href=\"ModelD" +
                    "etail.aspx?Id=");
            @__ctrl.SetStaticString(1, "\">");
            @__ctrl.SetStaticString(2, "</a></td><td style=\"width:20px\">&nbsp;<a href=\"javascript: return false;\" c" +
                    "lass=\"nsp\"><img src=\"Images/ar.png\" class=\"MCB\" id=\"");
            @__ctrl.SetStaticString(3, "\" alt=\"\" /></a>\r\n                    </td></tr></table>\r\n                ");
            // The bound slots stay empty until the grid data-binds the row and raises this event.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control5);
            return @__ctrl;
        }

        /// <summary>
        /// Evaluates Id against the row currently being bound and writes it into all three bound
        /// slots. Convert.ToString turns a null result into an empty string, so a missing Id still
        /// renders, as a link to ModelDetail.aspx?Id= with no value.
        /// </summary>
        public void @__DataBind__control5(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Id"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("Id"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("Id"), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Called once for every row the grid creates; each row gets its own literal, and with it
        /// its own DataBinding subscription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// The Id column is a template rather than a bound field so the value can appear in the
        /// link, its text and the image id at once. The template builder is given no extract
        /// method, so no values are read back out of this column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control3() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4), null);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.HeaderText = "Id";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            // Clicking the header sorts by Id; the grid passes the expression to the data source,
            // whose SortParameterName makes it the "sort" argument of GetByFilter.
            @__ctrl.SortExpression = "Id";
            @__ctrl.ItemStyle.CssClass = "id";
            return @__ctrl;
        }

        /// <summary>
        /// Plain bound column for Code, sorted by the same field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control6() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Code";
            @__ctrl.HeaderText = "Kód";
            @__ctrl.SortExpression = "Code";
            // This assignment replaces the literal header set just above. If the resource key is
            // missing, Convert.ToString returns an empty string rather than keeping the literal,
            // and the header is blank.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfCode.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// The Name column shows Name but sorts by Name_Sort, so sorting follows that field and not
        /// the displayed text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control7() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Name";
            @__ctrl.HeaderText = "Název";
            @__ctrl.SortExpression = "Name_Sort";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// First of three IT owner columns, each bound to its own ITOwnerId field through
        /// PersonBoundField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.PersonBoundField @__BuildControl__control8() {
            Com.SelveDex.Common.Controls.PersonBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.PersonBoundField();
            @__ctrl.DataField = "ITOwnerId1";
            @__ctrl.HeaderText = "IT vlastník";
            @__ctrl.SortExpression = "ITOwnerId1";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfITOwnerId.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Shares the dfITOwnerId resource key with the other two IT owner columns, so all three
        /// headers always match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.PersonBoundField @__BuildControl__control9() {
            Com.SelveDex.Common.Controls.PersonBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.PersonBoundField();
            @__ctrl.DataField = "ITOwnerId2";
            @__ctrl.HeaderText = "IT vlastník";
            @__ctrl.SortExpression = "ITOwnerId2";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfITOwnerId.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Third IT owner column, bound to ITOwnerId3 and sorted by that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.PersonBoundField @__BuildControl__control10() {
            Com.SelveDex.Common.Controls.PersonBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.PersonBoundField();
            @__ctrl.DataField = "ITOwnerId3";
            @__ctrl.HeaderText = "IT vlastník";
            @__ctrl.SortExpression = "ITOwnerId3";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfITOwnerId.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Business owner column, with its own resource key for the header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.PersonBoundField @__BuildControl__control11() {
            Com.SelveDex.Common.Controls.PersonBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.PersonBoundField();
            @__ctrl.DataField = "BusinessOwnerId";
            @__ctrl.HeaderText = "Business vlastník";
            @__ctrl.SortExpression = "BusinessOwnerId";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfBusinessOwnerId.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// The Enabled value is shown through BoolBoundField and sorted by Enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.BoolBoundField @__BuildControl__control12() {
            Com.SelveDex.Controls.BoolBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.BoolBoundField();
            @__ctrl.DataField = "Enabled";
            @__ctrl.HeaderText = "Povoleno";
            @__ctrl.SortExpression = "Enabled";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfEnabled.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// The delete command renders as an image button in a narrow 20-pixel centred column. Its
        /// DeleteText is replaced from resources in the same way the headers are.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control13() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            @__ctrl.DeleteText = "Smazat";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ShowDeleteButton = true;
            @__ctrl.DeleteText = System.Convert.ToString(this.GetLocalResourceObject("dfDelete.DeleteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Columns appear in the order they are added: Id, Code, Name, three IT owners, business
        /// owner, Enabled, delete. Inserting a column here shifts the position of every later one,
        /// which matters because the grid is also configured with column indexes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
            Com.SelveDex.Common.Controls.PersonBoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl4);
            Com.SelveDex.Common.Controls.PersonBoundField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl5);
            Com.SelveDex.Common.Controls.PersonBoundField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl6);
            Com.SelveDex.Common.Controls.PersonBoundField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl7);
            Com.SelveDex.Controls.BoolBoundField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.CommandField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl9);
        }

        /// <summary>
        /// Stores the grid in gvData. DataSourceID names odsData, which is built next to it in the
        /// same cpC content, so the lookup by ID finds it. DataKeyNames keeps each row's Id as its
        /// key for the delete command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData() {
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            @__ctrl.AllowSorting = true;
            @__ctrl.DataSourceID = "odsData";
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.EmptyDataText = "Nebyl nalezen žádný model.";
            @__ctrl.DeleteColumnIndex = 999;
            @__ctrl.SelectColumnIndex = 0;
            // With view state off, rows are not restored from the postback; the grid reads them
            // from the data source again on each request.
            @__ctrl.EnableViewState = false;
            // Columns are added before EmptyDataText is replaced from resources, and that
            // replacement overwrites the literal set above.
            this.@__BuildControl__control2(@__ctrl.Columns);
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("gvData.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// The delete call gets one parameter named id, declared as Int32.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control15() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        /// <summary>
        /// Fills the data source's DeleteParameters collection with that single id parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Stores the data source in odsData. Rows come from GetByFilter, with GetByFilterCount for
        /// the total and Delete for the delete command, all on the ModelBL type; filters use the
        /// ModelFilter type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.EntityObjectDataSource @__BuildControlodsData() {
            Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.ModelBL, Com.SelveDex.Common, Version=" +
                "1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.ModelFilter, Com.SelveDex.Common, Version=1" +
                ".4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.DeleteMethod = "Delete";
            // Filtering is off and OnlyActive is on at build time; page code can change both later
            // in the request.
            @__ctrl.IsFiltered = false;
            @__ctrl.OnlyActive = true;
            @__ctrl.SelectCountMethod = "GetByFilterCount";
            @__ctrl.SelectMethod = "GetByFilter";
            @__ctrl.SortParameterName = "sort";
            this.@__BuildControl__control14(@__ctrl.DeleteParameters);
            // Removing the handler before adding it keeps it subscribed only once, even if this
            // builder runs again on the same page object.
            @__ctrl.AfterCreateFilter -= new Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            @__ctrl.AfterCreateFilter += new Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the cpC placeholder with the grid, then the data source, then an inline script.
        /// Because the script tag follows the grid markup, CMModels() runs after the browser has
        /// parsed the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.GridViewFce gvData;
            gvData = this.@__BuildControlgvData();
            @__parser.AddParsedSubObject(gvData);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
            odsData = this.@__BuildControlodsData();
            @__parser.AddParsedSubObject(odsData);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<script type=\"text/javascript\">\r\nCMModels();\r\n</script>\r\n\r\n"));
        }

        /// <summary>
        /// Title, help page, master page and theme are set before InitializeCulture and before the
        /// content templates are registered. Each placeholder name must match one in Site.Master.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.models_aspx @__ctrl) {
            @__ctrl.Title = "Seznam modelů";
            @__ctrl.HelpPageUrl = "Models";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            this.InitializeCulture();
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Replaces the literal title from resources after the tree is built; a missing key
            // gives an empty title.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The base class initialises first, then the tree is built, then the static dependency
        /// list from the first constructor is attached to this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.models_aspx.@__fileDependencies);
        }

        /// <summary>
        /// Returns a constant, so every instance reports the same type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -719312570;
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
