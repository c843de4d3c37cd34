/*
 * Configures the page at "~/GetImportFile.aspx". Framework initialization first runs the base
 * setup and then BuildControlTree, which sets the title, master page and theme, calls
 * InitializeCulture and fills the master's "cpC" placeholder. That placeholder holds only a line
 * break, so this page adds no visible content of its own.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex;

namespace ASP
{
    public class getimportfile_aspx : Com.SelveDex.GetImportFile, IRequiresSessionState, IHttpHandler
    {
        public getimportfile_aspx()
        {
            AppRelativeVirtualPath = "~/GetImportFile.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // BuildControlTree must run after base.FrameworkInitialize so that the base setup is
            // done before the template is attached.
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            Title = "Obsah importního souboru";
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            InitializeCulture();
            // The "cpC" template gets its content from BuildContent, which adds a single literal
            // line break.
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildContent));
            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void BuildContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
    }
}
