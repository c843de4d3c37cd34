using System.Web;
using System.Web.UI;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
    /// <summary>
    /// Shows the control operations of a page (class, query or content page) on the toolbar of
    /// the master page: as toolbar buttons and as entries of the toolbar's "next" menu.
    /// </summary>
    internal static class ControlOperationToolbar
    {
        /// <summary>
        /// Puts the visible, enabled control operations on the toolbar (those shown as toolbar
        /// buttons, and all operations of a content page) and into the "next" menu (those shown in the menu). Script operations are run
        /// by the page script and get no link.
        /// </summary>
        public static void Render(ControlOperationUserSetList operations, ControlCollection toolbar, ToolbarListButton next, bool forGrid, int? rowId)
        {
            if (operations == null)
            {
                return;
            }

            foreach (ControlOperationUserSet item in operations)
            {
                ControlOperation operation = item.Entity;
                if (!item.Visible || !operation.Enabled)
                {
                    continue;
                }

                string url = GetControlOperationUrl(operation);
                if (url == null)
                {
                    continue;
                }

                // The operations of a content page have no grid or detail places: they are all
                // toolbar buttons.
                bool asButton = operation.OwnerContentPageId != null || (forGrid ? operation.ShowInGridT : operation.ShowInDetailT);
                bool inMenu = forGrid ? operation.ShowInGridCM : operation.ShowInDetailCM;

                if (asButton && toolbar != null)
                {
                    ToolbarButton button = new ToolbarButton();
                    button.ID = "co_" + operation.Id;
                    button.Text = item.Name;
                    button.AlternateText = operation.AlternateText;
                    button.ImageUrl = operation.ImageUrl;
                    button.NavigateUrl = url;
                    if (!string.IsNullOrEmpty(operation.ConfirmMessage))
                    {
                        button.OnClientClick = "return confirm('" + HttpUtility.JavaScriptStringEncode(operation.ConfirmMessage) + "');";
                    }
                    toolbar.Add(button);
                }

                if (inMenu && next != null)
                {
                    next.Items.Add(new ImageItem(item.Name, url, operation.ImageUrl));
                }
            }

            if (next != null)
            {
                next.EntityId = rowId;
            }
        }

        /// <summary>
        /// The address a control operation leads to, by its type; null for a script operation.
        /// </summary>
        public static string GetControlOperationUrl(ControlOperation operation)
        {
            switch ((ControlOperationType)operation.Type)
            {
                case ControlOperationType.ClassDef:
                    return "Datas.aspx?parentId=" + operation.ClassDefId;
                case ControlOperationType.Query:
                    return "Datas.aspx?QId=" + operation.QueryId;
                case ControlOperationType.ContentPage:
                    return "WebContentPage.aspx?id=" + operation.ContentPageId;
                case ControlOperationType.Export:
                    return "ExportImmediatelyRun.aspx?id=" + operation.ExportId;
                case ControlOperationType.Import:
                    return "ImportImmediatelyRun.aspx?id=" + operation.ImportId;
                case ControlOperationType.WWWLink:
                    return operation.WWWLinkUrl;
                case ControlOperationType.DataScheme:
                    return "DataSchemeViewer.aspx?Id=" + operation.DataSchemeId;
                case ControlOperationType.WorkflowSeq:
                    return "WorkflowSeqRunInstance.aspx?WorkflowSeqId=" + operation.WorkflowSeqId;
                default:
                    return null;
            }
        }
    }
}
