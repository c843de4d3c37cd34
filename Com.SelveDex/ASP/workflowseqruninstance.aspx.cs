/*
 * Defines the request handler for the WorkflowSeqRunInstance.aspx page on top of the inherited
 * WorkflowSeqRunInstance class, using the Site.Master layout and the Theme_Black theme. As in
 * other pages, the first instance reads the page's string resource and builds the dependency list,
 * and all later instances reuse them. The page supplies almost no markup: its only content
 * placeholder receives a single line break, so anything else shown comes from the master page or
 * the inherited class.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Resources;
    using Com.SelveDex;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class workflowseqruninstance_aspx : Com.SelveDex.WorkflowSeqRunInstance, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances. It becomes true once the string resource and the dependency
        /// list have been stored.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once by the first constructor and handed to each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public workflowseqruninstance_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/WorkflowSeqRunInstance.aspx";
            if ((ASP.workflowseqruninstance_aspx.__initialized == false)) {
                // The resource is read before the flag is set, so it is already stored when
                // FrameworkInitialize of any later instance passes it on.
                ASP.workflowseqruninstance_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[3];
                dependencies[0] = "~/WorkflowSeqRunInstance.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                ASP.workflowseqruninstance_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.workflowseqruninstance_aspx.__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent6(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(workflowseqruninstance_aspx @__ctrl) {
            // The title is only a literal here, with no localized resource lookup afterwards.
            @__ctrl.Title = "Spuštění workflow";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            this.InitializeCulture();
            // The cpC placeholder gets a builder that adds nothing but a line break.
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent6));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The string resource pointer is set before the tree is built, so any literal text
            // that reads from that resource can be resolved when controls are created.
            this.SetStringResourcePointer(ASP.workflowseqruninstance_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.workflowseqruninstance_aspx.__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that identifies this page type to the framework.
            return -1005266328;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
