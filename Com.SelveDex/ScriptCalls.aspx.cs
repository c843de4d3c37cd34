/*
 * Lists the script calls of the model chosen in the drop-down. On the first load the model is
 * preselected from the ModelId query value. The data source filter uses that model, or -1 with the
 * grid hidden when none is chosen. The last shown script call id, recorded by the detail page, is
 * read once for highlighting and then cleared. The selected model is kept in the page query URL.
 */
using System;
using System.Collections.Generic;

using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System.Collections.Specialized;

namespace Com.SelveDex
{
    public partial class ScriptCalls : PageBase
    {
        protected NewButton newButton2;
        protected ReloadGridButton ReloadGridButton1;
        protected DnModel dnModel;
        protected DnScriptCall dnScriptCall;
        protected System.Web.UI.WebControls.Localize mText;
        protected DropDownItem ModelId;
        protected GridViewFce gvData;
        protected EntityObjectDataSource odsData;

        /// <summary>
        /// Items are filled in OnInit so TrySetData and posted selections can match them.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            ModelId.FillItems(
                BL.Instance.Model.GetAll().GetByIds(CustomSettings.ModelIds, true).SortByName()
            );
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            var modelId = Request.QueryString.GetInt(UrlParams.ModelId);

            if (!IsPostBack)
            {
                if (modelId.HasValue)
                {
                    ModelId.TrySetData(modelId.Value);
                }
            }

            SetModelIdToPage(ModelId.SelectedId);

            // The last shown id is read and then cleared, so the highlight applies only to the
            // first list display after returning from the detail page.
            gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.ScriptCall);
            AppObject.SetLastShowObjectId(LastShowObjectType.ScriptCall, null);
        }

        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            ScriptCallFilter filter = (ScriptCallFilter)e.Filter;

            // With no model, -1 is used as the filter's model id, and the grid is hidden.
            filter.ModelId = ModelId.SelectedId.HasValue ? ModelId.SelectedId.Value : -1;

            gvData.Visible = ModelId.SelectedId.HasValue;
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetModelIdToPage(ModelId.SelectedId);

            // The current filter is dropped before rebinding so the grid shows the newly selected
            // model.
            odsData.DeleteFilter();
            gvData.DataBind();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            
            // With no model, the new button links to PageUrlScriptCall with nothing appended.
            string txt = ModelId.SelectedId.HasValue ? ModelId.SelectedId.Value.ToString() : string.Empty;
            newButton2.NavigateUrl = PageUrlScriptCall + txt;

            Model model = BL.Instance.Model.GetById(ModelId.SelectedId);

            dnModel.Model = model;
            dnScriptCall.Model = model;
        }

        /// <summary>
        /// The ModelId parameter is set from the selection, or removed so a stale model is not
        /// carried over.
        /// </summary>
        public override void GetPageQueryUrl(NameValueCollection parameters)
        {
            var modelId = ModelId.SelectedId;
            
            if (modelId != null)
            {
                parameters[UrlParams.ModelId] = ModelId.SelectedId.ToString();                
            }
            else
            { 
                parameters.Remove(UrlParams.ModelId);
            }
        }
    }
}
