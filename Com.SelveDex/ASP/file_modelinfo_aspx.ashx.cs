/*
 * Builds the model information page on top of the ModelInfo base class. It puts a breadcrumb link
 * into the master page's cpDn placeholder and, into cpC, an error block followed by a three-tab
 * control. The tabs hold owner and description details, a class grid, and a query grid with an
 * info panel. The first constructor call fills static fields with the string resource and file
 * dependency list, and FrameworkInitialize reads them for every instance before building the tree.
 * Most builders create one control, store it in an inherited field, set default values, and then
 * overwrite the localizable text with local resources for the current culture.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Com.SelveDex;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class modelinfo_aspx : ModelInfo, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Set by the first constructed instance once the two static fields below hold values.
        /// Later instances see true and reuse those shared values instead of reading them again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared string resource handle, read once in the constructor and passed to
        /// SetStringResourcePointer by every instance in FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the three paths listed in the constructor, passed to
        /// AddWrappedFileDependencies for every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance, but fills the static fields only while
        /// __initialized is false. The flag is set last, after both fields are assigned.
        /// FrameworkInitialize runs after construction and reads these fields, so they must be
        /// filled first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public modelinfo_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/ModelInfo.aspx";
            if ((ASP.modelinfo_aspx.@__initialized == false)) {
                ASP.modelinfo_aspx.@__stringResource = this.ReadStringResource();
                // Three entries: the page markup, the scripts-and-styles user control, and the
                // master page. Adding a dependency means enlarging the array to match.
                dependencies = new string[3];
                dependencies[0] = "~/ModelInfo.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                ASP.modelinfo_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.modelinfo_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile. The cast throws InvalidCastException if the
        /// configured profile is of a different type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same pattern for the application object, which must be the global_asax type or the cast
        /// throws.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Default text is set first and then replaced by the local resource "dnModelInfoLoc.Text",
        /// read for the current culture, so the resource value is what renders. Every Localize
        /// builder below repeats this two-step pattern with its own key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControldnModelInfoLoc() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.dnModelInfoLoc = __ctrl;
            __ctrl.ID = "dnModelInfoLoc";
            __ctrl.Text = "Informace o modelu";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("dnModelInfoLoc.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the breadcrumb link that points back to this page, with the localized caption as
        /// its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnModelInfo() {
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnModelInfo = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.HRef = "ModelInfo.aspx";
            __ctrl.ID = "dnModelInfo";
            System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControldnModelInfoLoc();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the cpDn content in order: a separator literal, the breadcrumb link, then a
        /// trailing newline literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl1 = this.__BuildControldnModelInfo();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControllocModelDisabled() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.locModelDisabled = __ctrl;
            __ctrl.ID = "locModelDisabled";
            __ctrl.Text = "Model je aktuálně zakázaný a není možné jej prohlížet ani aktualizovat.";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("locModelDisabled.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a div with class "error". Its content is the localized model-disabled message,
        /// placed between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlerror() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.error = __ctrl;
            __ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "error");
            __ctrl.ID = "error";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Localize __ctrl2 = this.__BuildControllocModelDisabled();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the business owner row. It becomes the first child of tp1, which is the
        /// index __Rendertp1 uses to place it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControllocBusowner() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.locBusowner = __ctrl;
            __ctrl.ID = "locBusowner";
            __ctrl.Text = "Business vlastník:";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("locBusowner.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the IT owner row, the second child of tp1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControllocITowner() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.locITowner = __ctrl;
            __ctrl.ID = "locITowner";
            __ctrl.Text = "IT vlastník:";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("locITowner.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControllocDocu() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.locDocu = __ctrl;
            __ctrl.ID = "locDocu";
            __ctrl.Text = "Dokumentace";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("locDocu.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Documentation link with "#" as its href. It becomes the third child of tp1 and nests the
        /// localized caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlaDoc() {
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.aDoc = __ctrl;
            __ctrl.ID = "aDoc";
            __ctrl.HRef = "#";
            System.Web.UI.WebControls.Localize __ctrl2 = this.__BuildControllocDocu();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            return __ctrl;
        }
        
        /// <summary>
        /// Applies the skin before setting Title and ID, so values set afterwards override skin
        /// values. The three children are added with no whitespace literals between them, which
        /// keeps them at indexes 0, 1 and 2 for __Rendertp1. The render delegate replaces the tab's
        /// normal child rendering, so each child appears only where the delegate places it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControltp1() {
            Com.SelveDex.Common.Controls.TabPage __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.tp1 = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Model";
            ((System.Web.UI.Control)(__ctrl)).ID = "tp1";
            System.Web.UI.WebControls.Localize __ctrl3 = this.__BuildControllocBusowner();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Localize __ctrl4 = this.__BuildControllocITowner();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl5 = this.__BuildControlaDoc();
            __parser.AddParsedSubObject(__ctrl5);
            // The "Model" default set earlier is overwritten by the resource "tab1.Title".
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("tab1.Title"), System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.Control)(__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Rendertp1));
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the first tab's markup: a table with rows for the business owner, the IT owner
        /// and the documentation link, then a paragraph with the description. parameterContainer is
        /// the tab itself, and each caption is rendered by index. Reordering children in
        /// __BuildControltp1 therefore moves captions between rows, and a fourth child would never
        /// be written.
        /// </summary>
        private void __Rendertp1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n            <div class=\"block\">\r\n                <table>\r\n                    <tr>\r\n                " +
                    "        <td>");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("</td>\r\n                        <td>");
            // The value is read from the inherited BusinessOwner property only when the tab
            // renders, so any value assigned during earlier page events is the one shown.
            __w.Write(this.BusinessOwner);
            __w.Write("</td>\r\n                    </tr>\r\n                    <tr>\r\n                     " +
                    "   <td style=\"vertical-align: top;\">");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("</td>\r\n                        <td>");
            // IT owner value, read at render time in the same way. Its caption cell is top-aligned
            // so the caption stays at the top when the value spans several lines.
            __w.Write(this.ITOwner);
            __w.Write("</td>\r\n                    </tr>\r\n                    <tr>\r\n                   " +
                    "     <td>");
            // The documentation anchor sits in the third row. Its value cell is a fixed &nbsp;, so
            // the row keeps its two-column layout.
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("</td>\r\n                        <td>&nbsp;</td>\r\n                    </tr>\r\n    " +
                    "            </table><br />\r\n                <p>");
            // Model description from the inherited ModelDesc property, written into the paragraph
            // below the table.
            __w.Write(this.ModelDesc);
            __w.Write("</p>\r\n            </div>\r\n        ");
        }
        
        /// <summary>
        /// Link column for the class grid. Each row's ClassDefId is placed into the format string,
        /// so ClassDefId 42 gives Datas.aspx?CId=42, and ClassDefName is the link text. Wrapping is
        /// off so long class names stay on one line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control3() {
            System.Web.UI.WebControls.HyperLinkField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLinkField();
            System.Web.UI.WebControls.HyperLinkField __ctrl1 = __ctrl;
            string[] __keys = new string[1];
            __keys[0] = "ClassDefId";
            __ctrl1.DataNavigateUrlFields = __keys;
            __ctrl.DataNavigateUrlFormatString = "Datas.aspx?CId={0}";
            __ctrl.DataTextField = "ClassDefName";
            __ctrl.HeaderText = "Třída";
            __ctrl.ItemStyle.Wrap = false;
            __ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfClassDefId.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Right-aligned, 150-pixel column bound to RowCount. Its header is replaced by the
        /// resource "dfRowCount.HeaderText".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control4() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "RowCount";
            __ctrl.HeaderText = "Počet všech řádek";
            __ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            __ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfRowCount.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Same width and alignment as the total-count column, bound to DeletedRowCount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control5() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "DeletedRowCount";
            __ctrl.HeaderText = "Počet smazaných řádek";
            __ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            __ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfDeletedRowCount.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the class columns in display order: link, total row count, deleted row count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.HyperLinkField __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Class grid. EmptyDataText is shown when the bound data has no rows, and its default is
        /// replaced by the resource "gvClassInfo.EmptyDataText". The skin is applied before the
        /// columns and text are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvClassInfo() {
            Com.SelveDex.Common.Controls.GridViewFce __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            this.gvClassInfo = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(__ctrl)).ID = "gvClassInfo";
            @__ctrl.EmptyDataText = "Model nemá žádné třídy.";
            this.__BuildControl__control2(@__ctrl.Columns);
            @__ctrl.EmptyDataText = System.Convert.ToString(GetLocalResourceObject("gvClassInfo.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Second tab, holding only the class grid between whitespace literals. No render delegate
        /// is set, so its children render in the order they were added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControltp2() {
            Com.SelveDex.Common.Controls.TabPage __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.tp2 = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Třídy";
            ((System.Web.UI.Control)(__ctrl)).ID = "tp2";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            Com.SelveDex.Common.Controls.GridViewFce __ctrl1 = this.__BuildControlgvClassInfo();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("tab2.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Query link column. It reads the same ClassDefId field but builds a QId parameter
        /// instead, so ClassDefId 7 gives Datas.aspx?QId=7, with ClassDefName as the link text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control7() {
            System.Web.UI.WebControls.HyperLinkField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLinkField();
            System.Web.UI.WebControls.HyperLinkField __ctrl1 = __ctrl;
            string[] __keys = new string[1];
            __keys[0] = "ClassDefId";
            __ctrl1.DataNavigateUrlFields = __keys;
            __ctrl.DataNavigateUrlFormatString = "Datas.aspx?QId={0}";
            __ctrl.DataTextField = "ClassDefName";
            __ctrl.HeaderText = "Dotaz";
            __ctrl.ItemStyle.Wrap = false;
            __ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfClassDefId2.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Total row count column for queries, using its own resource key "dfRowCount2.HeaderText".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control8() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "RowCount";
            __ctrl.HeaderText = "Počet všech řádek";
            __ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            __ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfRowCount2.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// The query grid gets two columns, link and total count; unlike the class grid, it has no
        /// deleted-count column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.HyperLinkField __ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Query grid, set up like the class grid, with its own empty-data text and columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvQueryInfo() {
            Com.SelveDex.Common.Controls.GridViewFce __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            this.gvQueryInfo = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(__ctrl)).ID = "gvQueryInfo";
            @__ctrl.EmptyDataText = "Model nemá žádné dotazy.";
            this.__BuildControl__control6(@__ctrl.Columns);
            @__ctrl.EmptyDataText = System.Convert.ToString(GetLocalResourceObject("gvQueryInfo.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Info panel that gets only an ID here, with no skin or content. It is exposed through the
        /// inherited ipQuery field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.InfoPanel __BuildControlipQuery() {
            Com.SelveDex.Common.Controls.InfoPanel __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.InfoPanel();
            this.ipQuery = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ID = "ipQuery";
            return __ctrl;
        }
        
        /// <summary>
        /// Third tab: the query grid first, then the info panel, separated by whitespace literals,
        /// with the title from "tab3.Title".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControltp3() {
            Com.SelveDex.Common.Controls.TabPage __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.tp3 = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Dotazy";
            ((System.Web.UI.Control)(__ctrl)).ID = "tp3";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            Com.SelveDex.Common.Controls.GridViewFce __ctrl1 = this.__BuildControlgvQueryInfo();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Com.SelveDex.Common.Controls.InfoPanel __ctrl2 = this.__BuildControlipQuery();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("tab3.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Tab container. The three tabs are added in the order tp1, tp2, tp3, which is the order
        /// they are added to the container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.TabControl __BuildControlt1() {
            Com.SelveDex.Common.Controls.TabControl __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.TabControl();
            this.t1 = __ctrl;
            __ctrl.TemplateControl = this;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(__ctrl)).ID = "t1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.TabPage __ctrl1 = this.__BuildControltp1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.TabPage __ctrl2 = this.__BuildControltp2();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.TabPage __ctrl3 = this.__BuildControltp3();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the cpC content: the error div first, then the tab control, each surrounded by
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControlerror();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.TabControl __ctrl2 = this.__BuildControlt1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets the title, help page, master page and theme before registering the content
        /// templates. All of these are assigned while the control tree is built, which is before
        /// any page event runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.modelinfo_aspx __ctrl) {
            __ctrl.Title = "Informace o modelu";
            ((Com.SelveDex.PageBase)(__ctrl)).HelpPageUrl = "ModelInfo";
            __ctrl.MasterPageFile = "~/Site.Master";
            __ctrl.Theme = "Theme_Black";
            // Runs before any GetLocalResourceObject call, including the title lookup at the end
            // of this method, so resources resolve for the request's culture.
            this.InitializeCulture();
            // The template keys must match the placeholder IDs cpDn and cpC in the master page.
            // The builder methods run only when those templates are instantiated, not at
            // registration.
            base.@AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            base.@AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent3));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Replaces the default title with the resource "pageTitle.Title", read after the
            // culture was set above.
            __ctrl.Title = System.Convert.ToString(GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Order matters here: base initialization runs first, then the string resource pointer is
        /// set, then the tree is built, then the dependencies are attached. The static values used
        /// were filled by the constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(ASP.modelinfo_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.modelinfo_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant as the type hash the page framework reads for this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1504021428;
        }
        
        /// <summary>
        /// Hands the request to the base page pipeline, which calls FrameworkInitialize and runs
        /// the page events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
