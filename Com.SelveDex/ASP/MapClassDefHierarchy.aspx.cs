/*
 * Builds the control tree for the class-definition hierarchy map page. It sets an empty title, the
 * DesignMaster.Master master page, the help key and the theme, then fills the master's tb
 * placeholder with a template that contains only whitespace. Any behaviour beyond this layout
 * comes from the inherited MapClassDefHierarchy page class.
 */
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Com.SelveDex;

namespace ASP
{
    public class mapclassdefhierarchy_aspx : Com.SelveDex.MapClassDefHierarchy, IRequiresSessionState
    {
        public mapclassdefhierarchy_aspx()
        {
            AppRelativeVirtualPath = "~/MapClassDefHierarchy.aspx";
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
        }
        protected global_asax ApplicationInstance
        {
            get { return (global_asax)this.Context.ApplicationInstance; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildPage();
        }

        private void BuildPage()
        {
            Title = "";
            MasterPageFile = "~/DesignMaster.Master";
            HelpPageUrl = "MapClassDefHierarchy";
            Theme = "Theme_Black";
            InitializeCulture();
            // The tb key must match a ContentPlaceHolder ID in DesignMaster.Master, not one of the
            // cp-prefixed IDs that Site.Master uses.
            AddContentTemplate("tb", new CompiledTemplateBuilder(BuildToolbar));
            ((IParserAccessor)this).AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void BuildToolbar(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(new LiteralControl("\r\n"));
        }
    }
}
