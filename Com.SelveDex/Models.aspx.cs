/*
 * Shows the model grid, limited to the ids PageIds() returns, with the new button and the last
 * grid column visible only to administrators.
 */
using System;

using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    public partial class Models : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            InitPageBase();

            bool isUserAdmin = BL.Instance.Right.IsUserAdmin();
            newButton2.Visible = isUserAdmin;
            gvData.Columns[gvData.Columns.Count - 1].Visible = isUserAdmin;

            // The last shown model id is read for the grid and then reset, so it is used only
            // once.
            gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.Model, null);
            AppObject.SetLastShowObjectId(LastShowObjectType.Model, null, null);
        }

        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            ModelFilter filter = (ModelFilter)e.Filter;
            filter.Ids = PageIds();
        }
    }
}
