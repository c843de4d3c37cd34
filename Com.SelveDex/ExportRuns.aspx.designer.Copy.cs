/*
 * Declares the page's server controls: a back button, an export control, an anchor, a grid and the
 * entity data source whose filter the code-behind fills.
 */
namespace Com.SelveDex
{
    public partial class ExportRuns
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backButton;
        protected global::Com.SelveDex.Controls.Dns.DnExport dnExport;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnExportRun;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;
        protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
    }
}
