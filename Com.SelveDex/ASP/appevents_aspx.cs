/*
 * Builds the control tree for the application events page and hands it to ASP.NET to render.
 * FrameworkInitialize runs __BuildControlTree, which sets page-wide settings and registers three
 * content templates keyed by "cpTb", "cpDn" and "cpC". Each template builder creates its controls
 * only when the master page instantiates that template. The "cpTb" template holds a back button
 * and a save button, "cpDn" holds a breadcrumb, and "cpC" holds a tab control whose two tabs each
 * pair a localized description with a ScriptItem editor. The first constructor call computes the
 * file dependency list once into static fields, and every request reuses it.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Adapters;
    using Com.SelveDex;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Controls.Dns;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    
    
    /// <summary>
    /// Implementing IRequiresSessionState gives requests to this handler read/write session state.
    /// The page inherits saveButton_Click and the control members it fills from AppEvents.
    /// </summary>
    public class appevents_aspx : Com.SelveDex.AppEvents, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static and shared by every instance, so the dependency list below is built only once per
        /// application domain.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list. FrameworkInitialize passes it to
        /// AddWrappedFileDependencies on each request, so a change to any listed file invalidates
        /// the compiled page.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public appevents_aspx() {
            // Set before anything else because GetLocalResourceObject finds this page's local
            // resource file through AppRelativeVirtualPath.
            this.AppRelativeVirtualPath = "~/AppEvents.aspx";
            if ((__initialized == false)) {
                string[] dependencies;
                // Three entries: the page itself, the ScriptsAndStyles user control it includes,
                // and the master page.
                dependencies = new string[3];
                dependencies[0] = "~/AppEvents.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Direct cast, so a configured profile type other than DefaultProfile raises
        /// InvalidCastException on first access.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to global_asax, which gives the page typed access to
        /// members of the application class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            // Stores the control in the page member as well as returning it, so handlers can reach
            // it after the tree is built.
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            // Clicking the back button leads to ApplicationInfo.aspx, the page the breadcrumb also
            // starts from.
            @__ctrl.NavigateUrl = "ApplicationInfo.aspx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.SaveButton __BuildControlsaveButton() {
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            @__ctrl.NavigateBackUrl = "ApplicationInfo.aspx";
            // The control is new, so the removal changes nothing. Together the two lines leave
            // exactly one saveButton_Click subscription.
            @__ctrl.Click -= new System.EventHandler(this.saveButton_Click);
            @__ctrl.Click += new System.EventHandler(this.saveButton_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton1;
            backToListButton1 = this.__BuildControlbackToListButton();
            __parser.AddParsedSubObject(backToListButton1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton1;
            saveButton1 = this.__BuildControlsaveButton();
            __parser.AddParsedSubObject(saveButton1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnApplicationInfo __BuildControldnMAppInfo() {
            Com.SelveDex.Controls.Dns.DnApplicationInfo @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnApplicationInfo();
            this.dnMAppInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnMAppInfo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControldnAppEvents() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.dnAppEvents = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnAppEvents";
            // This inline default is overwritten on the next line. If the resource lookup returns
            // null, Convert.ToString yields an empty string rather than keeping this text.
            @__ctrl.Text = "Aplikační události";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("dnAppEvents.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnApplicationInfo dnMAppInfo1;
            dnMAppInfo1 = this.__BuildControldnMAppInfo();
            __parser.AddParsedSubObject(dnMAppInfo1);
            // This literal opens the anchor and the one after the Localize closes it, so the
            // localized text becomes the link text.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > <a href=\"AppEvents.aspx\">"));
            System.Web.UI.WebControls.Localize dnAppEvents1;
            dnAppEvents1 = this.__BuildControldnAppEvents();
            __parser.AddParsedSubObject(dnAppEvents1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</a>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Událost se spustí po startu aplikace. Je vhodná pro inicialiaci dat.";
            // The resource key "text1.Text" does not follow the control ID Localize1, so renaming
            // the control does not change which resource entry is read.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("text1.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.ScriptItem __BuildControlaeStart() {
            Com.SelveDex.Common.Controls.Items.ScriptItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.ScriptItem();
            this.aeStart = @__ctrl;
            @__ctrl.ID = "aeStart";
            // Separates this editor's data from aeUserLogin, which uses "root-app-login". Both
            // editors share the same Height of 600.
            @__ctrl.RootValue = "root-app-start";
            @__ctrl.Height = 600;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControltp1() {
            Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.tp1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Základní vlastnosti";
            @__ctrl.ID = "tp1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \t<div class=\"block\">\r\n            <table>\r\n                <tr>\r\n                    " +
                        "<td colspan=\"2\">"));
            System.Web.UI.WebControls.Localize Localize11;
            Localize11 = this.__BuildControlLocalize1();
            __parser.AddParsedSubObject(Localize11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n   " +
                        "                     "));
            Com.SelveDex.Common.Controls.Items.ScriptItem aeStart1;
            aeStart1 = this.__BuildControlaeStart();
            __parser.AddParsedSubObject(aeStart1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n         " +
                        "   </div>\r\n        "));
            // The title is read from resources last, so the localized value is the one kept.
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("tab1.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            @__ctrl.Text = "Událost se spustí po prvním přihlášení uživatele. Pokud si uživatel otevře nové okn" +
                "o v prohlížeči, je to považování také za přihlášení.";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("text2.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.ScriptItem __BuildControlaeUserLogin() {
            Com.SelveDex.Common.Controls.Items.ScriptItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.ScriptItem();
            this.aeUserLogin = @__ctrl;
            @__ctrl.ID = "aeUserLogin";
            @__ctrl.RootValue = "root-app-login";
            @__ctrl.Height = 600;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControltp2() {
            Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.tp2 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Základní vlastnosti";
            @__ctrl.ID = "tp2";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \t<div class=\"block\">\r\n            <table>\r\n                <tr>\r\n                    " +
                        "<td>"));
            System.Web.UI.WebControls.Localize Localize21;
            Localize21 = this.__BuildControlLocalize2();
            __parser.AddParsedSubObject(Localize21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n   " +
                        "                     "));
            Com.SelveDex.Common.Controls.Items.ScriptItem aeUserLogin1;
            aeUserLogin1 = this.__BuildControlaeUserLogin();
            __parser.AddParsedSubObject(aeUserLogin1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n         " +
                        "   </div>\r\n        "));
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("tab2.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabControl __BuildControlt1() {
            Com.SelveDex.Common.Controls.TabControl @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.TabControl();
            this.t1 = @__ctrl;
            // Only this control and its siblings built with TemplateControl set resolve relative
            // paths and resources against this page. The tab pages and ScriptItems are added
            // without it.
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "t1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // Child order is tp1 then tp2, so the start-event tab comes before the login-event tab
            // in the control collection.
            Com.SelveDex.Common.Controls.TabPage tp11;
            tp11 = this.__BuildControltp1();
            __parser.AddParsedSubObject(tp11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.TabPage tp21;
            tp21 = this.__BuildControltp2();
            __parser.AddParsedSubObject(tp21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.TabControl t11;
            t11 = this.__BuildControlt1();
            __parser.AddParsedSubObject(t11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.appevents_aspx __ctrl) {
            __ctrl.Title = "Aplikační události";
            ((Com.SelveDex.PageBase)(__ctrl)).HelpPageUrl = "AppEvents";
            __ctrl.MasterPageFile = "~/Site.Master";
            __ctrl.Theme = "Theme_Black";
            // Culture is initialized before any resource lookup, so GetLocalResourceObject here
            // and in the template builders reads the resources for the request culture.
            this.InitializeCulture();
            // Each key must equal a ContentPlaceHolder ID in Site.Master for its template to be
            // placed. The builders run only when that placeholder instantiates the template.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent4));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent2));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent6));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Replaces the inline title with the "pageTitle.Title" resource. As elsewhere, a null
            // lookup becomes an empty title.
            __ctrl.Title = System.Convert.ToString(GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call runs first, then this page builds its tree, then the file dependencies
            // are registered for the request.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // The same constant for every instance, so it identifies the page type rather than any
            // one object.
            return 2012381914;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
