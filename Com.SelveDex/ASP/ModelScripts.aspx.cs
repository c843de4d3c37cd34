/*
 * Builds the fixed control tree of the model-scripts page on top of Com.SelveDex.ModelScripts,
 * which supplies the fields and the filter_Click and clear_Click handlers wired here.
 * FrameworkInitialize calls __BuildControlTree. That method sets the title, help key, master page
 * and theme, then registers four builder methods as content templates for the master's
 * placeholders cpTb, cpDn, cpF and cpC. Each builder creates its controls through a small factory
 * method that also stores the control in the matching field, so handlers reach the same instance
 * that sits in the tree. The string resource and file dependency list are read once by the first
 * constructor and shared by every later instance.
 */
namespace ASP {
    
    
    public class modelscripts_aspx : Com.SelveDex.ModelScripts, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Set after the first constructor run fills the two statics below, so later instances skip
        /// that work and reuse the stored values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Resource handle read once for the type and handed to SetStringResourcePointer in every
        /// FrameworkInitialize call.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the three files this page depends on, passed to
        /// AddWrappedFileDependencies on each FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public modelscripts_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/ModelScripts.aspx";
            if ((global::ASP.modelscripts_aspx.@__initialized == false)) {
                global::ASP.modelscripts_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[3];
                dependencies[0] = "~/ModelScripts.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.modelscripts_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.modelscripts_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if
        /// Context.Profile is any other profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; the cast fails in the same way if the
        /// application instance is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.@backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.@__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnModel @__BuildControldnModel() {
            Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnModel();
            this.@dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            @__ctrl.ShowDetailNew = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.@Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Přehled skriptů vzorců v modelu";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("dnModelScripts.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnModelScripts() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.@dnModelScripts = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "ModelScripts.aspx";
            @__ctrl.ID = "dnModelScripts";
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlLocalize1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnModel @__ctrl1 = this.@__BuildControldnModel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.@__BuildControldnModelScripts();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControllocModelAccess() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.@locModelAccess = @__ctrl;
            @__ctrl.ID = "locModelAccess";
            @__ctrl.Text = "Zobrazit skripty a funkce pro model:";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("locModelAccess.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlqFilterBoxText() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.@qFilterBoxText = @__ctrl;
            @__ctrl.ID = "qFilterBoxText";
            @__ctrl.Text = "Text";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("qFilterBoxText.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlfilter() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@filter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "filter";
            @__ctrl.Text = "Filtrovat";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("filter.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing before adding leaves exactly one filter_Click subscription on the button,
            // even if that handler had been attached already.
            @__ctrl.Click -= new System.EventHandler(this.filter_Click);
            @__ctrl.Click += new System.EventHandler(this.filter_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlclear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@clear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "clear";
            @__ctrl.Text = "Vymazat filtr";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("clear.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.clear_Click);
            @__ctrl.Click += new System.EventHandler(this.clear_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlModelId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.@ModelId = @__ctrl;
            @__ctrl.ID = "ModelId";
            @__ctrl.NullText = "--- Vyberte model ---";
            @__ctrl.NullText = global::System.Convert.ToString(this.GetLocalResourceObject("ModelId.NullText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbScript() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@tbScript = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbScript";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpqf() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.@pqf = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pqf";
            @__ctrl.DefaultButton = "filter";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal fragments and child controls alternate, and each literal opens or closes the
            // table cells around the next control, so reordering these calls produces broken
            // markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n            <table>\r\n                <tr>\r\n                    <th class=\"qFilterBox" +
                        "\">"));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControllocModelAccess();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                    <th class=\"qFilterBox\">"));
            System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlqFilterBoxText();
            @__parser.AddParsedSubObject(@__ctrl2);
            // This 250px button cell has rowspan 2, which is why the second row below contains
            // only two cells.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                    <td style=\"text-align: right; vertical-align: bottom;\" w" +
                        "idth=\"250px\" rowspan=\"2\">\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlfilter();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlclear();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                 " +
                        "   <td class=\"qFilterBox\">"));
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl5 = this.@__BuildControlModelId();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    <td class=\"qFilterBox\">"));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltbScript();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n            </table>\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<div class=\"block\">\r\n        "));
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpqf();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</div>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control3() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "DisplayName3";
            @__ctrl.HeaderText = "Typ";
            // With HtmlEncode off, the bound value is written into the cell as raw markup; the
            // same holds for the other two columns.
            @__ctrl.HtmlEncode = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control4() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "DisplayName";
            @__ctrl.HeaderText = "Objekt";
            @__ctrl.HtmlEncode = false;
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfObject.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "DisplayName2";
            @__ctrl.HeaderText = "Skript, vzorec";
            @__ctrl.HtmlEncode = false;
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfScript.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__field;
            @__field = this.@__BuildControl__control3();
            @__ctrl.Add(@__field);
            System.Web.UI.WebControls.BoundField @__field1;
            @__field1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__field1);
            System.Web.UI.WebControls.BoundField @__field2;
            @__field2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__field2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvScripts() {
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            this.@gvScripts = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvScripts";
            @__ctrl.EmptyDataText = "Nebyl nalezen žádný skript ani vzorec.";
            @__ctrl.DeleteColumnIndex = 0;
            @__ctrl.SelectColumnIndex = 0;
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control2(@__ctrl.Columns);
            @__ctrl.EmptyDataText = global::System.Convert.ToString(this.GetLocalResourceObject("gvScripts.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl1 = this.@__BuildControlgvScripts();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(modelscripts_aspx @__ctrl) {
            @__ctrl.Title = "Přehled skriptů a vzorců v modelu";
            ((Com.SelveDex.PageBase)(@__ctrl)).HelpPageUrl = "ModelScripts";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            this.InitializeCulture();
            // Each template name must match a ContentPlaceHolder ID in Site.Master; the builder
            // delegates run only when the master instantiates those templates.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent3));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent6));
            // Whitespace literals added as the page's own direct children, alongside the
            // registered templates.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Replaces the literal title set at the start of this method with the localized
            // pageTitle.Title.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.modelscripts_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.modelscripts_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 687936284;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
