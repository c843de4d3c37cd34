/*
 * Assembles the job log page's control tree on top of its code-behind class. __BuildControlTree
 * sets the title, help page, master page and theme. It then registers three templates that fill
 * the master's cpTb, cpDn and cpC placeholders with a back-to-list button, a trail of links and a
 * grid of log entries. Each builder method creates one control, stores it in the page's same-named
 * member, and sets literal text that a localized resource value then replaces. The constructor
 * prepares a static file dependency list once, and FrameworkInitialize attaches it to each
 * instance.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// Joblog class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class joblog_aspx : global::Com.SelveDex.JobLog, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // The cast assumes the request's profile object is a DefaultProfile; any other profile
            // type makes this getter throw InvalidCastException.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global_asax ApplicationInstance {
            // Gives page code typed access to the running application object; the cast throws
            // InvalidCastException if the application instance is not of the global_asax type.
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControlbackButton().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackButton() {
            // Creates the back-to-list button for the cpTb template. Storing it in backButton
            // before returning lets page code reach the same instance that the template adds to
            // the tree.
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backButton = @__ctrl;
            // Binds the button to this page as its template control, the context it uses when it
            // resolves relative paths and resources.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backButton";
            // The next line replaces this literal with the local resource
            // backButton.AlternateText, so the button keeps the localized value; editing the
            // literal alone changes nothing visible.
            @__ctrl.AlternateText = "Zpět na historii jobu";
            @__ctrl.AlternateText = global::System.Convert.ToString(this.GetLocalResourceObject("backButton.AlternateText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlContent1().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            // Fills the container that the master's cpTb placeholder passes in. Children render in
            // the order they are added: whitespace, the back button, then a newline.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 4 "JobLog.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 5 "JobLog.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.__BuildControlbackButton();
            
            #line default
            #line hidden
            // The button becomes a child of the container only through this parser call; building
            // it alone leaves it outside the control tree.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 5 "JobLog.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// __BuildControldnJob().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Controls.Dns.DnJob __BuildControldnJob() {
            // Creates the dnJob control for the cpDn template and stores it in the page's dnJob
            // member before it is added to the trail.
            global::Com.SelveDex.Controls.Dns.DnJob @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnJob();
            this.dnJob = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnJob";
            
            #line 8 "JobLog.aspx"
            // ShowSeznam is the one property set here besides the ID and template binding; all
            // other settings keep the control's own defaults.
            @__ctrl.ShowSeznam = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLocalize1().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            // Creates the text shown inside the dnJobRun anchor and stores it in Localize1; unlike
            // the other builders it sets no TemplateControl.
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            // This literal is overwritten by the resource keyed dnJobRun.Text, which is named
            // after the anchor rather than this control, so renaming either one must keep the
            // resource file in step.
            @__ctrl.Text = "Historie spuštění jobu";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("dnJobRun.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldnJobRun().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnJobRun() {
            // Creates the anchor leading to JobRuns.aspx and stores it in dnJobRun; its HRef is a
            // bare relative file name with no application-root prefix.
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnJobRun = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "JobRuns.aspx";
            @__ctrl.ID = "dnJobRun";
            
            #line 9 "JobLog.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlLocalize1();
            
            #line default
            #line hidden
            // The Localize control is added as the anchor's only child, so its localized text
            // becomes the link text.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLocalize2().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize2() {
            // Follows the same pattern as the first Localize builder, but for the dnJobLog anchor;
            // the Localize2 member receives the instance.
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            @__ctrl.Text = "Log spuštění jobu";
            // The dnJobLog.Text resource replaces the literal, so the localized link label wins.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("dnJobLog.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldnJobLog().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnJobLog() {
            // Creates an anchor whose HRef is JobLog.aspx, the page this class renders, so
            // following it requests this same page without any query string.
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnJobLog = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "JobLog.aspx";
            @__ctrl.ID = "dnJobLog";
            
            #line 10 "JobLog.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlLocalize2();
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The localized label becomes the anchor's only child and therefore its link text.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlContent2().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            // Fills the cpDn placeholder with a trail: the dnJob control, then the JobRuns.aspx
            // link and the JobLog.aspx link, each preceded by a literal '> ' separator. Reordering
            // these AddParsedSubObject calls reorders the rendered trail.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 7 "JobLog.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 7 "JobLog.aspx"
            global::Com.SelveDex.Controls.Dns.DnJob @__ctrl1 = this.__BuildControldnJob();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 7 "JobLog.aspx"
            // This separator text sits between the dnJob control and the first link.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    > "));
            
            #line default
            #line hidden
            
            #line 9 "JobLog.aspx"
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.__BuildControldnJobRun();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 10 "JobLog.aspx"
            // This separator sits between the two links; the newline literal that follows closes
            // the template.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    > "));
            
            #line default
            #line hidden
            
            #line 10 "JobLog.aspx"
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3 = this.__BuildControldnJobLog();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 10 "JobLog.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// __BuildControl__control3().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control3() {
            // Builds the first grid column, bound to each row's Date value.
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 19 "JobLog.aspx"
            @__ctrl.DataField = "Date";
            
            #line default
            #line hidden
            @__ctrl.HeaderText = "Čas";
            
            #line 19 "JobLog.aspx"
            // The sort expression makes the header sortable when the grid permits sorting. The
            // Message column sets none, so of the two columns only this one offers sorting.
            @__ctrl.SortExpression = "Date";
            
            #line default
            #line hidden
            
            #line 19 "JobLog.aspx"
            // Formats the value as two-digit day, month and four-digit year separated by dots,
            // then 24-hour hours, minutes and seconds separated by colons. The pattern takes
            // effect only when the bound value is a type that understands these specifiers, such
            // as DateTime.
            @__ctrl.DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}";
            
            #line default
            #line hidden
            // The dfDate.HeaderText resource replaces the header literal set above.
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfDate.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control4() {
            // Builds the second column, bound to Message, with no format string, so the value is
            // shown as text using BoundField's default HTML encoding.
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 20 "JobLog.aspx"
            @__ctrl.DataField = "Message";
            
            #line default
            #line hidden
            @__ctrl.HeaderText = "Popis";
            // The dfMessage.HeaderText resource overrides the literal header.
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfMessage.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            
            #line 19 "JobLog.aspx"
            // Adds the columns in display order, so each Add fixes a position: Date at index 0 and
            // Message at index 1.
            global::System.Web.UI.WebControls.BoundField @__ctrl1 = this.__BuildControl__control3();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
            
            #line 20 "JobLog.aspx"
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.__BuildControl__control4();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// __BuildControlgvData().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvData() {
            // Creates the log grid and stores it in gvData before configuring it.
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the stylesheet theme's skin first, so the explicit property values set below
            // take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            
            #line 18 "JobLog.aspx"
            // Each row's data key holds its Id value, which page code can read through DataKeys
            // even though neither column displays Id.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            
            #line default
            #line hidden
            // This text is shown in place of rows when the bound data has none. The resource
            // gvData.EmptyDataText replaces this literal once the columns are built.
            @__ctrl.EmptyDataText = "Job ještě nebyl spuštěn.";
            
            #line 18 "JobLog.aspx"
            // DeleteColumnIndex and SelectColumnIndex belong to this grid type, and both receive
            // 0, the index of the Date column added below.
            @__ctrl.DeleteColumnIndex = 0;
            
            #line default
            #line hidden
            
            #line 18 "JobLog.aspx"
            @__ctrl.SelectColumnIndex = 0;
            
            #line default
            #line hidden
            
            #line 17 "JobLog.aspx"
            // Populates the grid's own Columns collection in place, which is why the grid must be
            // created before this call.
            this.__BuildControl__control2(@__ctrl.Columns);
            
            #line default
            #line hidden
            @__ctrl.EmptyDataText = global::System.Convert.ToString(this.GetLocalResourceObject("gvData.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlContent6().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent6(global::System.Web.UI.Control @__ctrl) {
            // Fills the cpC placeholder with the grid, framed by blank-line literals.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 15 "JobLog.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            
            #line default
            #line hidden
            
            #line 16 "JobLog.aspx"
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl1 = this.__BuildControlgvData();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 20 "JobLog.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// __BuildControlTree().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(joblog_aspx @__ctrl) {
            
            #line 1 "JobLog.aspx"
            // The pageTitle.Title resource overwrites this literal at the end of the method, after
            // the culture has been initialized.
            @__ctrl.Title = "Detail historie spuštění jobu";
            
            #line default
            #line hidden
            
            #line 1 "JobLog.aspx"
            // HelpPageUrl is a property of the base page; here it receives the bare name JobLog
            // rather than a path.
            @__ctrl.HelpPageUrl = "JobLog";
            
            #line default
            #line hidden
            
            #line 1 "JobLog.aspx"
            // MasterPageFile and Theme are set during FrameworkInitialize, which runs before
            // PreInit. ASP.NET rejects changing either after PreInit, so moving these assignments
            // later in the life cycle would throw.
            @__ctrl.MasterPageFile = "~/Site.Master";
            
            #line default
            #line hidden
            
            #line 1 "JobLog.aspx"
            @__ctrl.Theme = "Theme_Black";
            
            #line default
            #line hidden
            // Runs before any localized value on this page is read, so the culture it sets governs
            // the resource lookups that follow, including the title at the end.
            this.InitializeCulture();
            // Registers one template per master placeholder: cpTb, cpDn and cpC. The keys must
            // match ContentPlaceHolder IDs in Site.Master. The template methods run only when the
            // master instantiates them, not during this call.
            this.AddContentTemplate("cpTb", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("cpDn", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("cpC", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent6)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "JobLog.aspx"
            // These newline literals are the whitespace around the page's content blocks; the page
            // itself holds no other direct children.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 14 "JobLog.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 21 "JobLog.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            // Replaces the literal title with the localized one as the last step, so the lookup
            // follows InitializeCulture.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// FrameworkInitialize().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Order matters here: base initialization first, then the control tree, then the
            // dependency list that the constructor stored in the static field.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Attaches the shared dependency object to this instance; the constructor built it
            // once, and every instance reuses it.
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        /// <summary>
        /// GetTypeHashCode().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns the same constant for every instance, so the value identifies the page type
            // rather than an object.
            return -1102829277;
        }
        
        /// <summary>
        /// ProcessRequest().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Hands the request to the base page, which runs the page life cycle, including
            // FrameworkInitialize.
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// initialized.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static bool @__initialized;
        
        /// <summary>
        /// fileDependencies.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static object @__fileDependencies;
        
        /// <summary>
        /// joblog_aspx().
        /// </summary>
        /// <remarks>
        /// Auto-generated constructor.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public joblog_aspx() {
            // The virtual path is set on every instance. The dependency list is built only while
            // the static __initialized flag is still false, so the first instance builds it and
            // later ones reuse the shared value.
            string[] dependencies;
            ((global::System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/JobLog.aspx";
            if ((global::ASP.joblog_aspx.@__initialized == false)) {
                // Lists three files the page depends on: the page markup, the ScriptsAndStyles
                // user control and the master page.
                dependencies = new string[3];
                dependencies[0] = "~/JobLog.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // Wraps the paths into the object that FrameworkInitialize later passes to
                // AddWrappedFileDependencies, so the wrapping is not repeated for each instance.
                global::ASP.joblog_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.joblog_aspx.@__initialized = true;
            }
        }
    }
}

namespace __ASP {
    /// <summary>
    /// FastObjectFactory class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_bokhxs0d {
        
        /// <summary>
        /// FastObjectFactory() constructor.
        /// </summary>
        /// <remarks>
        /// Auto-generated constructor.
        /// </remarks>
        private FastObjectFactory_app_web_bokhxs0d() {
        }
        
        /// <summary>
        /// Create_ASP_joblog_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_joblog_aspx() {
            // Returns a new job log page on each call, typed as object, so no page instance is
            // shared between callers.
            return new global::ASP.joblog_aspx();
        }
        
        /// <summary>
        /// Create_ASP_sendnotificationsourcedata_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_sendnotificationsourcedata_aspx() {
            // Each factory method here constructs exactly one page type with a direct constructor
            // call and returns a fresh instance.
            return new global::ASP.sendnotificationsourcedata_aspx();
        }
        
        /// <summary>
        /// Create_ASP_scriptblocks_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_scriptblocks_aspx() {
            return new global::ASP.scriptblocks_aspx();
        }
        
        /// <summary>
        /// Create_ASP_login_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_login_aspx() {
            return new global::ASP.login_aspx();
        }
        
        /// <summary>
        /// Create_ASP_accessdenied_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_accessdenied_aspx() {
            return new global::ASP.accessdenied_aspx();
        }
        
        /// <summary>
        /// Create_ASP_passwordrecovery_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_passwordrecovery_aspx() {
            return new global::ASP.passwordrecovery_aspx();
        }
        
        /// <summary>
        /// Create_ASP_useraccesslog_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_useraccesslog_aspx() {
            return new global::ASP.useraccesslog_aspx();
        }
        
        /// <summary>
        /// Create_ASP_emails_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_emails_aspx() {
            // Same shape as the other entries: one new instance per call, with no caching.
            return new global::ASP.emails_aspx();
        }
        
        /// <summary>
        /// Create_ASP_datafilterdetail_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_datafilterdetail_aspx() {
            return new global::ASP.datafilterdetail_aspx();
        }
        
        /// <summary>
        /// Create_ASP_columnclassdefnew_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_columnclassdefnew_aspx() {
            return new global::ASP.columnclassdefnew_aspx();
        }
        
        /// <summary>
        /// Create_ASP_emaildetail_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_emaildetail_aspx() {
            return new global::ASP.emaildetail_aspx();
        }
        
        /// <summary>
        /// Create_ASP_distributiongroups_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_distributiongroups_aspx() {
            return new global::ASP.distributiongroups_aspx();
        }
        
        /// <summary>
        /// Create_ASP_exportruns_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_exportruns_aspx() {
            return new global::ASP.exportruns_aspx();
        }
        
        /// <summary>
        /// Create_ASP_deleteolddata_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_deleteolddata_aspx() {
            return new global::ASP.deleteolddata_aspx();
        }
        
        /// <summary>
        /// Create_ASP_reportdetail_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_reportdetail_aspx() {
            return new global::ASP.reportdetail_aspx();
        }
        
        /// <summary>
        /// Create_ASP_jobstartlogs_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_jobstartlogs_aspx() {
            return new global::ASP.jobstartlogs_aspx();
        }
        
        /// <summary>
        /// Create_ASP_getfilecontent_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_getfilecontent_aspx() {
            return new global::ASP.getfilecontent_aspx();
        }
        
        /// <summary>
        /// Create_ASP_createfirstperson_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_createfirstperson_aspx() {
            return new global::ASP.createfirstperson_aspx();
        }
        
        /// <summary>
        /// Create_ASP_personquickinfo_aspx() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_personquickinfo_aspx() {
            // The last factory entry; adding a page type means adding another parameterless
            // Create_ method of this same shape.
            return new global::ASP.personquickinfo_aspx();
        }
    }
}

#pragma warning restore 1591
