/*
 * List of content pages. It highlights the page last shown in the detail form, and users who are
 * not admins see only pages of their own models.
 */
using System;

using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common.Controls.Buttons;
using System.Web.UI.WebControls;

namespace Com.SelveDex
{
    public partial class ContentPages : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            SetModelRights(null);
            // The last shown id is read and then cleared straight away, so the highlight appears
            // only once after returning from the detail form.
            gvData.LastShowId = AppObject.GetLastShowObjectId( LastShowObjectType.ContentPage , null );
            AppObject.SetLastShowObjectId(LastShowObjectType.ContentPage, null, null);
        }
        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            //neni admin, filtruj
            if (!BL.Instance.Right.IsUserAdmin())
            {
                ContentPageFilter filter = (ContentPageFilter)e.Filter;
                // Users who are not admins are limited to their own models; admins get the filter
                // without this restriction.
                filter.ModelIds = GetUserModels();
            }
        }
    }
}
