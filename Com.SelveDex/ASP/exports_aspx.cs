/*
 * Builds the export list page in code: a page class derived from Com.SelveDex.Exports that creates
 * its own controls and hands four content templates to Site.Master. The first instance records the
 * page's file dependencies in static fields. FrameworkInitialize then runs __BuildControlTree,
 * which sets the title, master page, theme and culture and registers one template per placeholder.
 * When the master instantiates a template, its builder method creates the controls, stores the
 * named ones in fields inherited from the base class, and wires their events to handlers that the
 * base class supplies. The grid gvData reads its rows from odsData, and the filter controls post
 * back on every change.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// exports_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class exports_aspx : global::Com.SelveDex.Exports, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        #region Initialization
        
        /// <summary>
        /// Shared by every instance of the page. It stays false until the first constructor run has
        /// filled __fileDependencies, so later instances skip that work and reuse the stored list.
        /// </summary>
        private static bool __initialized = false;
        
        /// <summary>
        /// Holds the wrapped list returned by GetWrappedFileDependencies. It is typed as object
        /// because it is only handed back to AddWrappedFileDependencies in FrameworkInitialize and
        /// never read here.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public exports_aspx() {
            // The app-relative path ties this handler to ~/Exports.aspx. Local resource lookups
            // through GetLocalResourceObject are resolved against this path, so every localized
            // text below depends on it staying correct.
            this.AppRelativeVirtualPath = "~/Exports.aspx";
            if ((global::ASP.exports_aspx.__initialized == false)) {
                // The page is made of three files: its own markup, the ScriptsAndStyles user
                // control and the master page. Registering all three lets ASP.NET invalidate the
                // page when any one of them changes.
                string[] dependencies = new string[3];
                dependencies[0] = "~/Exports.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // This runs in the constructor, before FrameworkInitialize. That order guarantees
                // the static list is set by the time FrameworkInitialize passes it to
                // AddWrappedFileDependencies.
                global::ASP.exports_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.exports_aspx.__initialized = true;
            }
        }
        #endregion

        #region Profile properties
        /// <summary>
        /// Typed access to the current request's profile. The cast throws InvalidCastException if
        /// the configured profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        #endregion

        #region ApplicationInstance
        /// <summary>
        /// Typed access to the application object for this request. The cast works only while the
        /// application class is the global_asax type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        #endregion

        #region Build methods
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton2() {
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton2 = @__ctrl;
            // Making this page the control's TemplateControl ties it to Exports.aspx as its owning
            // template.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton2";
            @__ctrl.NavigateUrl = "ExportDetail.aspx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__BuildControlrelo() {
            global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton();
            this.relo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "relo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(global::System.Web.UI.Control @__ctrl) {
            // Children are added through IParserAccessor.AddParsedSubObject, the same route the
            // page parser uses for markup. The container handles each child exactly as it would
            // handle a parsed tag.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 10 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 11 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl1 = this.@__BuildControlnewButton2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 11 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 12 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl2 = this.@__BuildControlrelo();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 12 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnExport @__BuildControldnExport() {
            global::Com.SelveDex.Controls.Dns.DnExport @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnExport();
            this.dnExport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnExport";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 18 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 19 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            global::Com.SelveDex.Controls.Dns.DnExport @__ctrl1 = this.@__BuildControldnExport();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 19 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControl__control2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 26 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.Text = "Zobrazit exporty pro model:";
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Localize @__BuildControl__control2 = @__ctrl;
            
            #line 26 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // The inline text set above is only a default. The value from the page's local
            // resources under showExports.Text replaces it, so translated wording is kept in the
            // resource files.
            @__BuildControl__control2.Text = global::System.Convert.ToString(this.GetLocalResourceObject("showExports.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 26 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlModelId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ModelId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ModelId";
            
            #line 28 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.NullText = "--- Všechny modely ---";
            
            #line default
            #line hidden
            
            #line 28 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlModelId = @__ctrl;
            
            #line 28 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__BuildControlModelId.NullText = global::System.Convert.ToString(this.GetLocalResourceObject("ModelId.NullText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 28 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // The handler is removed before it is added, which keeps exactly one subscription even
            // if this builder runs again on the same instance. Removing a delegate that was never
            // attached does nothing in C#.
            @__ctrl.SelectedIndexChanged -= new global::System.EventHandler(this.ModelId_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 28 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ModelId_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbOnlyActive() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chbOnlyActive = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The style-sheet theme skin is applied before the properties that follow. Those
            // explicit values therefore override any skin defaults for this checkbox.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chbOnlyActive";
            @__ctrl.Checked = false;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "Zobrazit i smazané exporty";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            global::System.Web.UI.WebControls.CheckBox @__BuildControlchbOnlyActive = @__ctrl;
            
            #line 31 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // The chbOnlyActive.Text resource replaces the inline label assigned a few lines
            // above.
            @__BuildControlchbOnlyActive.Text = global::System.Convert.ToString(this.GetLocalResourceObject("chbOnlyActive.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 31 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.CheckedChanged -= new global::System.EventHandler(this.chbOnlyActive_CheckedChanged);
            
            #line default
            #line hidden
            
            #line 31 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.chbOnlyActive_CheckedChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchbOnlyEnabled() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chbOnlyEnabled = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chbOnlyEnabled";
            @__ctrl.Checked = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "Zobrazit pouze povolené exporty";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "checkbox");
            global::System.Web.UI.WebControls.CheckBox @__BuildControlchbOnlyEnabled = @__ctrl;
            
            #line 32 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // The chbOnlyEnabled.Text resource replaces the inline label.
            @__BuildControlchbOnlyEnabled.Text = global::System.Convert.ToString(this.GetLocalResourceObject("chbOnlyEnabled.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 32 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // The same remove-then-add pattern as the other handlers keeps a single CheckedChanged
            // subscription.
            @__ctrl.CheckedChanged -= new global::System.EventHandler(this.chbOnlyEnabled_CheckedChanged);
            
            #line default
            #line hidden
            
            #line 32 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.chbOnlyEnabled_CheckedChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 23 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t<div class=\"block\">\r\n        <table style=\"width: 400px\">\r\n            <tr>" +
                        "\r\n                <td style=\"width: 200px\">"));
            
            #line default
            #line hidden
            
            #line 26 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 26 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            
            #line default
            #line hidden
            
            #line 28 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlModelId();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 28 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n        <br />\r\n        "));
            
            #line default
            #line hidden
            
            #line 31 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl3 = this.@__BuildControlchbOnlyActive();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 31 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" &nbsp; &nbsp; &nbsp;\r\n        "));
            
            #line default
            #line hidden
            
            #line 32 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl4 = this.@__BuildControlchbOnlyEnabled();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 32 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t</div>\r\n"));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control6() {


            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The arguments mean 4 static strings and 3 data-bound strings. On render they
            // interleave as static 0, bound 0, static 1, bound 1, static 2, bound 2, static 3, so
            // the SetStaticString indexes below must stay in step with the SetDataBoundString
            // indexes.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            
            #line 42 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.SetStaticString(0, "\r\n                    <table><tr><td>\r\n                        <a href=\"ExportDetail.as" +
                    "px?Id=");
            
            #line default
            #line hidden
            
            #line 44 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.SetStaticString(1, "\">");
            
            #line default
            #line hidden
            
            #line 44 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.SetStaticString(2, "</a></td><td style=\"width:20px\">&nbsp;<a href=\"javascript: return false;\" cla" +
                    "ss=\"nsp\"><img src=\"Images/ar.png\" class=\"MCB\" id=\"");
            
            #line default
            #line hidden
            
            #line 45 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.SetStaticString(3, "\" alt=\"\" /></a>\r\n                    </td></tr></table>\r\n                ");
            
            #line default
            #line hidden
            
            #line 46 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // DataBinding fires for this literal when its row binds, and that is when
            // __DataBind__control6 fills the three bound slots. Without this subscription the cell
            // would render its fixed HTML with empty gaps.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control6);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills all three bound slots with the row's Id. With Id 42 the cell renders a link to
        /// ExportDetail.aspx?Id=42 whose text is 42, followed by an image whose element id is 42.
        /// Eval reads from the current row because the grid is data-binding it. A null Id becomes
        /// an empty string through Convert.ToString.
        /// </summary>
        public void @__DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

            
            #line 44 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Id"), global::System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 44 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("Id"), global::System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 44 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("Id"), global::System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control4() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.WebControls.TemplateField @__BuildControl__control4 = @__ctrl;
            
            #line 41 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // Passing null as the extract method means this template returns no two-way bound
            // values when the grid collects values for an update or delete.
            @__BuildControl__control4.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5), null);
            
            #line default
            #line hidden
            
            #line 41 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Right;
            
            #line default
            #line hidden
            
            #line 50 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.HeaderText = "Id";
            
            #line default
            #line hidden
            
            #line 51 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 52 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.SortExpression = "Id";
            
            #line default
            #line hidden
            
            #line 53 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.ItemStyle.CssClass = "id";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control7() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 55 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.DataField = "Code";
            
            #line default
            #line hidden
            
            #line 56 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.HeaderText = "Kód";
            
            #line default
            #line hidden
            
            #line 58 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.SortExpression = "Code";
            
            #line default
            #line hidden
            
            #line 57 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // The header stored in the dfCode.HeaderText resource replaces the inline header set
            // above.
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfCode.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control8() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 60 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.DataField = "Name";
            
            #line default
            #line hidden
            
            #line 61 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.HeaderText = "Název";
            
            #line default
            #line hidden
            
            #line 63 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.SortExpression = "Name_Sort";
            
            #line default
            #line hidden
            
            #line 62 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // The header from dfName.HeaderText replaces the inline one.
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.MaxTextBoundField @__BuildControl__control9() {
            global::Com.SelveDex.Controls.MaxTextBoundField @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.MaxTextBoundField();
            
            #line 64 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.DataField = "Description";
            
            #line default
            #line hidden
            
            #line 65 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.HeaderText = "Popis";
            
            #line default
            #line hidden
            
            #line 67 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.SortExpression = "Description";
            
            #line default
            #line hidden
            
            #line 66 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.MaxTextLength = 100;
            
            #line default
            #line hidden
            Com.SelveDex.Controls.MaxTextBoundField @__BuildControl__control9 = @__ctrl;
            
            #line 65 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // The header from dfDescription.HeaderText replaces the inline one.
            @__BuildControl__control9.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfDescription.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.ExportTypeBoundField @__BuildControl__control10() {
            global::Com.SelveDex.Controls.ExportTypeBoundField @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.ExportTypeBoundField();
            
            #line 68 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.DataField = "ExportType";
            
            #line default
            #line hidden
            
            #line 69 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.HeaderText = "Typ";
            
            #line default
            #line hidden
            
            #line 71 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.SortExpression = "ExportType";
            
            #line default
            #line hidden
            Com.SelveDex.Controls.ExportTypeBoundField @__BuildControl__control10 = @__ctrl;
            
            #line 69 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // The header from dfExportType.HeaderText replaces the inline one.
            @__BuildControl__control10.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfExportType.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control11() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 72 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.DataField = "ExportObjectName";
            
            #line default
            #line hidden
            
            #line 73 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.HeaderText = "Třída / Dotaz";
            
            #line default
            #line hidden
            
            #line 75 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.SortExpression = "ExportObjectName";
            
            #line default
            #line hidden
            
            #line 74 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // The header from dfExportObjectName.HeaderText replaces the inline one.
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfExportObjectName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.BoolButtonField @__BuildControl__control12() {
            global::Com.SelveDex.Controls.BoolButtonField @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.BoolButtonField();
            
            #line 76 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.CommandName = "Enabled";
            
            #line default
            #line hidden
            
            #line 77 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Link;
            
            #line default
            #line hidden
            
            #line 78 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.DataTextField = "Enabled";
            
            #line default
            #line hidden
            
            #line 79 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.HeaderText = "Povoleno";
            
            #line default
            #line hidden
            
            #line 81 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.SortExpression = "Enabled";
            
            #line default
            #line hidden
            
            #line 80 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // The header from dfEnabled.HeaderText replaces the inline one.
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfEnabled.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField @__BuildControl__control13() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            
            #line 82 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            
            #line default
            #line hidden
            
            #line 83 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            
            #line default
            #line hidden
            
            #line 86 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.DeleteText = "Smazat";
            
            #line default
            #line hidden
            
            #line 84 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 85 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 87 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.ShowDeleteButton = true;
            
            #line default
            #line hidden
            System.Web.UI.WebControls.CommandField @__BuildControl__control13 = @__ctrl;
            
            #line 86 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // The dfDelete.DeleteText resource replaces the inline delete text used as the
            // button's label.
            @__BuildControl__control13.DeleteText = global::System.Convert.ToString(this.GetLocalResourceObject("dfDelete.DeleteText"), global::System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {


            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control4();
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);

            
            #line 54 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            
            
            #line default
            #line hidden

            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control7();
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);

            
            #line 59 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            
            
            #line default
            #line hidden

            global::System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control8();
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl3);

            
            #line 64 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            
            
            #line default
            #line hidden

            global::Com.SelveDex.Controls.MaxTextBoundField @__ctrl4 = this.@__BuildControl__control9();
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl4);

            
            #line 68 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            
            
            #line default
            #line hidden

            global::Com.SelveDex.Controls.ExportTypeBoundField @__ctrl5 = this.@__BuildControl__control10();
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl5);

            
            #line 72 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            
            
            #line default
            #line hidden

            global::System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control11();
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl6);

            
            #line 76 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            
            
            #line default
            #line hidden

            global::Com.SelveDex.Controls.BoolButtonField @__ctrl7 = this.@__BuildControl__control12();
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl7);

            
            #line 82 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            
            
            #line default
            #line hidden

            global::System.Web.UI.WebControls.CommandField @__ctrl8 = this.@__BuildControl__control13();
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl8);
            
            #line 88 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData() {
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            // The grid finds its data source by this ID. odsData is created in the same cpC
            // template, so renaming either control breaks the link and the grid gets no data.
            @__ctrl.DataSourceID = "odsData";
            // With sorting allowed, a header click passes that column's SortExpression to the data
            // source, which hands it to the select method as the sort parameter.
            @__ctrl.AllowSorting = true;
            Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData = @__ctrl;
            
            #line 38 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // Declaring Id as the only data key makes each row's Id available through DataKeys.
            // Row delete and command handlers can then identify the export without reading cell
            // text.
            string[] dataKeyNamesArray = new string[1] {
                    "Id"};
            
            #line default
            #line hidden
            @__BuildControlgvData.DataKeyNames = dataKeyNamesArray;
            
            #line 89 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.EmptyDataText = "Nebyl nalezen žádný export.";
            
            #line default
            #line hidden
            
            #line 90 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.DeleteColumnIndex = 999;
            
            #line default
            #line hidden
            
            #line 91 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // SelectColumnIndex 0 refers to the Id template column, which is first in the column
            // list.
            @__ctrl.SelectColumnIndex = 0;
            
            #line default
            #line hidden
            
            #line 92 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // With view state off, the grid keeps no rows between requests. It binds again from
            // odsData on each postback, so the select method and the row handlers run on every
            // request.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 53 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // Columns are added only after the grid's other properties are set. They are added to
            // the grid's own Columns collection.
            this.@__BuildControl__control3(@__ctrl.Columns);
            
            #line default
            #line hidden
            Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData1 = @__ctrl;
            
            #line 89 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // The gvData.EmptyDataText resource replaces the inline empty-list text shown when the
            // select returns no rows.
            @__BuildControlgvData1.EmptyDataText = global::System.Convert.ToString(this.GetLocalResourceObject("gvData.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 53 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // Three grid events are wired with the remove-then-add pattern: RowCommand for button
            // commands, RowDeleting for the delete column and RowDataBound for each bound row.
            @__ctrl.RowCommand -= new System.Web.UI.WebControls.GridViewCommandEventHandler(this.gvData_RowCommand);
            
            #line default
            #line hidden
            
            #line 53 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.gvData_RowCommand);
            
            #line default
            #line hidden
            
            #line 53 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.RowDeleting -= new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvData_RowDeleting);
            
            #line default
            #line hidden
            
            #line 53 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvData_RowDeleting);
            
            #line default
            #line hidden
            
            #line 53 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvData_RowDataBound);
            
            #line default
            #line hidden
            
            #line 53 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvData_RowDataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__BuildControlodsData() {
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            // This is an assembly-qualified name including a public key token. The deployed
            // Com.SelveDex.Common assembly must match it, or the type cannot be loaded at run
            // time.
            @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.ExportBL, Com.SelveDex.Common, Version=1.4.1.0" +
                ", Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.ExportFilter, Com.SelveDex.Common, Version=1.4.1" +
                ".0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            // IsFiltered is set to false.
            @__ctrl.IsFiltered = false;
            @__ctrl.SelectCountMethod = "GetByFilterCount";
            @__ctrl.SelectMethod = "GetByFilter";
            // Sort strings from the grid headers, such as Name_Sort, reach the select method in
            // the parameter named sort.
            @__ctrl.SortParameterName = "sort";
            // AfterCreateFilter is wired to odsData_AfterCreateFilter with the same
            // remove-then-add pattern as the other handlers.
            @__ctrl.AfterCreateFilter -= new global::Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            @__ctrl.AfterCreateFilter += new global::Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 35 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            
            #line default
            #line hidden
            
            #line 37 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl1 = this.@__BuildControlgvData();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 37 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            
            #line default
            #line hidden
            
            #line 93 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl2 = this.@__BuildControlodsData();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 93 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    <script type=\"text/javascript\">\r\n        CMExport();\r\n    </script>\r\n" +
                        "\r\n"));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.exports_aspx @__ctrl) {
            
            #line 3 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // This literal title is replaced at the end of this method by the pageTitle.Title
            // resource.
            @__ctrl.Title = "Seznam exportů";
            
            #line default
            #line hidden
            
            #line 1 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // HelpPageUrl belongs to the base class and is set to Exports here.
            this.HelpPageUrl = "Exports";
            
            #line default
            #line hidden
            
            #line 1 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // A master page can only be chosen this early in the page life cycle. That is why it
            // is set during framework initialization rather than in a later event.
            @__ctrl.MasterPageFile = "~/Site.Master";
            
            #line default
            #line hidden
            
            #line 1 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // The theme is set at the same early stage, for the same reason as the master page
            // file.
            @__ctrl.Theme = "Theme_Black";
            
            #line default
            #line hidden

            // The culture is initialized before the title resource lookup at the end of this
            // method, so that lookup uses the request's culture.
            this.InitializeCulture();

            // Each key must match a ContentPlaceHolder ID in Site.Master, or ASP.NET reports an
            // error when the master applies the content. The four keys are cpTb, cpDn, cpF and
            // cpC.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));

            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));

            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));

            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent5)));
            // A page that uses a master may hold only content templates and whitespace, so the
            // page's own children added below are newline literals only.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 7 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 15 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 21 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 34 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 1 "C:\FensaRo\Com.SelveDex\1.4.2\WebKontroly\Exports.aspx"
            // The localized title from pageTitle.Title replaces the inline title set at the start
            // of this method.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        #endregion

        #region Program Block
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.exports_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1100976366;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        #endregion
    }
}
#pragma warning restore 1591
