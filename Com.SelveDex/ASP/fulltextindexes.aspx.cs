/*
 * Builds the control tree for the full-text index page. The page has a model drop-down in the
 * master's filter area, a grid of indexed columns with a delete button on each row, and a group of
 * inputs for adding a new column to an index. FrameworkInitialize drives the build.
 * __BuildControlTree sets the master page, theme and culture, then registers three content
 * templates. Each template builder calls smaller builders that create a control, store it in the
 * matching field inherited from the base page, and hook its events to handlers in that base class.
 * A second namespace holds a factory with one creator method per page type.
 */
namespace ASP {
    using Com.SelveDex.Controls.Dns;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web;
    using System.CodeDom.Compiler;
    using System.Resources;
    using System.Diagnostics;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Compilation;
    using System.Globalization;
    using System.Web.UI.HtmlControls;
    using System.Runtime.CompilerServices;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex;
    using Com.SelveDex.Common.Controls.Items;
    
    
    public class fulltextindexes_aspx : Com.SelveDex.FullTextIndexes, System.Web.SessionState.IRequiresSessionState, IHttpHandler {
        
        /// <summary>
        /// Set once the static dependency list has been filled, so later constructors skip that
        /// work. It is shared by every instance of the page type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built by the first constructor and handed to
        /// AddWrappedFileDependencies on every FrameworkInitialize. It stays null until the first
        /// instance is constructed.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public fulltextindexes_aspx() {
            string[] dependencies;
            // Set on every instance, not only the first, because each page object carries its own
            // virtual path.
            base.AppRelativeVirtualPath = "~/FullTextIndexes.aspx";
            if ((fulltextindexes_aspx.@__initialized == false)) {
                // Three paths: the page markup, a user control, and the master page that
                // MasterPageFile names further down.
                dependencies = new string[3];
                dependencies[0] = "~/FullTextIndexes.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                fulltextindexes_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                fulltextindexes_aspx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // An explicit cast, so it throws InvalidCastException if the context holds a
                // profile of any other type.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // An explicit cast, so it throws InvalidCastException if the running application
                // object is not global_asax.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnFulltextIndex @__BuildControldnFulltextIndex() {
            global::Com.SelveDex.Controls.Dns.DnFulltextIndex @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnFulltextIndex();
            this.dnFulltextIndex = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnFulltextIndex";
            @__ctrl.ShowSeznam = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals around the control keep the markup's layout in the rendered
            // output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnFulltextIndex @__ctrl1 = this.@__BuildControldnFulltextIndex();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlmodelSelect() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.modelSelect = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "modelSelect";
            @__ctrl.Text = "Zobrazit indexy pro model:";
            // The Czech default is overwritten at once by the local resource modelSelect.Text.
            // Convert.ToString turns a null resource value into an empty string, so the default
            // does not come back.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("modelSelect.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlModelId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ModelId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ModelId";
            @__ctrl.NullText = "--- Vyberte model ---";
            // AutoPostBack submits the form as soon as a model is picked, which raises
            // ModelId_SelectedIndexChanged on the server.
            @__ctrl.AutoPostBack = true;
            @__ctrl.NullText = System.Convert.ToString(this.GetLocalResourceObject("ModelId.NullText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it leaves exactly one subscription even if it was
            // already attached to this instance. The same pattern is used for every handler below.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ModelId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ModelId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<div class=\"block\">\r\n        <table style=\"width: 400px\">\r\n            <tr>" +
                        "\r\n                <td style=\"width: 200px\">"));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlmodelSelect();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlModelId();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n        <br />\r\n\t</div>\r" +
                        "\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control3() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ModelName";
            @__ctrl.HeaderText = "Model";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfModelName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control4() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ClasDefName";
            @__ctrl.HeaderText = "Třída";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfClasDefName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ColumnClasDefName";
            @__ctrl.HeaderText = "Sloupec";
            // The resource key says ColumnName while the data field is ColumnClasDefName. Keys and
            // data fields are tied together only by these builders.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfColumnName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control6() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Shows the language value as bound, with no formatting.
            @__ctrl.DataField = "LanguageId";
            @__ctrl.HeaderText = "Jazyk";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfLanguageId.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField @__BuildControl__control7() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            @__ctrl.DeleteText = "Smazat";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ShowDeleteButton = true;
            // DeleteText is replaced from resources after ShowDeleteButton is set, so the
            // localized text is the one kept.
            @__ctrl.DeleteText = System.Convert.ToString(this.GetLocalResourceObject("dfDelete.DeleteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.BoundField @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.CommandField @__ctrl5 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData() {
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            // ApplyStyleSheetSkin applies the page's style-sheet theme skin before any property is
            // set here, so the explicit values below override the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            @__ctrl.AllowSorting = false;
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl1 = @__ctrl;
            // Two key names, so each row's DataKeys entry holds both the class id and the column
            // class id. GridView copies these into the Keys of the RowDeleting arguments, letting
            // the handler identify the pair to remove.
            string[] @__ctrl1_DataKeyNames = new string[2];
            @__ctrl1_DataKeyNames[0] = "ClasDefId";
            @__ctrl1_DataKeyNames[1] = "ColumnClasDefId";
            @__ctrl1.DataKeyNames = @__ctrl1_DataKeyNames;
            @__ctrl.EmptyDataText = "Nebyl nalezen žádný fulltext index.";
            @__ctrl.DeleteColumnIndex = 999;
            @__ctrl.SelectColumnIndex = 0;
            // With view state off, the grid's rows are not stored in the page, so its contents
            // come only from data binding during the current request.
            @__ctrl.EnableViewState = false;
            // Fills the grid's existing Columns collection in place rather than assigning a new
            // one.
            this.@__BuildControl__control2(@__ctrl.Columns);
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("gvData.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Row deletion is handled by gvData_RowDeleting in the base page.
            @__ctrl.RowDeleting -= new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvData_RowDeleting);
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvData_RowDeleting);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControll3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.l3 = @__ctrl;
            @__ctrl.ID = "l3";
            @__ctrl.Text = "Třída";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("lClass.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Sloupec";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("lColumn.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            @__ctrl.Text = "Kód jazyka";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("lLanguage.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ClassDefId = @__ctrl;
            @__ctrl.ID = "ClassDefId";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ClassDefId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ClassDefId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlColumnClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnClassDefId = @__ctrl;
            @__ctrl.ID = "ColumnClassDefId";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem @__BuildControlLanguage() {
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.Language = @__ctrl;
            @__ctrl.ID = "Language";
            @__ctrl.Mandatory = false;
            @__ctrl.MinValue = ((global::System.Nullable<int>)(0));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbNew() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.bNew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bNew";
            @__ctrl.Text = "Přidat sloupec do indexu";
            // CssClass is set after the skin is applied, so it replaces any class the skin gives
            // the button.
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("bNew.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.bNew_Click);
            @__ctrl.Click += new System.EventHandler(this.bNew_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlgnNew() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.gnNew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gnNew";
            @__ctrl.Title = "Indexovat nový sloupec";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal fragments open and close the row and cell tags. Each inserted control
            // therefore lands inside its own cell, and changing one fragment means matching its
            // counterpart.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td>"));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControll3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td>"));
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td>"));
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControlLocalize2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            <td>&nbsp;</td>\r\n        </tr>\r\n        <tr>\r\n         " +
                        "   <td style=\"Width: 200px; padding-right: 10px\">\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl4 = this.@__BuildControlClassDefId();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"Width: 200px; padding-right: 10p" +
                        "x\">\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl5 = this.@__BuildControlColumnClassDefId();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"Width: 100px; padding-right: 10p" +
                        "x\">\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl6 = this.@__BuildControlLanguage();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControlbNew();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        "));
            // The group title is localized only after its child content has been added.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giNew.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpFT() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pFT = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pFT";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl1 = this.@__BuildControlgvData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl2 = this.@__BuildControlgnNew();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpFT();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.fulltextindexes_aspx @__ctrl) {
            @__ctrl.Title = "Seznam fulltext indexů";
            @__ctrl.HelpPageUrl = "FullTextIndexes";
            // MasterPageFile and Theme are assigned here, before PreInit. The framework throws
            // InvalidOperationException if either is changed after that stage.
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // InitializeCulture runs before the title lookup below and before the templates are
            // instantiated, so every GetLocalResourceObject call uses the culture it sets.
            this.InitializeCulture();
            // Each key must match a ContentPlaceHolder ID in Site.Master. The builder delegates
            // run when the master instantiates the templates, not during this call.
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent6));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace between the content blocks in the markup; nothing visible is rendered by
            // these literals.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The Czech title set above is replaced by the localized one. A null resource value
            // gives an empty title.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(fulltextindexes_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a constant, so every instance reports the same value regardless of its
            // state.
            return 897686617;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    
    
    /// <summary>
    /// Holds one static creator per page type. Each creator returns a new instance through that
    /// page's parameterless constructor.
    /// </summary>
    internal class FastObjectFactory_app_web_femr2xc2 {
        
        /// <summary>
        /// The private constructor keeps the class from being instantiated; its members are all
        /// static.
        /// </summary>
        private FastObjectFactory_app_web_femr2xc2() {
        }
        
        private static object Create_ASP_wfseqproperties_aspx() {
            return new global::ASP.wfseqproperties_aspx();
        }
        
        private static object Create_ASP_orgstructuredetail_aspx() {
            return new global::ASP.orgstructuredetail_aspx();
        }
        
        private static object Create_ASP_lengthlocalizeproperties_aspx() {
            return new global::ASP.lengthlocalizeproperties_aspx();
        }
        
        private static object Create_ASP_importstart_aspx() {
            return new global::ASP.importstart_aspx();
        }
        
        private static object Create_ASP_languages_aspx() {
            return new global::ASP.languages_aspx();
        }
        
        /// <summary>
        /// Calling this runs the fulltextindexes_aspx constructor, so the first call also fills
        /// that page's static dependency list.
        /// </summary>
        private static object Create_ASP_fulltextindexes_aspx() {
            return new global::ASP.fulltextindexes_aspx();
        }
        
        private static object Create_ASP_applicationinfo_aspx() {
            return new global::ASP.applicationinfo_aspx();
        }
        
        private static object Create_ASP_rules_aspx() {
            return new global::ASP.rules_aspx();
        }
        
        private static object Create_ASP_datas_aspx() {
            return new global::ASP.datas_aspx();
        }
        
        private static object Create_ASP_menus_aspx() {
            return new global::ASP.menus_aspx();
        }
    }
}
#pragma warning restore 1591
