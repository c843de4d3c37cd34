using System.Web.UI;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    /// <summary>
    /// What a content page tells the site about itself: the model it belongs to and whether the
    /// user may see it.
    /// </summary>
    internal static class PageExtensions
    {
        /// <summary>
        /// The model becomes the current model of the request (menu, links and scripts work in it).
        /// </summary>
        public static void SetModel(this Page page, Model model)
        {
            PageBase.SetCurrentModelId(model == null ? (int?)null : model.Id);
        }

        /// <summary>
        /// The master page shows the user documentation of the model (none without a model).
        /// </summary>
        public static void SetSiteMaster(this Page page, Model model)
        {
            PageBase pageBase = page as PageBase;
            ISiteMaster master = pageBase == null ? null : pageBase.GetSiteMaster();
            if (master != null)
            {
                master.ModelIdForUserDocumentation = model == null ? (int?)null : model.Id;
            }
        }

        /// <summary>
        /// A page the user has no right to is not shown: the request goes on to the access-denied
        /// page.
        /// </summary>
        public static void SetHaveRight(this Page page, bool haveRight)
        {
            if (!haveRight)
            {
                PageBase.RedirectToAccessDenied(string.Empty);
            }
        }
    }
}
