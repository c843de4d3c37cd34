/*
 * Passes the page's load and button events to a SettingsPageHandlers built with this page, which
 * holds the settings logic. The page itself only fills the default page dropdown.
 */
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls.Dns;
using System;
using System.Web;

namespace Com.SelveDex
{
    public partial class ApplicationInfo : PageBase
    {
        private SettingsPageHandlers appInfo;

        protected override void OnInit(EventArgs e)
        {
            // Created before base.OnInit so the handler object exists before the Init event and
            // every later event that uses it.
            appInfo = new SettingsPageHandlers(this);
            base.OnInit(e);
            // Filled on every Init, postbacks included, so the items are present before Page_Load
            // and the button handlers run.
            DefaultPageId.FillItems(BL.Instance.ContentPage.GetByModelId(null));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            appInfo.OnPageLoad(sender, e);
        }

        #region button events

        protected void checkDB_Click(object sender, EventArgs e)
        {
            appInfo.OnCheckDbStructureClick(sender, e);
        }

        protected void clearCache_Click(object sender, EventArgs e)
        {
            appInfo.OnReloadCacheClick(sender, e);
        }

        protected void saveButton_Click(object sender, EventArgs e)
        {
            appInfo.OnSaveSettingsClick(sender, e);
        }

        #endregion
    }
}
