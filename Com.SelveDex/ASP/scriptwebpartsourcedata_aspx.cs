/*
 * Serves the edit form at ~/ScriptWebPartSourceData.aspx on the ~/Site.Master layout, with fields
 * for a script web part's code, title, script, script events, styles and JavaScript. The
 * constructor fills static state (a string resource and wrapped file dependencies) only while the
 * shared flag is false, which it is at least on the first construction. FrameworkInitialize then
 * uses that state and calls __BuildControlTree, which sets page properties and registers three
 * content templates. Those templates, and the tab pages inside them, call one __BuildControl
 * method per control, and each method creates the control, stores it in a page field and sets its
 * attributes. For labels and tab titles it finally replaces the literal text with a local
 * resource.
 */
namespace ASP
{
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Controls.Dns;
    using Com.SelveDex;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.DynamicData.ModelProviders;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    /// <summary>
    /// The class is not partial, so the control fields it assigns (saveButton, Code, Script, t1 and
    /// the rest) and the bSave_Click handler come from the ScriptWebPartSourceData base class.
    /// IRequiresSessionState is a marker interface that makes ASP.NET give this handler read-write
    /// session state. IHttpHandler is served through ProcessRequest below.
    /// </summary>
    public class scriptwebpartsourcedata_aspx : global::Com.SelveDex.ScriptWebPartSourceData, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

#line 1 ""
#line hidden

        /// <summary>
        /// Shared by every instance of the page. It is set to true only after both static fields
        /// below have been filled. If the constructor throws before that point, the flag stays
        /// false and the next instance repeats the set-up.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Filled once by the constructor from ReadStringResource and handed to
        /// SetStringResourcePointer in FrameworkInitialize on every request. The constructor always
        /// runs first, so the value is in place by then.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the page, user control and master page files. The constructor builds it
        /// and FrameworkInitialize attaches it to each instance, so ASP.NET tracks changes to any
        /// of the three files for this page.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public scriptwebpartsourcedata_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block, because each new page object
            // needs its own app-relative path.
            this.AppRelativeVirtualPath = "~/ScriptWebPartSourceData.aspx";
            // Only a construction that finds the flag false reads the string resource and wraps
            // the dependencies. Later instances reuse the static results.
            if ((global::ASP.scriptwebpartsourcedata_aspx.@__initialized == false)) {
                global::ASP.scriptwebpartsourcedata_aspx.@__stringResource = this.ReadStringResource();
                // The array holds three entries: the page, the ScriptsAndStyles user control and
                // the master page. The array size must change together with the entries.
                dependencies = new string [3];
                dependencies[0] = "~/ScriptWebPartSourceData.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.scriptwebpartsourcedata_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.scriptwebpartsourcedata_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the context profile to DefaultProfile. A null profile comes back as null, and a
        /// profile of any other type throws InvalidCastException when this property is read.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Casts the running application object to the global_asax type. If the application object
        /// is of another type, reading this property throws InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;

#line 11 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();

#line 11 "ScriptWebPartSourceData.aspx"
#line hidden

            // The control is stored in the page field before its ID is set. Page code can then
            // reach the button through the field whatever else this builder does.
            this.backToListButton = @__ctrl;

#line 11 "ScriptWebPartSourceData.aspx"
#line hidden

            // Makes this page the button's template control, so the button resolves
            // template-relative lookups against this page.
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 11 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "backToListButton";

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;

#line 12 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();

#line 12 "ScriptWebPartSourceData.aspx"
#line hidden

            this.saveButton = @__ctrl;

#line 12 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 12 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "saveButton";

#line default
#line hidden

#line 12 "ScriptWebPartSourceData.aspx"
#line hidden

            // Removes the handler before adding it. Even if this builder runs more than once
            // against the same button, bSave_Click is then subscribed once and a click does not
            // save twice.
            @__ctrl.Click -= new System.EventHandler(this.bSave_Click);
            @__ctrl.Click += new System.EventHandler(this.bSave_Click);

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1;

#line 9 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

#line 10 "ScriptWebPartSourceData.aspx"
#line hidden

            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl2;

#line 11 "ScriptWebPartSourceData.aspx"
#line hidden

            // Each child builder both returns the control and assigns the page field, so it is
            // called only here, once per template instantiation.
            @__ctrl1 = this.__BuildControlbackToListButton();

#line 11 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl1);

#line 11 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

#line 12 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl2 = this.__BuildControlsaveButton();

#line 12 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl2);

#line 12 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

#line default
#line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnContentPage @__BuildControldnContentPage() {
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl;

#line 3 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPage();

#line 3 "ScriptWebPartSourceData.aspx"
#line hidden

            this.dnContentPage = @__ctrl;

#line 3 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 3 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "dnContentPage";

#line default
#line hidden

#line 3 "ScriptWebPartSourceData.aspx"
#line hidden

            // Both display flags are set to true here. Neither is left at its default.
            @__ctrl.ShowSeznam = true;

#line default
#line hidden

#line 3 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ShowDetail = true;

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__BuildControldnPageDesign() {
            global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl;

#line 8 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPageDesign();

#line 8 "ScriptWebPartSourceData.aspx"
#line hidden

            this.dnPageDesign = @__ctrl;

#line 8 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 8 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "dnPageDesign";

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;

#line 9 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::System.Web.UI.WebControls.Localize();

#line 9 "ScriptWebPartSourceData.aspx"
#line hidden

            this.Localize2 = @__ctrl;

#line 9 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "Localize2";

#line default
#line hidden

#line 9 "ScriptWebPartSourceData.aspx"
#line hidden

            // This literal text is overwritten two statements later by the local resource
            // "dnWebPart.Text". The literal does not show unless the resource assignment is
            // removed.
            @__ctrl.Text = "Úprava webpartu";

#line default
#line hidden

#line 9 "ScriptWebPartSourceData.aspx"
#line hidden

            // Convert.ToString with CurrentCulture turns the resource object into a string. The
            // culture in force is whatever InitializeCulture left for this request.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject(@"dnWebPart.Text"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnWebPart() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;

#line 9 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();

#line 9 "ScriptWebPartSourceData.aspx"
#line hidden

            this.dnWebPart = @__ctrl;

#line 9 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 9 "ScriptWebPartSourceData.aspx"
#line hidden

            // The HRef is a relative URL, so it resolves against the folder of the requested page.
            @__ctrl.HRef = "ContentPageDesign.aspx";

#line default
#line hidden

#line 9 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "dnWebPart";

#line default
#line hidden

#line 9 "ScriptWebPartSourceData.aspx"
#line hidden
            global::System.Web.UI.WebControls.Localize @__ctrl1;

#line 9 "ScriptWebPartSourceData.aspx"
#line hidden

            // The Localize child is built first and then added through the anchor's parser
            // accessor. That makes it a child of the anchor, not of the page, and its text renders
            // inside the anchor element.
            @__ctrl1 = this.__BuildControlLocalize2();

#line 9 "ScriptWebPartSourceData.aspx"
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 9 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl1);

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl1;

#line 3 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

#line 6 "ScriptWebPartSourceData.aspx"
#line hidden

            global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl2;

#line 8 "ScriptWebPartSourceData.aspx"
#line hidden

            // The variables are declared in a different order from the one in which they are built
            // and added. Only the AddParsedSubObject call order decides render order.
            @__ctrl1 = this.__BuildControldnContentPage();

#line 8 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl1);

#line default
#line hidden

#line 9 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

#line 10 "ScriptWebPartSourceData.aspx"
#line hidden

            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3;

#line 10 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl2 = this.__BuildControldnPageDesign();

#line 10 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl2);

#line 10 "ScriptWebPartSourceData.aspx"
#line hidden

            // The literal carries the ">" character that renders between dnPageDesign and the
            // link. Removing or moving it changes the visible text between them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));

#line 10 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl3 = this.__BuildControldnWebPart();

#line default
#line hidden

#line 10 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl3);

#line 10 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

#line default
#line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltCode() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;

#line 14 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");

#line 14 "ScriptWebPartSourceData.aspx"
#line hidden

            this.tCode = @__ctrl;

#line 14 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "tCode";

#line default
#line hidden

#line 14 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Text = "Kód";

#line default
#line hidden

#line 14 "ScriptWebPartSourceData.aspx"
#line hidden

            // The label is marked mandatory to match the Code text item, which is also mandatory.
            // Of the six labels, only tCode and tTitle set Mandatory at all.
            @__ctrl.Mandatory = true;

#line default
#line hidden

#line 14 "ScriptWebPartSourceData.aspx"
#line hidden

            // Replaces the literal label text with the resource "tCode.Text", so the literal
            // assigned above never shows.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject(@"tCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlCode() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;

#line 15 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();

#line 15 "ScriptWebPartSourceData.aspx"
#line hidden

            this.Code = @__ctrl;

#line 15 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "Code";

#line default
#line hidden

#line 15 "ScriptWebPartSourceData.aspx"
#line hidden

            // DataField names the column the item reads and writes, so it must match a column of
            // the edited record.
            @__ctrl.DataField = "Code";

#line default
#line hidden

#line 15 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Mandatory = true;

#line default
#line hidden

#line 15 "ScriptWebPartSourceData.aspx"
#line hidden

            // The Code limit is 50 characters. Title allows 150, and StyleUrl and JavaScriptUrl
            // allow 100 each.
            @__ctrl.MaxLength = 50;

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltTitle() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;

#line 17 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");

#line 17 "ScriptWebPartSourceData.aspx"
#line hidden

            this.tTitle = @__ctrl;

#line 17 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "tTitle";

#line default
#line hidden

#line 17 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Text = "Nadpis";

#line default
#line hidden

#line 17 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Mandatory = false;

#line default
#line hidden

#line 17 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject(@"tTitle.Text"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlcTitle() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;

#line 18 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();

#line 18 "ScriptWebPartSourceData.aspx"
#line hidden

            this.cTitle = @__ctrl;

#line 18 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "cTitle";

#line default
#line hidden

#line 18 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.DataField = "Title";

#line default
#line hidden

#line 18 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Mandatory = false;

#line default
#line hidden

#line 18 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.MaxLength = 150;

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.ScriptItem @__BuildControlScript() {
            global::Com.SelveDex.Common.Controls.Items.ScriptItem @__ctrl;

#line 21 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.ScriptItem();

#line 21 "ScriptWebPartSourceData.aspx"
#line hidden

            this.Script = @__ctrl;

#line 21 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "Script";

#line default
#line hidden

#line 21 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.DataField = "Script";

#line default
#line hidden

#line 21 "ScriptWebPartSourceData.aspx"
#line hidden

            // RootValue here and on the ScriptEvents item differ only in their last segment,
            // "script" versus "scriptevents".
            @__ctrl.RootValue = "root-wpscript-script";

#line default
#line hidden

#line 21 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Height = 600;

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabPage @__BuildControltp1() {
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl;

#line 30 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.TabPage();

#line 30 "ScriptWebPartSourceData.aspx"
#line hidden

            this.tp1 = @__ctrl;

#line default
#line hidden

#line 30 "ScriptWebPartSourceData.aspx"
#line hidden

            // The style-sheet skin is applied before Title and ID are set. The explicit values
            // assigned afterwards therefore take precedence over the same properties in the skin.
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

#line default
#line hidden

#line 30 "ScriptWebPartSourceData.aspx"
#line hidden

            // This literal title is only a start value. After all children are added, the resource
            // "tab1.Title" replaces it.
            @__ctrl.Title = "Skript";

#line default
#line hidden

#line 30 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "tp1";

#line default
#line hidden

#line 30 "ScriptWebPartSourceData.aspx"
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 30 "ScriptWebPartSourceData.aspx"
#line hidden

            // In each row the title item follows the <tr> literal directly, while the text item is
            // wrapped in <td> literals. Keep that pairing if rows are added.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    "));

#line 31 "ScriptWebPartSourceData.aspx"
#line hidden
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;

#line 31 "ScriptWebPartSourceData.aspx"
#line hidden

            // The code label and its text item make up the first table row, and the title label
            // and cTitle make up the second.
            @__ctrl1 = this.__BuildControltCode();

#line 31 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl1);

#line 31 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td>\r\n                        "));

#line 33 "ScriptWebPartSourceData.aspx"
#line hidden

            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2;

#line 33 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl2 = this.__BuildControlCode();

#line 33 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl2);

#line 33 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    "));

#line 37 "ScriptWebPartSourceData.aspx"
#line hidden

            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;

#line 37 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl3 = this.__BuildControltTitle();

#line 37 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl3);

#line 37 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td>\r\n                        "));

#line 39 "ScriptWebPartSourceData.aspx"
#line hidden

            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4;

#line 39 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl4 = this.__BuildControlcTitle();

#line 39 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl4);

#line 39 "ScriptWebPartSourceData.aspx"
#line hidden

            // This literal closes the first table and opens a second one-cell table in which the
            // Script editor is placed.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        "));

#line 46 "ScriptWebPartSourceData.aspx"
#line hidden

            global::Com.SelveDex.Common.Controls.Items.ScriptItem @__ctrl5;

#line 46 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl5 = this.__BuildControlScript();

#line 46 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl5);

#line 46 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));

#line 52 "ScriptWebPartSourceData.aspx"
#line hidden

            // Set after the children are added, so the localized title from "tab1.Title" replaces
            // the literal assigned earlier.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject(@"tab1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.ScriptItem @__BuildControlScriptEvents() {
            global::Com.SelveDex.Common.Controls.Items.ScriptItem @__ctrl;

#line 63 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.ScriptItem();

#line 63 "ScriptWebPartSourceData.aspx"
#line hidden

            this.ScriptEvents = @__ctrl;

#line 63 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "ScriptEvents";

#line default
#line hidden

#line 63 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.DataField = "ScriptEvents";

#line default
#line hidden

#line 63 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.RootValue = "root-wpscript-scriptevents";

#line default
#line hidden

#line 63 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Height = 600;

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabPage @__BuildControlTabPage1() {
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl;

#line 63 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.TabPage();

#line 62 "ScriptWebPartSourceData.aspx"
#line hidden

            this.TabPage1 = @__ctrl;

#line 63 "ScriptWebPartSourceData.aspx"
#line hidden

            // As on the other tab pages, the skin is applied first so that the Title and ID set
            // below take precedence over it.
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

#line default
#line hidden

#line 63 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Title = "Skript Events";

#line default
#line hidden

#line 63 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "TabPage1";

#line default
#line hidden

#line 63 "ScriptWebPartSourceData.aspx"
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 62 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        "));

#line 64 "ScriptWebPartSourceData.aspx"
#line hidden
            global::Com.SelveDex.Common.Controls.Items.ScriptItem @__ctrl1;

#line 63 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl1 = this.__BuildControlScriptEvents();

#line 63 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl1);

#line 63 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));

#line 69 "ScriptWebPartSourceData.aspx"
#line hidden

            // The resource key is "tab5.Title", not a name matching TabPage1. The keys for the
            // four tabs are tab1, tab5, tab3 and tab4 in tab order.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject(@"tab5.Title"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltStyleUrl() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;

#line 83 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");

#line 83 "ScriptWebPartSourceData.aspx"
#line hidden

            this.tStyleUrl = @__ctrl;

#line 83 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "tStyleUrl";

#line default
#line hidden

#line 83 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Text = "Url na soubor se styly";

#line default
#line hidden

#line 83 "ScriptWebPartSourceData.aspx"
#line hidden

            // The resource "tStyleUrl.Text" overrides the literal label text set just above.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject(@"tStyleUrl.Text"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlStyleUrl() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;

#line 84 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();

#line 84 "ScriptWebPartSourceData.aspx"
#line hidden

            this.StyleUrl = @__ctrl;

#line 84 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "StyleUrl";

#line default
#line hidden

#line 84 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.DataField = "StyleUrl";

#line default
#line hidden

#line 84 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Mandatory = false;

#line default
#line hidden

#line 84 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.MaxLength = 100;

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltStyle() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;

#line 86 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");

#line 86 "ScriptWebPartSourceData.aspx"
#line hidden

            this.tStyle = @__ctrl;

#line 86 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "tStyle";

#line default
#line hidden

#line 86 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Text = "Styly";

#line default
#line hidden

#line 86 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject(@"tStyle.Text"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlStyle() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;

#line 87 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();

#line 87 "ScriptWebPartSourceData.aspx"
#line hidden

            this.Style = @__ctrl;

#line 87 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "Style";

#line default
#line hidden

#line 87 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.DataField = "Style";

#line default
#line hidden

#line 87 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Mandatory = false;

#line default
#line hidden

#line 87 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Rows = 22;

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabPage @__BuildControlTabPage2() {
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl;

#line 87 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.TabPage();

#line 82 "ScriptWebPartSourceData.aspx"
#line hidden

            this.TabPage2 = @__ctrl;

#line 87 "ScriptWebPartSourceData.aspx"
#line hidden

            // The skin is applied before the explicit Title and ID, as on the other tabs.
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

#line default
#line hidden

#line 87 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Title = "Styly";

#line default
#line hidden

#line 87 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "TabPage2";

#line default
#line hidden

#line 87 "ScriptWebPartSourceData.aspx"
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 82 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    "));

#line 83 "ScriptWebPartSourceData.aspx"
#line hidden
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;

#line 83 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl1 = this.__BuildControltStyleUrl();

#line 83 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl1);

#line 83 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td>\r\n                        "));

#line 85 "ScriptWebPartSourceData.aspx"
#line hidden

            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2;

#line 85 "ScriptWebPartSourceData.aspx"
#line hidden

            // The label and text item builders for StyleUrl share a name apart from the leading t.
            // This call is the text item, and the one just above is the label.
            @__ctrl2 = this.__BuildControlStyleUrl();

#line 85 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl2);

#line 85 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    "));

#line 89 "ScriptWebPartSourceData.aspx"
#line hidden

            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;

#line 89 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl3 = this.__BuildControltStyle();

#line 89 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl3);

#line 89 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td>\r\n                        "));

#line 91 "ScriptWebPartSourceData.aspx"
#line hidden

            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4;

#line 91 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl4 = this.__BuildControlStyle();

#line 91 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl4);

#line 91 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));

#line 96 "ScriptWebPartSourceData.aspx"
#line hidden

            // The resource "tab3.Title" replaces the literal tab title once the table content is
            // in place.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject(@"tab3.Title"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltJavaScriptUrl() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;

#line 106 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");

#line 106 "ScriptWebPartSourceData.aspx"
#line hidden

            this.tJavaScriptUrl = @__ctrl;

#line 106 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "tJavaScriptUrl";

#line default
#line hidden

#line 106 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Text = "Url na soubor s javascriptem";

#line default
#line hidden

#line 106 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject(@"tJavaScriptUrl.Text"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlJavaScriptUrl() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;

#line 107 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();

#line 107 "ScriptWebPartSourceData.aspx"
#line hidden

            this.JavaScriptUrl = @__ctrl;

#line 107 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "JavaScriptUrl";

#line default
#line hidden

#line 107 "ScriptWebPartSourceData.aspx"
#line hidden

            // Bound to the "JavaScriptUrl" column, kept apart from the StyleUrl item on the styles
            // tab.
            @__ctrl.DataField = "JavaScriptUrl";

#line default
#line hidden

#line 107 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Mandatory = false;

#line default
#line hidden

#line 107 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.MaxLength = 100;

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltJavaScript() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;

#line 109 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");

#line 109 "ScriptWebPartSourceData.aspx"
#line hidden

            this.tJavaScript = @__ctrl;

#line 109 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "tJavaScript";

#line default
#line hidden

#line 109 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Text = "Javascript";

#line default
#line hidden

#line 109 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject(@"tJavaScript.Text"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlJavaScript() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;

#line 110 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();

#line 110 "ScriptWebPartSourceData.aspx"
#line hidden

            this.JavaScript = @__ctrl;

#line 110 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "JavaScript";

#line default
#line hidden

#line 110 "ScriptWebPartSourceData.aspx"
#line hidden

            // Bound to the "JavaScript" column, kept apart from the Style item on the styles tab.
            @__ctrl.DataField = "JavaScript";

#line default
#line hidden

#line 110 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Mandatory = false;

#line default
#line hidden

#line 110 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Rows = 22;

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabPage @__BuildControlTabPage3() {
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl;

#line 110 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.TabPage();

#line 105 "ScriptWebPartSourceData.aspx"
#line hidden

            this.TabPage3 = @__ctrl;

#line 110 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

#line default
#line hidden

#line 110 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.Title = "JavaScript";

#line default
#line hidden

#line 110 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "TabPage3";

#line default
#line hidden

#line 110 "ScriptWebPartSourceData.aspx"
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 105 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    "));

#line 106 "ScriptWebPartSourceData.aspx"
#line hidden
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;

#line 106 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl1 = this.__BuildControltJavaScriptUrl();

#line 106 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl1);

#line 106 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td>\r\n                        "));

#line 108 "ScriptWebPartSourceData.aspx"
#line hidden

            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2;

#line 108 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl2 = this.__BuildControlJavaScriptUrl();

#line 108 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl2);

#line 108 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    "));

#line 112 "ScriptWebPartSourceData.aspx"
#line hidden

            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;

#line 112 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl3 = this.__BuildControltJavaScript();

#line 112 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl3);

#line 112 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td>\r\n                        "));

#line 114 "ScriptWebPartSourceData.aspx"
#line hidden

            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4;

#line 114 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl4 = this.__BuildControlJavaScript();

#line 114 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(@__ctrl4);

#line 114 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));

#line 119 "ScriptWebPartSourceData.aspx"
#line hidden

            // The resource "tab4.Title" replaces the literal "JavaScript" title after the children
            // are added.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject(@"tab4.Title"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.TabControl @__BuildControlt1() {
            global::Com.SelveDex.Common.Controls.TabControl @__ctrl;

#line 119 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl = new global::Com.SelveDex.Common.Controls.TabControl();

#line 119 "ScriptWebPartSourceData.aspx"
#line hidden

            this.t1 = @__ctrl;

#line 119 "ScriptWebPartSourceData.aspx"
#line hidden

            // Of the controls inside the tab control, only t1 itself gets TemplateControl set
            // here. The pages and items below it do not.
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 119 "ScriptWebPartSourceData.aspx"
#line hidden

            // t1 receives the style-sheet skin before its ID is set, the same order used for the
            // tab pages.
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

#line default
#line hidden

#line 119 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.ID = "t1";

#line default
#line hidden

#line 119 "ScriptWebPartSourceData.aspx"
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 27 "ScriptWebPartSourceData.aspx"
#line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

#line 29 "ScriptWebPartSourceData.aspx"
#line hidden
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl1;

#line 30 "ScriptWebPartSourceData.aspx"
#line hidden
            // Each tab page builder fills its own children before returning, so by the time a page
            // is added here its full field set already exists.
            @__ctrl1 = this.__BuildControltp1();

#line 30 "ScriptWebPartSourceData.aspx"
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 56 "ScriptWebPartSourceData.aspx"
#line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

#line 57 "ScriptWebPartSourceData.aspx"
#line hidden
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl2;

#line 63 "ScriptWebPartSourceData.aspx"
#line hidden
            @__ctrl2 = this.__BuildControlTabPage1();

#line 63 "ScriptWebPartSourceData.aspx"
#line hidden
            @__parser.AddParsedSubObject(@__ctrl2);

#line 72 "ScriptWebPartSourceData.aspx"
#line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

#line 73 "ScriptWebPartSourceData.aspx"
#line hidden
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl3;

#line 87 "ScriptWebPartSourceData.aspx"
#line hidden
            @__ctrl3 = this.__BuildControlTabPage2();

#line 87 "ScriptWebPartSourceData.aspx"
#line hidden
            @__parser.AddParsedSubObject(@__ctrl3);

#line 101 "ScriptWebPartSourceData.aspx"
#line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

#line 102 "ScriptWebPartSourceData.aspx"
#line hidden
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl4;

#line 110 "ScriptWebPartSourceData.aspx"
#line hidden
            @__ctrl4 = this.__BuildControlTabPage3();

#line 110 "ScriptWebPartSourceData.aspx"
#line hidden
            @__parser.AddParsedSubObject(@__ctrl4);

#line 119 "ScriptWebPartSourceData.aspx"
#line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::Com.SelveDex.Common.Controls.TabControl @__ctrl1;

#line 119 "ScriptWebPartSourceData.aspx"
#line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));

#line 27 "ScriptWebPartSourceData.aspx"
#line hidden
            @__ctrl1 = this.__BuildControlt1();

#line 29 "ScriptWebPartSourceData.aspx"
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line 119 "ScriptWebPartSourceData.aspx"
#line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

#line default
#line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.scriptwebpartsourcedata_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

#line 1 "ScriptWebPartSourceData.aspx"
#line hidden

            // This title is a placeholder value. The final statement of this method replaces it
            // with the resource "pageTitle.Title".
            @__ctrl.Title = "Úprava webpartu Skript";

#line default
#line hidden

#line 1 "ScriptWebPartSourceData.aspx"
#line hidden

            @__ctrl.HelpPageUrl = "ScriptWebPartSourceData";

#line default
#line hidden

#line 1 "ScriptWebPartSourceData.aspx"
#line hidden

            // The master page file must be set before the page's PreInit stage ends. This method
            // runs from FrameworkInitialize, which is earlier than that.
            @__ctrl.MasterPageFile = "~/Site.Master";

#line default
#line hidden

#line 1 "ScriptWebPartSourceData.aspx"
#line hidden

            // Selects the Theme_Black theme. Like the master page, a page theme must be chosen
            // before PreInit ends.
            @__ctrl.Theme = "Theme_Black";

#line default
#line hidden

#line 1 "ScriptWebPartSourceData.aspx"
#line hidden
            // Runs before any template is registered or any resource is read. The CurrentCulture
            // used by later GetLocalResourceObject conversions therefore reflects whatever
            // InitializeCulture sets.
            this.InitializeCulture();
            // The names "cpTb", "cpDn" and "cpC" must match ContentPlaceHolder IDs in Site.Master.
            // If a name does not match, ASP.NET raises an error when it binds the master page's
            // content.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            // These whitespace literals go straight under the page. With a master page set, the
            // visible output comes from the content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

#line 1 "ScriptWebPartSourceData.aspx"
#line hidden

            // Applied last, after the templates are registered, so the localized page title
            // replaces the literal assigned at the start.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject(@"pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        override protected void FrameworkInitialize() {
            // The base initialization runs first. The string resource pointer is then set before
            // the control tree is built, and the dependencies are attached last.
            base.FrameworkInitialize();
            // Uses the static string resource that the constructor read. The constructor runs
            // before this method on every instance, so the value is already set.
            this.SetStringResourcePointer(global::ASP.scriptwebpartsourcedata_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the wrapped list of the page, user control and master page files that the
            // constructor built.
            this.AddWrappedFileDependencies(global::ASP.scriptwebpartsourcedata_aspx.@__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 627263577;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
