/*
 * Builds the control tree for the imports list page. The tree has a toolbar with a new and a
 * reload button, an import navigation control, a filter block with a model drop-down and two
 * checkboxes, and a sortable grid fed by an entity object data source. FrameworkInitialize calls
 * __BuildControlTree, which sets the page properties and registers four content templates keyed
 * cpTb, cpDn, cpF and cpC. Each template method builds its controls through per-control builder
 * methods that fill the page's fields and attach base-class event handlers. The grid's Id column
 * is a data-bound literal filled through Eval while rows bind. Static fields keep the file
 * dependency list, computed by the first constructor run and added to every instance.
 */
namespace ASP {
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.Entities;
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    /// <summary>
    /// This is the page class for ~/Imports.aspx. The event handlers it wires up come from the
    /// Com.SelveDex.Imports base class. Implementing IRequiresSessionState gives each request
    /// read and write access to session state.
    /// </summary>
    public class imports_aspx : Com.SelveDex.Imports, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the first constructor run has built the dependency list, so later
        /// instances reuse __fileDependencies instead of rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list shared by all instances. The constructor fills it, and
        /// FrameworkInitialize passes it to AddWrappedFileDependencies, which runs only after
        /// construction.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path on every instance. Builds the shared dependency list only
        /// while __initialized is false.
        /// </summary>
        public imports_aspx() {
            string[] dependencies;
            base.AppRelativeVirtualPath = "~/Imports.aspx";
            if ((global::ASP.imports_aspx.@__initialized == false)) {
                // Three files are tracked: the page markup, the ScriptsAndStyles user control and
                // the master page, so a change to any of them invalidates this page.
                dependencies = new string[3];
                dependencies[0] = "~/Imports.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.imports_aspx.@__fileDependencies = base.GetWrappedFileDependencies(dependencies);
                global::ASP.imports_aspx.@__initialized = true;
            }
        }
        
        #region Hoisted Field and Property Accessors
        
        /// <summary>
        /// Typed view of Context.Profile. The cast throws InvalidCastException if the profile is of
        /// another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object, cast to global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        #endregion
        
        #region Build Methods
        
        /// <summary>
        /// The toolbar "new" button links to ImportDetail.aspx with no query string, unlike the
        /// grid's Id links, which append ?Id=.
        /// </summary>
        private Com.SelveDex.Common.Controls.Buttons.NewButton __BuildControlnewButton2() {
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.NewButton();
            // The field is assigned before the properties are set, so the page field and the
            // control added to the tree are the same instance.
            this.newButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton2";
            @__ctrl.NavigateUrl = "ImportDetail.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the reload button with only an ID and owner. All of its behaviour comes from its
        /// own type.
        /// </summary>
        private Com.SelveDex.Common.Controls.Buttons.ReloadGridButton __BuildControlReloadGridButton1() {
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ReloadGridButton();
            this.ReloadGridButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ReloadGridButton1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpTb content: the new button, then the reload button, each preceded by
        /// whitespace literals. The order of AddParsedSubObject calls is the render order.
        /// </summary>
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            Com.SelveDex.Common.Controls.Buttons.NewButton newButton2;
            
            newButton2 = this.__BuildControlnewButton2();
            @__parser.AddParsedSubObject(newButton2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            Com.SelveDex.Common.Controls.Buttons.ReloadGridButton ReloadGridButton1;
            
            ReloadGridButton1 = this.__BuildControlReloadGridButton1();
            @__parser.AddParsedSubObject(ReloadGridButton1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the import navigation control with ShowSeznam enabled and ShowDetail disabled for
        /// this list page.
        /// </summary>
        private Com.SelveDex.Controls.Dns.DnImport __BuildControldnImport() {
            Com.SelveDex.Controls.Dns.DnImport @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnImport();
            this.dnImport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnImport";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpDn content with the navigation control between two whitespace literals.
        /// </summary>
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            Com.SelveDex.Controls.Dns.DnImport dnImport;
            
            dnImport = this.__BuildControldnImport();
            @__parser.AddParsedSubObject(dnImport);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Zobrazit importy pro model:";
            // Convert.ToString returns an empty string for a null object, so a missing resource
            // leaves the label empty rather than keeping the inline default.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("showImports.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Model filter drop-down. AutoPostBack makes each selection change post back and raise
        /// SelectedIndexChanged, which ModelId_SelectedIndexChanged handles.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlModelId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ModelId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ModelId";
            @__ctrl.NullText = "--- Všechny modely ---";
            @__ctrl.AutoPostBack = true;
            // NullText is replaced from resources the same way as the label text, so a missing key
            // yields an empty null entry.
            @__ctrl.NullText = global::System.Convert.ToString(base.GetLocalResourceObject("ModelId.NullText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps at most one subscription of
            // ModelId_SelectedIndexChanged on this control.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ModelId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ModelId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// First filter checkbox, unchecked by default. AutoPostBack posts back on every toggle to
        /// chbOnlyActive_CheckedChanged.
        /// </summary>
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchbOnlyActive() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chbOnlyActive = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID and the other properties, so the values set below take
            // precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chbOnlyActive";
            @__ctrl.Checked = false;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "Zobrazit i smazané importy";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbOnlyActive.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CheckedChanged -= new System.EventHandler(this.chbOnlyActive_CheckedChanged);
            @__ctrl.CheckedChanged += new System.EventHandler(this.chbOnlyActive_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second filter checkbox, checked by default, which is the opposite of chbOnlyActive.
        /// Toggling it posts back to chbOnlyEnabled_CheckedChanged.
        /// </summary>
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchbOnlyEnabled() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chbOnlyEnabled = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chbOnlyEnabled";
            @__ctrl.Checked = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "Zobrazit pouze povolené importy";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("chbOnlyEnabled.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CheckedChanged -= new System.EventHandler(this.chbOnlyEnabled_CheckedChanged);
            @__ctrl.CheckedChanged += new System.EventHandler(this.chbOnlyEnabled_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpF filter block. A 400px table holds the localized label in a 200px cell and
        /// the model drop-down beside it, followed by the two checkboxes separated by non-breaking
        /// spaces.
        /// </summary>
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<div class=\"block\">\r\n        <table style=\"width: 400px\">\r\n            <tr>\r\n                <td style=\"width: 200px\">"));
            
            global::System.Web.UI.WebControls.Localize Localize1;
            
            Localize1 = this.__BuildControlLocalize1();
            @__parser.AddParsedSubObject(Localize1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            
            Com.SelveDex.Common.Controls.Items.DropDownItem ModelId;
            
            ModelId = this.__BuildControlModelId();
            @__parser.AddParsedSubObject(ModelId);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n        <br />\r\n        "));
            
            global::System.Web.UI.WebControls.CheckBox chbOnlyActive;
            
            chbOnlyActive = this.__BuildControlchbOnlyActive();
            @__parser.AddParsedSubObject(chbOnlyActive);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" &nbsp; &nbsp; &nbsp;\r\n        "));
            
            global::System.Web.UI.WebControls.CheckBox chbOnlyEnabled;
            
            chbOnlyEnabled = this.__BuildControlchbOnlyEnabled();
            @__parser.AddParsedSubObject(chbOnlyEnabled);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</div>\r\n"));
        }
        
        /// <summary>
        /// Row content of the Id column. A DataBoundLiteralControl(4, 3) renders static 0, bound 0,
        /// static 1, bound 1, static 2, bound 2, static 3. For Id 42 that gives a link to
        /// ImportDetail.aspx?Id=42 with text 42, then an image whose element id is 42.
        /// </summary>
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control5() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                    <table><tr><td>\r\n                        <a href=\"ImportDetail.aspx?Id=");
            @__ctrl.SetStaticString(1, "\">");
            // The image's element id receives the row Id. The anchor's href is a javascript URL,
            // and its class nsp and the image class MCB are the hooks that page scripts can find.
            @__ctrl.SetStaticString(2, "</a></td><td style=\"width:20px\">&nbsp;<a href=\"javascript: return false;\" class=\"" +
                    "nsp\"><img src=\"Images/ar.png\" class=\"MCB\" id=\"");
            @__ctrl.SetStaticString(3, "\" alt=\"\" /></a>\r\n                    </td></tr></table>\r\n                ");
            // The bound strings are only filled when DataBinding fires, so the literal renders
            // empty bound parts if the row is never data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding handler for each Id cell. It evaluates Id against the current data item and
        /// writes it into the three bound slots. Null gives empty strings. An int formats with no
        /// group separators, so 1234 stays 1234.
        /// </summary>
        public void __DataBind__control5(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(base.Eval("Id"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, global::System.Convert.ToString(base.Eval("Id"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, global::System.Convert.ToString(base.Eval("Id"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template body for one Id cell. The grid calls it for each row, so every row gets its own
        /// literal and its own DataBinding subscription.
        /// </summary>
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Id column at index 0. The null extract method passed to CompiledBindableTemplateBuilder
        /// means the template supplies no two-way bound values. Cells are 60px wide, right-aligned,
        /// use CSS class id and sort by Id.
        /// </summary>
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control3() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4), null);
            @__ctrl.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.HeaderText = "Id";
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SortExpression = "Id";
            @__ctrl.ItemStyle.CssClass = "id";
            return @__ctrl;
        }
        
        /// <summary>
        /// Code column. The inline header is replaced from the resource dfCode.HeaderText.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control6() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Code";
            @__ctrl.HeaderText = "Kód";
            @__ctrl.SortExpression = "Code";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("dfCode.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Name column. It shows Name but sorts by Name_Sort, so the sort expression passed to the
        /// data source differs from the displayed field.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control7() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Name";
            @__ctrl.HeaderText = "Název";
            @__ctrl.SortExpression = "Name_Sort";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("dfName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Class column bound to ClassDefName, with its header from resources.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control8() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ClassDefName";
            @__ctrl.HeaderText = "Třída";
            @__ctrl.SortExpression = "ClassDefName";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("dfClassDefName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Format column. It binds FormatType through ImportFormatTypeBoundField rather than a
        /// plain BoundField.
        /// </summary>
        private Com.SelveDex.Controls.ImportFormatTypeBoundField __BuildControl__control9() {
            Com.SelveDex.Controls.ImportFormatTypeBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.ImportFormatTypeBoundField();
            @__ctrl.DataField = "FormatType";
            @__ctrl.HeaderText = "Formát";
            @__ctrl.SortExpression = "FormatType";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("dfFormatType.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data-source column. It binds SourceType through ImportSourceTypeBoundField.
        /// </summary>
        private Com.SelveDex.Controls.ImportSourceTypeBoundField __BuildControl__control10() {
            Com.SelveDex.Controls.ImportSourceTypeBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.ImportSourceTypeBoundField();
            @__ctrl.DataField = "SourceType";
            @__ctrl.HeaderText = "Zdroj dat";
            @__ctrl.SortExpression = "SourceType";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("dfSourceType.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Description column, rendered through MaxTextBoundField.
        /// </summary>
        private Com.SelveDex.Controls.MaxTextBoundField __BuildControl__control11() {
            Com.SelveDex.Controls.MaxTextBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.MaxTextBoundField();
            @__ctrl.DataField = "Description";
            @__ctrl.HeaderText = "Popis";
            @__ctrl.SortExpression = "Description";
            // Caps the Description text passed to MaxTextBoundField at 100 characters.
            @__ctrl.MaxTextLength = 100;
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("dfDescription.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Enabled column, rendered as a link button whose text comes from the Enabled field. A
        /// click raises RowCommand with CommandName "Enabled", which gvData_RowCommand receives.
        /// </summary>
        private Com.SelveDex.Controls.BoolButtonField __BuildControl__control12() {
            Com.SelveDex.Controls.BoolButtonField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.BoolButtonField();
            @__ctrl.CommandName = "Enabled";
            @__ctrl.ButtonType = global::System.Web.UI.WebControls.ButtonType.Link;
            @__ctrl.DataTextField = "Enabled";
            @__ctrl.HeaderText = "Povoleno";
            @__ctrl.SortExpression = "Enabled";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetLocalResourceObject("dfEnabled.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete column with a del.png image button, 20px wide and centred. For image buttons,
        /// DeleteText serves as the image's alternate text and is replaced from resources.
        /// </summary>
        private global::System.Web.UI.WebControls.CommandField __BuildControl__control13() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = global::System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            @__ctrl.DeleteText = "Smazat";
            @__ctrl.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(20, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ShowDeleteButton = true;
            @__ctrl.DeleteText = global::System.Convert.ToString(base.GetLocalResourceObject("dfDelete.DeleteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Column order fixes the indexes: Id 0, Code 1, Name 2, class 3, format 4, source 5,
        /// description 6, enabled 7, delete 8. SelectColumnIndex 0 points at the Id column, while
        /// DeleteColumnIndex 999 lies beyond these nine columns.
        /// </summary>
        private void __BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl4);
            Com.SelveDex.Controls.ImportFormatTypeBoundField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl5);
            Com.SelveDex.Controls.ImportSourceTypeBoundField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl6);
            Com.SelveDex.Controls.MaxTextBoundField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control11();
            @__ctrl.Add(@__ctrl7);
            Com.SelveDex.Controls.BoolButtonField @__ctrl8;
            @__ctrl8 = this.__BuildControl__control12();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.CommandField @__ctrl9;
            @__ctrl9 = this.__BuildControl__control13();
            @__ctrl.Add(@__ctrl9);
        }

        /// <summary>
        /// Import grid. DataSourceID names odsData, which is resolved when the grid binds, and both
        /// controls sit in the same cpC content. Sorting sends each column's SortExpression to the
        /// data source.
        /// </summary>
        private Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvData() {
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            @__ctrl.DataSourceID = "odsData";
            @__ctrl.AllowSorting = true;
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl1;
            @__ctrl1 = @__ctrl;
            System.String[] dataKeyNames = new System.String[] {
                    "Id"};
            // With Id as the key, each row's DataKeys entry holds its Id, which gvData_RowDeleting
            // and gvData_RowCommand can read by row index.
            @__ctrl1.DataKeyNames = dataKeyNames;
            @__ctrl.EmptyDataText = "Nebyl nalezen žádný import.";
            @__ctrl.DeleteColumnIndex = 999;
            @__ctrl.SelectColumnIndex = 0;
            // With view state off, the grid keeps no rows between postbacks and must bind again
            // from odsData on each request.
            @__ctrl.EnableViewState = false;
            // Columns are added before the handlers are attached, and the resource EmptyDataText
            // replaces the inline one.
            this.__BuildControl__control2(@__ctrl.Columns);
            @__ctrl.EmptyDataText = global::System.Convert.ToString(base.GetLocalResourceObject("gvData.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowCommand -= new System.Web.UI.WebControls.GridViewCommandEventHandler(this.gvData_RowCommand);
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.gvData_RowCommand);
            @__ctrl.RowDeleting -= new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvData_RowDeleting);
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvData_RowDeleting);
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvData_RowDataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvData_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete parameter id of type Int32. A non-numeric value fails conversion when the delete
        /// runs.
        /// </summary>
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control15() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "id";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills odsData's delete parameters with the single id parameter.
        /// </summary>
        private void __BuildControl__control14(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Data source for the grid. Rows come from GetByFilter on the business-layer type, and the
        /// total row count comes from GetByFilterCount. The sort expression is passed in a
        /// parameter named sort, and a filter object of the ImportFilter type is built and handed
        /// to odsData_AfterCreateFilter through AfterCreateFilter.
        /// </summary>
        private Com.SelveDex.Common.Controls.EntityObjectDataSource __BuildControlodsData() {
            Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.ImportBL, Com.SelveDex.Common, Version=1.4.1.0" +
                ", Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.ImportFilter, Com.SelveDex.Common, Version=1.4.1." +
                "0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            // IsFiltered starts as false. Only the data source type and the AfterCreateFilter
            // handler act on this setting and on the filter it creates.
            @__ctrl.IsFiltered = false;
            @__ctrl.SelectCountMethod = "GetByFilterCount";
            @__ctrl.SelectMethod = "GetByFilter";
            @__ctrl.SortParameterName = "sort";
            this.__BuildControl__control14(@__ctrl.DeleteParameters);
            @__ctrl.AfterCreateFilter -= new Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            @__ctrl.AfterCreateFilter += new Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpC content with the grid and then the data source. The closing script calls
        /// CMImport() after both, so the grid's markup is already in the document when the call
        /// runs.
        /// </summary>
        private void __BuildControlContent5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            
            Com.SelveDex.Common.Controls.GridViewFce gvData;
            
            gvData = this.__BuildControlgvData();
            @__parser.AddParsedSubObject(gvData);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            
            Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
            
            odsData = this.__BuildControlodsData();
            @__parser.AddParsedSubObject(odsData);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <script type=\"text/javascript\">\r\n        CMImport();\r\n    </script>\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets the title, help key, master page and theme before any content is created, since the
        /// master page and theme must be fixed before PreInit. Then it registers each content
        /// builder under the ID of a placeholder that Site.Master must define.
        /// </summary>
        private void __BuildControlTree(imports_aspx @__ctrl) {
            @__ctrl.Title = "Seznam importů";
            @__ctrl.HelpPageUrl = "Imports";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // Culture is initialized before the resource lookup for the title at the end of this
            // method.
            this.InitializeCulture();
            // Only the builder delegates are stored here. The content controls are created later,
            // when the master page instantiates these templates.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent5)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The localized title replaces the inline one. A missing resource leaves the title
            // empty.
            @__ctrl.Title = global::System.Convert.ToString(base.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// The base initialization runs first, then the control tree is built, then the shared
        /// dependencies filled by the constructor are attached.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        /// <summary>
        /// Returns the same fixed value for every instance of this page type.
        /// </summary>
        public override int GetTypeHashCode() {
            return 187827692;
        }
        
        /// <summary>
        /// Runs the request through the base page pipeline, which calls FrameworkInitialize and
        /// then the page lifecycle events.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        #endregion
    }
}
