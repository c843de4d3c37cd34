/*
 * Builds the control tree for the page that lists a class's column definitions, and plugs it into
 * the layout of ~/Site.Master through five content templates. FrameworkInitialize runs
 * __BuildControlTree, which sets the page's title, help key, master page, theme and culture, and
 * registers one builder per placeholder. Each builder calls smaller builders that create one
 * control, store it in the matching page field, set its declared properties and attach handlers.
 * The main content is the gvData grid, fed by the odsData data source through DataSourceID; row
 * commands, binding and deletes go to handler methods the page inherits. Every localizable text is
 * set twice, first to a literal and then to a local resource value.
 */
namespace ASP {   
    /// <summary>
    /// The base class supplies the control fields assigned below and every event handler wired
    /// here; session-state and IHttpHandler marker interfaces let the page run as a handler with
    /// read and write access to session data.
    /// </summary>
    public class columnclassdefs_aspx : Com.SelveDex.ColumnClassDefs, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static, so the dependency list is built by the first instance and reused by every later
        /// instance of this page type.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Wrapped list of files whose changes affect this page; it is filled once in the
        /// constructor and attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCode()]
        public columnclassdefs_aspx() {
            string[] dependencies;
            // Path of the markup file relative to the application root; it must be set on every
            // instance, not only the first, because the property belongs to the instance.
            this.AppRelativeVirtualPath = "~/ColumnClassDefs.aspx";
            // Only the first construction builds the list; the flag is set after the list is
            // stored, so later instances skip straight past.
            if ((global::ASP.columnclassdefs_aspx.@__initialized == false)) {
                // Three entries: the page markup, the scripts-and-styles user control and the
                // master page, so a change to any of them counts as a change to this page.
                dependencies = new string[3];
                dependencies[0] = "~/ColumnClassDefs.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.columnclassdefs_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.columnclassdefs_aspx.@__initialized = true;
            }
        }
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if the
        /// configured profile object is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Typed view of the application instance; the cast only succeeds when the running
        /// application object is global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            @__ctrl.NavigateUrl = "ClassDefs.aspx";
            @__ctrl.Text = "Na seznam tříd";
            // The resource value replaces the literal; Convert.ToString turns a null resource
            // result into an empty string, so a missing key blanks the label rather than keeping
            // the literal.
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("backToListButton.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton2() {
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton2";
            @__ctrl.NavigateUrl = "ColumnClassDefNew.aspx";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__BuildControlReloadGridButton1() {
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ReloadGridButton();
            this.ReloadGridButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ReloadGridButton1";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1;
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl2;
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl3;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals keep the markup's spacing between buttons; children render in
            // the order they are added, so the literals and buttons must stay interleaved in this
            // sequence.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
        "));
            @__ctrl1 = this.@__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
        "));
            @__ctrl2 = this.@__BuildControlnewButton2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
        "));
            @__ctrl3 = this.@__BuildControlReloadGridButton1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
"));
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.Dns.DnModel @__BuildControldnModel() {
            Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.Dns.DnClassDef @__BuildControldnClassDef() {
            Com.SelveDex.Controls.Dns.DnClassDef @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnClassDef();
            this.dnClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnClassDef";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.Dns.DnQuery @__BuildControldnQuery() {
            Com.SelveDex.Controls.Dns.DnQuery @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnQuery();
            this.dnQuery = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnQuery";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.Dns.DnColumnClassDef @__BuildControldnColumnClassDef() {
            Com.SelveDex.Controls.Dns.DnColumnClassDef @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnColumnClassDef();
            this.dnColumnClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnColumnClassDef";
            @__ctrl.ShowSeznam = true;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent4(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            Com.SelveDex.Controls.Dns.DnModel @__ctrl1;
            Com.SelveDex.Controls.Dns.DnClassDef @__ctrl2;
            Com.SelveDex.Controls.Dns.DnQuery @__ctrl3;
            Com.SelveDex.Controls.Dns.DnColumnClassDef @__ctrl4;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
    "));
            @__ctrl1 = this.@__BuildControldnModel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
    "));
            @__ctrl2 = this.@__BuildControldnClassDef();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
    "));
            @__ctrl3 = this.@__BuildControldnQuery();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
    "));
            @__ctrl4 = this.@__BuildControldnColumnClassDef();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
"));
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControldnNextDatasImg() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.dnNextDatasImg = @__ctrl;
            @__ctrl.Src = "Images/system/database.png";
            @__ctrl.ID = "dnNextDatasImg";
            // The title attribute is set first to a literal and then replaced two lines down by
            // the resource value; the attribute collection ignores key case, so "title" and
            // "Title" name the same entry.
            @__ctrl.Attributes["title"] = "Model";
            @__ctrl.Border = 0;
            @__ctrl.Attributes["Title"] = global::System.Convert.ToString(GetLocalResourceObject("dnNextDatasImg.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControldnNextDatasText() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.dnNextDatasText = @__ctrl;
            @__ctrl.ID = "dnNextDatasText";
            @__ctrl.Text = "Data";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("dnNextDatasText.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnNextDatasA() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            System.Web.UI.HtmlControls.HtmlImage @__ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnNextDatasA = @__ctrl;
            @__ctrl.HRef = "Datas.aspx";
            @__ctrl.ID = "dnNextDatasA";
            @__ctrl1 = this.@__BuildControldnNextDatasImg();
            // The parser accessor adds the children in markup order, so the image renders before
            // the text.
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControldnNextDatasText();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldnNextDatas() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.dnNextDatas = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnNextDatas";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
        "));
            @__ctrl1 = this.@__BuildControldnNextDatasA();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
    "));
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent5(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
    "));
            @__ctrl1 = this.@__BuildControldnNextDatas();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
"));
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlshowWithoutSystemColumn() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.showWithoutSystemColumn = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the style sheet theme skin before the explicit property settings below, so
            // those settings take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "showWithoutSystemColumn";
            @__ctrl.Text = "Zobrazit bez systémových sloupců";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("showWithoutSystemColumn.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The handler is removed before it is added, so the control ends up with exactly one
            // subscription to showWithoutSystemColumn_CheckedChanged.
            System.EventHandler @__handler2 = new System.EventHandler(showWithoutSystemColumn_CheckedChanged);
            @__ctrl.CheckedChanged -= @__handler2;
            @__ctrl.CheckedChanged += @__handler2;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlgotoClass() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.gotoClass = @__ctrl;
            @__ctrl.ID = "gotoClass";
            @__ctrl.Text = "Přejít na sloupce:";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("gotoClass.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlotherClass() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.otherClass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "otherClass";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Id";
            // With AutoPostBack, choosing an entry posts back immediately and reaches
            // otherClass_SelectedIndexChanged, wired with the same remove-then-add pattern as the
            // checkbox.
            @__ctrl.AutoPostBack = true;
            System.EventHandler @__handler2 = new System.EventHandler(otherClass_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged -= @__handler2;
            @__ctrl.SelectedIndexChanged += @__handler2;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldGoto() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.WebControls.Localize @__ctrl1;
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.dGoto = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "r drfce";
            @__ctrl.ID = "dGoto";
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            @__ctrl1 = this.@__BuildControlgotoClass();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
            @__ctrl2 = this.@__BuildControlotherClass();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    "));
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening and closing table markup is split across literals around the controls;
            // moving a control between these adds would break the HTML structure.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
    <div class=""block"">
        <table>
            <tr>
                <td>
                    "));
            @__ctrl1 = this.@__BuildControlshowWithoutSystemColumn();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    "));
            @__ctrl2 = this.@__BuildControldGoto();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>
        </table>
    </div>
"));
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLinkField @__BuildControl__control3() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "Id"};
            @__ctrl.DataNavigateUrlFormatString = "ColumnClassDefDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "Id";
            @__ctrl.HeaderText = "Id";
            @__ctrl.SortExpression = "Id";
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(40, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageField @__BuildControl__control4() {
            System.Web.UI.WebControls.ImageField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageField();
            @__ctrl.DataImageUrlField = "Id";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Code";
            @__ctrl.HeaderText = "Kód";
            @__ctrl.SortExpression = "Code";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("dfCode.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control6() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Name";
            @__ctrl.HeaderText = "Název";
            @__ctrl.SortExpression = "Name_Sort";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("dfName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.ColumnTypeImageBoundField @__BuildControl__control7() {
            Com.SelveDex.Controls.ColumnTypeImageBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.ColumnTypeImageBoundField();
            @__ctrl.DataField = "ColumnType";
            @__ctrl.HeaderText = "Typ";
            @__ctrl.SortExpression = "ColumnType";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("dfColumnType.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control8() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Id";
            @__ctrl.HeaderText = "Informace o odkazu";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("dfId.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.BoolBoundField @__BuildControl__control9() {
            Com.SelveDex.Controls.BoolBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.BoolBoundField();
            @__ctrl.DataField = "Mandatory";
            @__ctrl.HeaderText = "Povinné";
            @__ctrl.SortExpression = "Mandatory";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("dfMandatory.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.BoolBoundField @__BuildControl__control10() {
            Com.SelveDex.Controls.BoolBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.BoolBoundField();
            @__ctrl.DataField = "EditInInsert";
            @__ctrl.HeaderText = "Vytvoření";
            @__ctrl.SortExpression = "EditInInsert";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("dfEditInInsert.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.BoolBoundField @__BuildControl__control11() {
            Com.SelveDex.Controls.BoolBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.BoolBoundField();
            @__ctrl.DataField = "EditInUpdate";
            @__ctrl.HeaderText = "Změna";
            @__ctrl.SortExpression = "EditInUpdate";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("dfEditInUpdate.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.BoolButtonField @__BuildControl__control12() {
            Com.SelveDex.Controls.BoolButtonField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.BoolButtonField();
            @__ctrl.DataTextField = "ShowInList";
            @__ctrl.HeaderText = "Zobrazit v seznamu";
            @__ctrl.SortExpression = "ShowInList";
            @__ctrl.CommandName = "ShowInList";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("dfShowInList.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.BoolButtonField @__BuildControl__control13() {
            Com.SelveDex.Controls.BoolButtonField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.BoolButtonField();
            @__ctrl.DataTextField = "ShowInForm";
            @__ctrl.HeaderText = "Zobrazit na formuláři";
            @__ctrl.SortExpression = "ShowInForm";
            @__ctrl.CommandName = "ShowInForm";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("dfShowInForm.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.BoolButtonField @__BuildControl__control14() {
            Com.SelveDex.Controls.BoolButtonField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.BoolButtonField();
            @__ctrl.DataTextField = "ShowInDetailList";
            @__ctrl.HeaderText = "Zobrazit v detailním seznamu";
            @__ctrl.SortExpression = "ShowInDetailList";
            @__ctrl.CommandName = "ShowInDetailList";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("dfShowInDetailList.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.BoolButtonField @__BuildControl__control15() {
            Com.SelveDex.Controls.BoolButtonField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.BoolButtonField();
            @__ctrl.DataTextField = "ShowInFilter";
            @__ctrl.HeaderText = "Zobrazit ve filtru";
            @__ctrl.SortExpression = "ShowInFilter";
            @__ctrl.CommandName = "ShowInFilter";
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("dfShowInFilter.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ButtonField @__BuildControl__control16() {
            System.Web.UI.WebControls.ButtonField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ButtonField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.CommandName = "Up";
            @__ctrl.ImageUrl = "~/Images/up.png";
            @__ctrl.Text = "Button";
            this.@__BuildControl__control17(@__ctrl.ItemStyle);
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("dfUp.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ButtonField @__BuildControl__control18() {
            System.Web.UI.WebControls.ButtonField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ButtonField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.CommandName = "Down";
            @__ctrl.ImageUrl = "~/Images/down.png";
            @__ctrl.Text = "Button";
            this.@__BuildControl__control19(@__ctrl.ItemStyle);
            @__ctrl.HeaderText = global::System.Convert.ToString(GetLocalResourceObject("dfDown.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CommandField @__BuildControl__control20() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            @__ctrl.DeleteText = "Smazat";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ShowDeleteButton = true;
            this.@__BuildControl__control21(@__ctrl.ItemStyle);
            // The resource value replaces the literal delete text, which serves as the button's
            // alternate text.
            @__ctrl.DeleteText = global::System.Convert.ToString(GetLocalResourceObject("dfDelete.DeleteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.HyperLinkField @__ctrl1;
            System.Web.UI.WebControls.ImageField @__ctrl2;
            System.Web.UI.WebControls.BoundField @__ctrl3;
            System.Web.UI.WebControls.BoundField @__ctrl4;
            Com.SelveDex.Controls.ColumnTypeImageBoundField @__ctrl5;
            System.Web.UI.WebControls.BoundField @__ctrl6;
            Com.SelveDex.Controls.BoolBoundField @__ctrl7;
            Com.SelveDex.Controls.BoolBoundField @__ctrl8;
            Com.SelveDex.Controls.BoolBoundField @__ctrl9;
            Com.SelveDex.Controls.BoolButtonField @__ctrl10;
            Com.SelveDex.Controls.BoolButtonField @__ctrl11;
            Com.SelveDex.Controls.BoolButtonField @__ctrl12;
            Com.SelveDex.Controls.BoolButtonField @__ctrl13;
            System.Web.UI.WebControls.ButtonField @__ctrl14;
            System.Web.UI.WebControls.ButtonField @__ctrl15;
            System.Web.UI.WebControls.CommandField @__ctrl16;
            // Any reordering of these adds shifts every later column index, which matters to any
            // code that looks columns up by position.
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            @__ctrl4 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl5);
            @__ctrl6 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl6);
            @__ctrl7 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl7);
            @__ctrl8 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl8);
            @__ctrl9 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl9);
            @__ctrl10 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl10);
            @__ctrl11 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl11);
            @__ctrl12 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl12);
            @__ctrl13 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl13);
            @__ctrl14 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl14);
            @__ctrl15 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl15);
            @__ctrl16 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl16);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData() {
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            @__ctrl.AllowSorting = true;
            // The string must match odsData's ID; the grid finds its source by this name when it
            // binds, not through a typed reference.
            @__ctrl.DataSourceID = "odsData";
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.EmptyDataText = "Nebyl nalezen žádný sloupec.";
            @__ctrl.DeleteColumnIndex = 999;
            @__ctrl.SelectColumnIndex = 0;
            // With view state off the grid keeps no rows across post backs and has to bind again
            // on each request.
            @__ctrl.EnableViewState = false;
            // Columns are added before the handlers are attached; the resource text then replaces
            // the empty-data literal.
            this.@__BuildControl__control2(@__ctrl.Columns);
            @__ctrl.EmptyDataText = global::System.Convert.ToString(GetLocalResourceObject("gvData.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Row commands from the boolean buttons and the Up and Down buttons all reach
            // gvItems_RowCommand, distinguished by their CommandName.
            System.Web.UI.WebControls.GridViewCommandEventHandler @__handler2 = new System.Web.UI.WebControls.GridViewCommandEventHandler(gvItems_RowCommand);
            @__ctrl.RowCommand -= @__handler2;
            @__ctrl.RowCommand += @__handler2;
            // gvItems_RowDataBound runs for every row as it binds, after the fields have filled
            // its cells.
            System.Web.UI.WebControls.GridViewRowEventHandler @__handler3 = new System.Web.UI.WebControls.GridViewRowEventHandler(gvItems_RowDataBound);
            @__ctrl.RowDataBound -= @__handler3;
            @__ctrl.RowDataBound += @__handler3;
            // gvData_RowDeleting runs before the delete is sent to the data source, so it can
            // change the values or cancel the delete.
            System.Web.UI.WebControls.GridViewDeleteEventHandler @__handler4 = new System.Web.UI.WebControls.GridViewDeleteEventHandler(gvData_RowDeleting);
            @__ctrl.RowDeleting -= @__handler4;
            @__ctrl.RowDeleting += @__handler4;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__BuildControlodsData() {
            Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            // Assembly-qualified type name; these strings are not checked at compile time, so a
            // renamed type or method only shows up when the page runs.
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.ColumnClassDefBL, Com.SelveDex.Common, Version=1.4.1.0, Culture=neutra" +
                "l, PublicKeyToken=1de56407e747496a";
            @__ctrl.DeleteMethod = "Delete";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.ColumnClassDefFilter, Com.SelveDex.Common, Version=1.4.1.0" +
                ", Culture=neutral, PublicKeyToken=1de56407e747496a";
            // IsFiltered is false and OnlyActive is true as declared in the markup; their effect
            // depends on EntityObjectDataSource.
            @__ctrl.IsFiltered = false;
            @__ctrl.OnlyActive = true;
            // GetByFilter returns the rows and GetByFilterCount their total; sort expressions such
            // as "Name_Sort" reach the select method through a parameter named sort.
            @__ctrl.SelectCountMethod = "GetByFilterCount";
            @__ctrl.SelectMethod = "GetByFilter";
            @__ctrl.SortParameterName = "sort";
            this.@__BuildControl__control22(@__ctrl.DeleteParameters);
            // odsData_AfterCreateFilter is attached once, by the same remove-then-add pattern used
            // for the controls' events.
            global::Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler @__handler2 = new global::Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(odsData_AfterCreateFilter);
            @__ctrl.AfterCreateFilter -= @__handler2;
            @__ctrl.AfterCreateFilter += @__handler2;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent3(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl1;
            Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl2;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"

    "));
            @__ctrl1 = this.@__BuildControlgvData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"

    "));
            @__ctrl2 = this.@__BuildControlodsData();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"

"));
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.columnclassdefs_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            // The literal title is overwritten at the end of this method by the resource value.
            @__ctrl.Title = "Sloupce třídy";
            @__ctrl.HelpPageUrl = "ColumnClassDefs";
            // Master page and theme are assigned during tree building, which comes before the
            // PreInit stage, so the master and theme take effect for this request.
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // Culture is set up before any template builder runs, so every GetLocalResourceObject
            // call made in the builders resolves in the request's culture.
            this.InitializeCulture();
            // Each name must match a content placeholder ID in Site.Master: cpTb holds the
            // toolbar, cpDn the navigation controls, cpQn the Datas link, cpF the filter row and
            // cpC the grid.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(@__BuildControlContent2));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(@__BuildControlContent4));
            this.AddContentTemplate("cpQn", new System.Web.UI.CompiledTemplateBuilder(@__BuildControlContent5));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(@__BuildControlContent1));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(@__BuildControlContent3));
            // Only whitespace literals are added directly to the page; all visible content lives
            // inside the templates above.
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"

"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
"));
            // Done last so the localized title wins over the literal set at the start.
            @__ctrl.Title = global::System.Convert.ToString(GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.columnclassdefs_aspx.@__fileDependencies);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1745215986;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
