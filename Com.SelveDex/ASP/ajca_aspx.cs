/*
 * Builds the control tree for an almost empty page, ~/AjCa.aspx, and serves it through the normal
 * page pipeline. The constructor keeps a string resource and a file-dependency list in static
 * fields, shared by all instances. FrameworkInitialize then applies them to each new instance and
 * builds the tree. __BuildControlTree adds the literal markup, the head (holding an empty title)
 * and a form with an empty div, in render order. ProcessRequest only passes each request to the
 * base page.
 */
namespace ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    
    
    #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
    /// <summary>
    /// The IRequiresSessionState marker gives this handler read and write access to session state,
    /// and IHttpHandler lets the runtime call ProcessRequest on it directly.
    /// </summary>
    public class ajca_aspx : Com.SelveDex.AjCa, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        /// <summary>
        /// Static flag shared by every instance; while it is false, the next constructor to run
        /// loads the string resource and the dependency list.
        /// </summary>
        private static bool __initialized;
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        /// <summary>
        /// String resource read by the first instance and handed to each later instance in
        /// FrameworkInitialize through SetStringResourcePointer.
        /// </summary>
        private static object __stringResource;
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        /// <summary>
        /// Wrapped form of the dependency list built in the constructor, added to each request's
        /// dependencies in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ajca_aspx() {
            // Set on every instance, outside the static block, so each page object knows its own
            // virtual path.
            this.AppRelativeVirtualPath = "~/AjCa.aspx";
            // Later instances skip this block and reuse the static values, so the resource is read
            // and the dependency list wrapped once per loaded type rather than per request.
            if ((ASP.ajca_aspx.__initialized == false)) {
                ASP.ajca_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
                // The list holds one entry, the page's own file.
                dependencies = new string[1];
                #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
                dependencies[0] = "~/AjCa.aspx";
                #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
                ASP.ajca_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
                ASP.ajca_aspx.__initialized = true;
                #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            }
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        /// <summary>
        /// Casts the context's profile to DefaultProfile; a profile of any other type makes this
        /// getter throw an InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
                #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            }
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        /// <summary>
        /// Casts the running application object to global_asax, so application members can be
        /// reached with static typing.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
                return ((global_asax)(this.Context.ApplicationInstance));
                #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            }
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        /// <summary>
        /// Creates a title element with no text, placed inside the head by
        /// __BuildControl__control2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        /// <summary>
        /// Creates the head element with the tag name "head" and adds the empty title as its only
        /// child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            __ctrl1 = this.__BuildControl__control3();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        /// <summary>
        /// Creates the server form, stores it in form1 so page code can reach it, and fills it with
        /// a literal holding an empty div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            this.form1 = @__ctrl;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            @__ctrl.ID = "form1";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n    \r\n    </div>\r\n    "));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            return @__ctrl;
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        /// <summary>
        /// Adds the top-level content to the page in the order it renders: doctype and html
        /// opening, head, body opening, form, then the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.ajca_aspx @__ctrl) {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            // Page.Theme can only be set up to PreInit, and this runs before that.
            @__ctrl.Theme = "Theme_Black";
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            // Runs here, before any child controls are added.
            this.InitializeCulture();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            __ctrl2 = this.__BuildControl__control2();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            __ctrl1 = this.__BuildControlform1();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        /// <summary>
        /// Run by the framework before the page lifecycle starts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            base.FrameworkInitialize();
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            // Must come before __BuildControlTree so that any literal read from the resource finds
            // the pointer set.
            this.SetStringResourcePointer(ASP.ajca_aspx.__stringResource, 0);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            this.__BuildControlTree(this);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            // Adds the wrapped list of one file to the current response's file dependencies.
            this.AddWrappedFileDependencies(ASP.ajca_aspx.__fileDependencies);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        /// <summary>
        /// Returns a fixed number for every instance; the framework uses it to identify the page
        /// type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            return -1616687229;
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        }
        
        #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        /// <summary>
        /// Handler entry point for each request; all work is done by the base page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
            base.ProcessRequest(context);
            #line 1 "E:\LantaNia\GlobalData\GlobalData\AjCa.aspx"
        }
    }
}
