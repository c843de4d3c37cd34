/*
 * Shows the archive of one object. The object control loads its entity, and the archive grid is
 * given that object's type and id and then loaded. Before rendering, a link to the object's edit
 * page is built from the same values.
 */
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Controls.Dns;
using System;

namespace Com.SelveDex
{
    public partial class Archive : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The login check comes before any loading.
            PageBase.RedirectIfLoginIsMissing();
            PageBase.ProcessBehind();

            LoadData();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Built in PreRender, after Load has filled the object control; a null id is written
            // as 0.
            dnRef.HRef = Str.EditPage + WebPageStrings.PageMarkup.AllObject 
                + WebPageStrings.PageMarkup.PageMarkupAllObjectType + dnAll.ReferentionCodeType.Value.ToString() 
                + WebPageStrings.PageMarkup.PageMarkupAllObjectId + (dnAll.ReferentionId ?? 0);
        }

        /// <summary>
        /// load data
        /// </summary>
        private void LoadData()
        {
            dnAll.LoadEntity();

            // Both values must be set by LoadEntity, because .Value on a null nullable throws
            // InvalidOperationException.
            gvData.ObjectType = dnAll.ReferentionCodeType.Value;
            gvData.ObjectId = dnAll.ReferentionId.Value;

            gvData.LoadData();
        }
    }
}
