/*
 * Lists the script blocks of the model chosen in a drop-down. The drop-down is filled in OnInit
 * with the user's models and set from the ModelId query parameter on the first load. The choice
 * feeds the grid filter, the licence warning, the new-block link and the navigation controls, and
 * GetPageQueryUrl writes it back into the page URL.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    /// <summary>
    /// Lists the script blocks of one model at a time and remembers the chosen model in the page
    /// URL. The page's controls are declared in its designer part.
    /// </summary>
    public partial class ScriptBlocks : PageBase
    {
        /// <summary>
        /// Example: model 5 selected gives ModelId=5; with no selection any earlier ModelId is
        /// removed, so the URL never names a model that is no longer chosen.
        /// </summary>
        public override void GetPageQueryUrl(System.Collections.Specialized.NameValueCollection parameters)
        {
            int? modelId = ModelId.SelectedId;
            if (modelId.HasValue)
            {
                parameters["ModelId"] = modelId.ToString();
            }
            else
            {
                parameters.Remove("ModelId");
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetUserModelIds(), true).SortByName());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                int? modelId = Request.QueryString.GetInt("ModelId");
                if (modelId != null)
                    ModelId.TrySetData(modelId.Value);
            }
            // Checked on every load, postback or not, for the model now selected.
            PageBase.TrySetWarningNoLicenceForModel(ModelId.SelectedId);

            // Takes the id of the block last shown on the detail page so the grid can mark it,
            // then clears it so the mark appears only once.
            gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.ScriptBlock);
            AppObject.SetLastShowObjectId(LastShowObjectType.ScriptBlock, null, null);
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            PageBase.TrySetWarningNoLicenceForModel(ModelId.SelectedId);

            // The filter is dropped and the grid rebound, so the list is read again for the new
            // model.
            odsData.DeleteFilter();
            gvData.DataBind();
        }

        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            ScriptBlockFilter filter = (ScriptBlockFilter)e.Filter;
            // With no model selected the filter uses -1, so no block is listed.
            filter.ModelId = ModelId.SelectedId ?? -1;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            int? modelId = ModelId.SelectedId;
            // Example: model 7 gives ScriptBlockDetail.aspx?ModelId=7; with no model the link
            // carries no parameter.
            newButton2.NavigateUrl = "ScriptBlockDetail.aspx" + (modelId.HasValue ? "?ModelId=" + modelId.Value : string.Empty);
            Model model = BL.Instance.Model.GetById(modelId);
            dnModel.Model = model;
            dnScriptBlock.Model = model;
        }
    }
}
