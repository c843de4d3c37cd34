/*
 * Contracts for web pages and master pages. A page can queue info, success or error messages for
 * the next request. A master page sets the head title, help URL and documentation model id. The
 * site master adds toolbar and page-operation control collections and switches for the filter
 * block, row display and logo.
 */
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// Event handler in the usual sender-and-arguments shape, taking ScriptEventEventArgs.
    /// </summary>
    public delegate void ScriptEventEventHandler(object sender, ScriptEventEventArgs e);
    #region masterPage

    public interface IMasterPage
    {
        void SetHeadTitle(string title);

        void SetHelpPageUrl(string helpPageUrl);

        InfoPanel InfoPanel { get; }

        int? ModelIdForUserDocumentation { get; set; }
    }

    public interface IPageBase
    {
        void SetNextRequestInfo(string message);

        void SetNextRequestSuccess(string message);

        void SetNextRequestError(string message);
    }

    public interface ISiteMaster : IMasterPage
    {
        ControlCollection ToolbarControls { get; }

        bool VisibleToolbar { get; set; }

        ControlCollection PageOperationMenu { get; }

        void ShowShowRows();

        void ShowFilterBlock(bool visible);

        void ShowFilterBlockControl(bool visible);

        string GetCode();

        void ShowImgLogo();
    }
    #endregion
}
