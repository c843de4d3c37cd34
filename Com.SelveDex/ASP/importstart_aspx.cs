#pragma warning disable 1591

namespace ASP
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Web.PageInspector.Loader", "14.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class importstart_aspx : Com.SelveDex.ImportStart, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        
        static bool @__initialized;
        
        static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public importstart_aspx()
        {
            this.AppRelativeVirtualPath = "~/ImportStart.aspx";
            if ((ASP.importstart_aspx.@__initialized == false))
            {
                ASP.importstart_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/ImportStart.aspx",
                        "~/Controls/ScriptsAndStyles.ascx",
                        "~/Site.Master"});
                ASP.importstart_aspx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent6(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.importstart_aspx @__ctrl)
        {
            @__ctrl.Title = "Vzdálené spuštění importu";
            @__ctrl.MasterPageFile = "~/Site.Master";
            
            @__ctrl.Theme = "Theme_Black";
            
            this.InitializeCulture();
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent6));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.importstart_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return -1005266328;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
