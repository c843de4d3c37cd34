/*
 * Builds the control tree of the page that starts an import at once and hands it to the
 * code-behind class it inherits. On the first construction of the type, the constructor reads the
 * page's string resource and wraps the list of files the page depends on. FrameworkInitialize
 * installs that resource, builds the tree and attaches the dependencies. The tree fills four
 * master placeholders: toolbar buttons, a navigation link, a history link, and a group with two
 * radio buttons, a file upload and an encoding list. Most visible texts are assigned twice, first
 * a fixed literal and then a value from the page's local resources.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    using System.Web.Caching;
    using System.Xml.Xsl;
    using System.Globalization;
    
    
    #line 1 "/Dns/Import/ImportImmediatelyRun.aspx"
    using System.Web.SessionState;
    
    #line default
    #line hidden

    
    #line 1 "/Dns/Import/ImportImmediatelyRun.aspx"
    using Com.SelveDex.Controls.Dns;
    
    #line default
    #line hidden
    using Com.SelveDex;

    
    #line 1 "/Dns/Import/ImportImmediatelyRun.aspx"
    
    #line default
    #line hidden

    
    #line 1 "/Dns/Import/ImportImmediatelyRun.aspx"
    using Com.SelveDex.Common.Controls.Buttons;
    
    #line default
    #line hidden

    
    #line 1 "/Dns/Import/ImportImmediatelyRun.aspx"
    
    #line default
    #line hidden

    
    #line 1 "/Dns/Import/ImportImmediatelyRun.aspx"
    
    #line default
    #line hidden

    
    #line 1 "/Dns/Import/ImportImmediatelyRun.aspx"
    
    #line default
    #line hidden

    
    #line 1 "/Dns/Import/ImportImmediatelyRun.aspx"
    
    #line default
    #line hidden
    using Com.SelveDex.Common.Controls.Items;

    
    #line 1 "/Dns/Import/ImportImmediatelyRun.aspx"
    
    #line default
    #line hidden

    /// <summary>
    /// Page class for the immediate import run. It derives from the code-behind class
    /// Com.SelveDex.ImportImmediatelyRun, which owns run_Click and the fields assigned below.
    /// IRequiresSessionState gives the page read/write session access. Dropping that interface
    /// would leave Session unavailable to the base class.
    /// </summary>
    public class importimmediatelyrun_aspx : global::Com.SelveDex.ImportImmediatelyRun, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static and shared by every instance of this page type; once true, later constructors
        /// skip reading the string resource and building the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the result of ReadStringResource, shared by all instances; FrameworkInitialize
        /// hands it to SetStringResourcePointer on each request.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list shared by all instances; it stays null until the first
        /// constructor has run its setup block.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public importimmediatelyrun_aspx() {
            // Runs on every construction because it is an instance property, unlike the static
            // state set up below.
            this.AppRelativeVirtualPath = "~/ImportImmediatelyRun.aspx";
            if ((global::ASP.importimmediatelyrun_aspx.@__initialized == false)) {
                // The string resource is read inside the once-only block, so every later request
                // reuses the object stored here instead of reading it again.
                global::ASP.importimmediatelyrun_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Three entries: the page, the ScriptsAndStyles user control and the master page.
                // Adding a dependency means growing this array to match.
                dependencies = new string[3];
                dependencies[0] = "~/ImportImmediatelyRun.aspx";
                
                #line 1 "/Controls/ScriptsAndStyles.ascx"
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                
                #line default
                #line hidden

                
                #line 1 "/Dns/Import/ImportImmediatelyRun.aspx"
                dependencies[2] = "~/Site.Master";
                
                #line default
                #line hidden
                // The list is stored before the flag is raised, so it is in place before later
                // constructions skip this block.
                global::ASP.importimmediatelyrun_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.importimmediatelyrun_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the current profile; the cast throws InvalidCastException if the
        /// configured profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to ASP.global_asax and throws InvalidCastException if
        /// the application object is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #region Builder for control <backButton>
        /// <summary>
        /// Builds the backButton placed in the toolbar content and stores it in the inherited
        /// backButton field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            
            #line 23 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            
            #line default
            #line hidden
            
            #line 23 "/Dns/Import/ImportImmediatelyRun.aspx"
            this.backButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 23 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 23 "/Dns/Import/ImportImmediatelyRun.aspx"
            // AlternateText is set twice through a cast to ToolbarButton. The fixed Czech text
            // comes first and is replaced at once by the "backButton.AlternateText" local resource
            // read for the current culture. Changing the visible text therefore means changing the
            // resource, not the literal.
            @__ctrl.ID = "backButton";
            
            #line default
            #line hidden
            
            #line 23 "/Dns/Import/ImportImmediatelyRun.aspx"
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).AlternateText = "Zpět na import";
            
            #line default
            #line hidden
            
            #line 23 "/Dns/Import/ImportImmediatelyRun.aspx"
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).AlternateText = global::System.Convert.ToString(this.GetLocalResourceObject("backButton.AlternateText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // The returned button is added to the toolbar by the content builder; nothing here
            // wires a click handler.
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <run>
        /// <summary>
        /// Builds the run button that starts the import; its click is handled by run_Click from the
        /// code-behind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__BuildControlrun() {
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
            
            #line 43 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
            
            #line default
            #line hidden
            
            #line 43 "/Dns/Import/ImportImmediatelyRun.aspx"
            this.run = @__ctrl;
            
            #line default
            #line hidden
            
            #line 43 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 43 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.ID = "run";
            
            #line default
            #line hidden
            
            #line 43 "/Dns/Import/ImportImmediatelyRun.aspx"
            // Overwritten two statements later by the "run.Text" resource, so this literal has no
            // effect on what is shown.
            @__ctrl.Text = "Spustit import";
            
            #line default
            #line hidden
            
            #line 43 "/Dns/Import/ImportImmediatelyRun.aspx"
            // The image path has no leading slash, unlike the history button's, so the two are not
            // resolved the same way.
            @__ctrl.ImageUrl = "Images/system/arr_right.png";
            
            #line default
            #line hidden
            
            #line 43 "/Dns/Import/ImportImmediatelyRun.aspx"
            // Convert.ToString with CurrentCulture turns the resource object into the button text;
            // a null resource value becomes an empty string.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("run.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 52 "/Dns/Import/ImportImmediatelyRun.aspx"
            // Removing run_Click before adding it leaves exactly one subscription; on the button
            // just created the removal has nothing to remove.
            @__ctrl.Click -= new System.EventHandler(this.run_Click);
            
            #line default
            #line hidden
            
            #line 52 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.Click += new System.EventHandler(this.run_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Content Builder for template <Title=Toolbar>
        /// <summary>
        /// Fills cpTb with the back button and then the run button, separated by whitespace
        /// literals; they render in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line 23 "/Dns/Import/ImportImmediatelyRun.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.__BuildControlbackButton();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line 43 "/Dns/Import/ImportImmediatelyRun.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl2 = this.__BuildControlrun();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        #endregion
        
        #region Builder for control <dnImport>
        /// <summary>
        /// Builds the dnImport control at the start of the navigation content and stores it in the
        /// inherited dnImport field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.Dns.DnImport @__BuildControldnImport() {
            global::Com.SelveDex.Controls.Dns.DnImport @__ctrl;
            
            #line 50 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnImport();
            
            #line default
            #line hidden
            
            #line 50 "/Dns/Import/ImportImmediatelyRun.aspx"
            this.dnImport = @__ctrl;
            
            #line default
            #line hidden
            
            #line 50 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 50 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.ID = "dnImport";
            
            #line default
            #line hidden
            
            #line 50 "/Dns/Import/ImportImmediatelyRun.aspx"
            // ShowSeznam and ShowDetail are both switched on for this page; their effect lies in
            // DnImport.
            @__ctrl.ShowSeznam = true;
            
            #line default
            #line hidden
            
            #line 50 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.ShowDetail = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <__control2>
        /// <summary>
        /// Builds the unnamed Localize that supplies the text of the dnImportImme link; it is not
        /// stored in a field, so it can be reached only as that anchor's child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControl__control2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            
            #line 66 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 66 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.Text = "Spuštění importu";
            
            #line default
            #line hidden
            
            #line 66 "/Dns/Import/ImportImmediatelyRun.aspx"
            // The resource key is "dnImportImme.Text", named after the parent anchor rather than
            // this unnamed control; renaming the anchor does not change this key.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("dnImportImme.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <dnImportImme>
        /// <summary>
        /// Builds the dnImportImme anchor linking back to this page and gives it the Localize above
        /// as its only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnImportImme() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            
            #line 64 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            
            #line default
            #line hidden
            
            #line 64 "/Dns/Import/ImportImmediatelyRun.aspx"
            this.dnImportImme = @__ctrl;
            
            #line default
            #line hidden
            
            #line 64 "/Dns/Import/ImportImmediatelyRun.aspx"
            // TemplateControl points to this page so the anchor resolves its relative HRef against
            // the page's location.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 64 "/Dns/Import/ImportImmediatelyRun.aspx"
            // A relative link to this same page, with no query string.
            @__ctrl.HRef = "ImportImmediatelyRun.aspx";
            
            #line default
            #line hidden
            
            #line 64 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.ID = "dnImportImme";
            
            #line default
            #line hidden
            
            #line 66 "/Dns/Import/ImportImmediatelyRun.aspx"
            // The child Localize is built here so that it is created together with its anchor.
            System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControl__control2();

            #line default
            #line hidden
            // Added through IParserAccessor, as markup parsing would add it, so the anchor renders
            // the Localize as its inner content.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        #endregion
        
        #region Content Builder for template <Title=DataToolbar>
        /// <summary>
        /// Fills cpDn with dnImport, a literal holding the "&gt;" separator, then the dnImportImme
        /// link; the order of the calls is the render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 50 "/Dns/Import/ImportImmediatelyRun.aspx"
            global::Com.SelveDex.Controls.Dns.DnImport @__ctrl1 = this.__BuildControldnImport();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            
            #line 64 "/Dns/Import/ImportImmediatelyRun.aspx"
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.__BuildControldnImportImme();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        #endregion
        
        #region Builder for control <history>
        /// <summary>
        /// Builds the history link button for the quick navigation content and stores it in the
        /// inherited history field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__BuildControlhistory() {
            global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__ctrl;
            
            #line 71 "/Dns/Import/ImportImmediatelyRun.aspx"
            // Text, ImageUrl and AlternateText are reached through a cast to ToolbarButton.
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton();
            
            #line default
            #line hidden
            
            #line 71 "/Dns/Import/ImportImmediatelyRun.aspx"
            this.history = @__ctrl;
            
            #line default
            #line hidden
            
            #line 71 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 71 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.ID = "history";
            
            #line default
            #line hidden
            
            #line 71 "/Dns/Import/ImportImmediatelyRun.aspx"
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).Text = "Historie";
            
            #line default
            #line hidden
            
            #line 71 "/Dns/Import/ImportImmediatelyRun.aspx"
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).ImageUrl = "/Images/system/history.png";
            
            #line default
            #line hidden
            
            #line 71 "/Dns/Import/ImportImmediatelyRun.aspx"
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).AlternateText = "Zobrazit historii spuštění importu";
            
            #line default
            #line hidden
            
            #line 71 "/Dns/Import/ImportImmediatelyRun.aspx"
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).AlternateText = global::System.Convert.ToString(this.GetLocalResourceObject("history.AlternateText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 71 "/Dns/Import/ImportImmediatelyRun.aspx"
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).Text = global::System.Convert.ToString(this.GetLocalResourceObject("history.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // AlternateText and then Text have already been replaced by their local resources, so
            // only ImageUrl keeps the fixed value set in this builder.
            return @__ctrl;
        }
        #endregion
        
        #region Content Builder for template <Title=QuickNaviToolbar>
        /// <summary>
        /// Fills cpQn with the history link alone, wrapped in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 71 "/Dns/Import/ImportImmediatelyRun.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__ctrl1 = this.__BuildControlhistory();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        #endregion
        
        #region Builder for control <tText>
        /// <summary>
        /// Builds the tText heading inside GroupItem1 and stores it in the inherited field. Its
        /// fixed text is replaced by the "tText.Text" resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltText() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            
            #line 93 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 93 "/Dns/Import/ImportImmediatelyRun.aspx"
            this.tText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 93 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.ID = "tText";
            
            #line default
            #line hidden
            
            #line 93 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.Text = "Jak získat importní soubor";
            
            #line default
            #line hidden
            
            #line 93 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tText.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <rbOriginal>
        /// <summary>
        /// Builds the rbOriginal radio button inside GroupItem1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbOriginal() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 96 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            
            #line default
            #line hidden
            
            #line 96 "/Dns/Import/ImportImmediatelyRun.aspx"
            this.rbOriginal = @__ctrl;
            
            #line default
            #line hidden
            
            #line 96 "/Dns/Import/ImportImmediatelyRun.aspx"
            // The theme skin is applied before ID, GroupName and Text, so the values set
            // explicitly here override any the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 96 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.ID = "rbOriginal";
            
            #line default
            #line hidden
            
            #line 96 "/Dns/Import/ImportImmediatelyRun.aspx"
            // Both radio buttons share the group "rb", so only one of them can be checked at a
            // time. Neither is marked checked here.
            @__ctrl.GroupName = "rb";
            
            #line default
            #line hidden
            
            #line 96 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.Text = "Dle nastavení importu (standardně spustit)";
            
            #line default
            #line hidden
            
            #line 96 "/Dns/Import/ImportImmediatelyRun.aspx"
            // The fixed label is replaced at once by the "rbOriginal.Text" resource for the
            // current culture.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("rbOriginal.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <rbUpload>
        /// <summary>
        /// Builds rbUpload, the second button of group "rb". It follows the same order as
        /// rbOriginal: skin, ID, group, then a fixed label replaced by a resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbUpload() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            #line 101 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            
            #line default
            #line hidden
            
            #line 101 "/Dns/Import/ImportImmediatelyRun.aspx"
            this.rbUpload = @__ctrl;
            
            #line default
            #line hidden
            
            #line 101 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 101 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.ID = "rbUpload";
            
            #line default
            #line hidden
            
            #line 101 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.GroupName = "rb";
            
            #line default
            #line hidden
            
            #line 101 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.Text = "Importní soubor zadám ručně (ignorovat nastavení importu)";
            
            #line default
            #line hidden
            
            #line 101 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("rbUpload.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <locFile>
        /// <summary>
        /// Builds the locFile label for the file row; its fixed text is replaced by the
        /// "locFile.Text" resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControllocFile() {
            System.Web.UI.WebControls.Localize @__ctrl;
            
            #line 108 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 108 "/Dns/Import/ImportImmediatelyRun.aspx"
            this.locFile = @__ctrl;
            
            #line default
            #line hidden
            
            #line 108 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.ID = "locFile";
            
            #line default
            #line hidden
            
            #line 108 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.Text = "Soubor:";
            
            #line default
            #line hidden
            
            #line 108 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("locFile.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <fileUpload>
        /// <summary>
        /// Builds the fileUpload control and stores it in the inherited field, through which
        /// code-behind reads the posted file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfileUpload() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            
            #line 109 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            
            #line default
            #line hidden
            
            #line 109 "/Dns/Import/ImportImmediatelyRun.aspx"
            this.fileUpload = @__ctrl;
            
            #line default
            #line hidden
            
            #line 109 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 109 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.ID = "fileUpload";
            
            #line default
            #line hidden
            
            #line 109 "/Dns/Import/ImportImmediatelyRun.aspx"
            // A 100% width makes the control fill its table cell. It is set after the skin, so it
            // overrides any width the skin gives.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <locCode>
        /// <summary>
        /// Builds the locCode label for the encoding row; its fixed text is replaced by the
        /// "locCode.Text" resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControllocCode() {
            System.Web.UI.WebControls.Localize @__ctrl;
            
            #line 111 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 111 "/Dns/Import/ImportImmediatelyRun.aspx"
            this.locCode = @__ctrl;
            
            #line default
            #line hidden
            
            #line 111 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.ID = "locCode";
            
            #line default
            #line hidden
            
            #line 111 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.Text = "Kódování:";
            
            #line default
            #line hidden
            
            #line 111 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("locCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <EncodingCodePage>
        /// <summary>
        /// Builds the EncodingCodePage list. No items and no AutoPostBack are set here, so its
        /// choice is read only when the form is posted by another control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlEncodingCodePage() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            
            #line 112 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 112 "/Dns/Import/ImportImmediatelyRun.aspx"
            this.EncodingCodePage = @__ctrl;
            
            #line default
            #line hidden
            
            #line 112 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.ID = "EncodingCodePage";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <GroupItem1>
        /// <summary>
        /// Builds GroupItem1, the group holding the whole import-start form, and adds its children
        /// in render order among HTML literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlGroupItem1() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            
            #line 91 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            
            #line default
            #line hidden
            
            #line 91 "/Dns/Import/ImportImmediatelyRun.aspx"
            this.GroupItem1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 91 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 91 "/Dns/Import/ImportImmediatelyRun.aspx"
            // The skin is applied before ID and Title, so the explicit values below override the
            // skin's.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line hidden
            
            #line 91 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.ID = "GroupItem1";
            
            #line default
            #line hidden
            
            #line 91 "/Dns/Import/ImportImmediatelyRun.aspx"
            // Replaced at the end of this builder by the "GroupItem1.Title" resource, after all
            // children are added.
            @__ctrl.Title = "Spuštění importu";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literals open a table row inside the group. Each later literal closes what the
            // one before opened, so markup edits must keep tags matched across neighbouring
            // literals.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            "));
            
            #line 93 "/Dns/Import/ImportImmediatelyRun.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControltText();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            
            #line 96 "/Dns/Import/ImportImmediatelyRun.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl2 = this.__BuildControlrbOriginal();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                "));
            
            #line 101 "/Dns/Import/ImportImmediatelyRun.aspx"
            System.Web.UI.WebControls.RadioButton @__ctrl3 = this.__BuildControlrbUpload();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl3);
            // After the two radio buttons comes a nested table of width 550px with a 20px left
            // margin. It has two rows: a label and the file upload, then a label and the encoding
            // list.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br /><br />\r\n                <table style=\"margin-left: 20px; width: 550px\">\r\n                    <tr>\r\n                        <td>"));
            
            #line 108 "/Dns/Import/ImportImmediatelyRun.aspx"
            System.Web.UI.WebControls.Localize @__ctrl4 = this.__BuildControllocFile();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            
            #line 109 "/Dns/Import/ImportImmediatelyRun.aspx"
            System.Web.UI.WebControls.FileUpload @__ctrl5 = this.__BuildControlfileUpload();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>"));
            
            #line 111 "/Dns/Import/ImportImmediatelyRun.aspx"
            System.Web.UI.WebControls.Localize @__ctrl6 = this.__BuildControllocCode();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            
            #line 112 "/Dns/Import/ImportImmediatelyRun.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl7 = this.__BuildControlEncodingCodePage();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl7);
            // Closes the nested table and the outer cell, then adds two empty cells and closes the
            // row opened by the first literal.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        " +
                        "    <td>&nbsp;</td>\r\n            <td>&nbsp;</td>\r\n        </tr>\r\n    "));
            
            #line 91 "/Dns/Import/ImportImmediatelyRun.aspx"
            // Runs after the children are built and replaces the fixed title with the resource
            // value for the current culture.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("GroupItem1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Content Builder for template <Title=Content>
        /// <summary>
        /// Fills cpC with GroupItem1, which carries the entire form, between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            
            #line 91 "/Dns/Import/ImportImmediatelyRun.aspx"
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl1 = this.__BuildControlGroupItem1();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        #endregion
        
        /// <summary>
        /// Sets page-level options, selects the culture, registers the content templates and
        /// finally replaces the page title with its resource value; it is called from
        /// FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.importimmediatelyrun_aspx @__ctrl) {
            
            #line 1 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.Title = "Spuštění importu";
            
            #line default
            #line hidden
            
            #line 1 "/Dns/Import/ImportImmediatelyRun.aspx"
            ((global::Com.SelveDex.PageBase)(@__ctrl)).HelpPageUrl = "ImportImmediatelyRun";
            
            #line default
            #line hidden
            
            #line 1 "/Dns/Import/ImportImmediatelyRun.aspx"
            // MasterPageFile and Theme can be set only up to PreInit, and setting them later
            // throws. Assigning them here keeps them ahead of every lifecycle event.
            @__ctrl.MasterPageFile = "~/Site.Master";
            
            #line default
            #line hidden
            
            #line 1 "/Dns/Import/ImportImmediatelyRun.aspx"
            @__ctrl.Theme = "Theme_Black";
            
            #line default
            #line hidden
            // InitializeCulture runs before the templates are registered and instantiated. The
            // GetLocalResourceObject calls in the builders therefore read resources for the
            // culture selected here.
            this.InitializeCulture();
            // Each call maps a ContentPlaceHolder ID in Site.Master to a template method. The
            // controls and inherited fields inside a template are created only when the master
            // instantiates it, and an ID with no matching placeholder makes the page fail.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("cpQn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent5)));
            // Literals added directly to the page are the whitespace between its Content blocks;
            // they carry no visible markup.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line 10 "/Dns/Import/ImportImmediatelyRun.aspx"
            // The title set at the start is replaced here by the "pageTitle.Title" resource; this
            // assignment is the one that takes effect.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Called by the page framework before the lifecycle events, once per request on the new
        /// page object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The string resource is installed after the base call and before the tree is built,
            // so tree building can draw on it.
            this.SetStringResourcePointer(global::ASP.importimmediatelyrun_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // The dependencies are attached on every request from the list made once in the
            // constructor.
            this.AddWrappedFileDependencies(global::ASP.importimmediatelyrun_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// ASP.NET uses this value to identify the page type, including when checking posted view
        /// state; changing it can make view state rendered before the change fail validation on
        /// postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -769702385;
        }
        
        /// <summary>
        /// IHttpHandler entry point; it passes the request unchanged to the base page processing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
