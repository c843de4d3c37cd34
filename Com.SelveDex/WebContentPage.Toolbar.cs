using System.Web.UI;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
    public partial class WebContentPage
    {
        /// <summary>
        /// Shows the control operations of the content page on the toolbar of the master page.
        /// </summary>
        private void InitToolbar(ControlOperationUserSetList operations, ControlCollection toolbar, object toolbarBefore, object toolbarAfter, ToolbarListButton next, bool forGrid)
        {
            ControlOperationToolbar.Render(operations, toolbar, next, forGrid, null);
        }
    }
}
