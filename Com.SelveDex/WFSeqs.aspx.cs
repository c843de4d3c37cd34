/*
 * Lists the workflow sequences of the model chosen in a dropdown, optionally including inactive
 * ones, and lets the user toggle whether a sequence is enabled. The dropdown's selection drives
 * the data source filter, the page's model context, the query string written by GetPageQueryUrl
 * and the links built in OnPreRender. Changing the model or the checkbox clears the filter and
 * rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using app = Com.SelveDex.Common.AppObject;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System.Collections.Specialized;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// Třída WorkflowSeqs, slouží jako seznam workflow.
    /// </summary>
    public partial class WFSeqs : PageBase
    {
        /// <summary>
        /// Keeps the page query in step with the dropdown: the model id is written when one is
        /// selected and removed otherwise, so a cleared selection leaves no stale IdModel.
        /// </summary>
        public override void GetPageQueryUrl(NameValueCollection parameters)
        {
            if (ModelId.SelectedId != null)
            {
                parameters[ParamNames.IdModel] = ModelId.SelectedId.ToString();
            }
            else
            {
                parameters.Remove(ParamNames.IdModel);
            }
            return;
        }

        #region Page events

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Filled in OnInit so the items exist before postback data restores the selection.
            // Only models in VisibleModelIds are listed, sorted by name.
            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(VisibleModelIds, true).SortByName());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            int? idModel = Request.QueryString.GetInt(ParamNames.IdModel);
            // The query string seeds the selection only on the first request; on postbacks the
            // user's choice in the dropdown wins.
            if (!IsPostBack && idModel != null)
            {
                ModelId.TrySetData(idModel.Value);
            }

            SetModel(ModelId.SelectedId);

            // The last-shown id is read and then reset, so the row is highlighted on this request
            // only.
            gvData.LastShowId = app.GetLastShowObjectId(LastShowObjectType.WorkflowSeq);
            // Pokud je naposledy zobrazen objekt, tak se vynulují zastavádla na 0 aby se nezobrazoval pokaždé.
            app.SetLastShowObjectId(LastShowObjectType.WorkflowSeq, null);
        }
        #endregion

        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            var filter = (WorkflowSeqFilter)e.Filter;
            // With no model selected the filter gets -1 and the grid is hidden, so no sequences
            // appear until a model is picked.
            filter.ModelId = ModelId.SelectedId != null ? ModelId.SelectedId : -1;
            // The flag is the inverse of the checkbox: ticking chbOnlyActive turns the only-active
            // restriction off. The filter and the data source receive the same value.
            filter.Filter_OnlyActive = !chbOnlyActive.Checked;
            odsData.OnlyActive = !chbOnlyActive.Checked;
            gvData.Visible = ModelId.SelectedId != null;
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetModel(ModelId.SelectedId);

            //Nastaví základní filtr a data.
            odsData.DeleteFilter();

            gvData.DataBind();
        }
        protected void chbOnlyActive_CheckedChanged(object sender, EventArgs e)
        {
            // Nastaví základní filtr a data.
            odsData.DeleteFilter();
            odsData.OnlyActive = !chbOnlyActive.Checked;
            gvData.DataBind();
        }

        #region Prerender
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Empty when nothing is selected, so the link becomes WFSeqNew.aspx?IdModel= with no
            // value; model 4 gives WFSeqNew.aspx?IdModel=4.
            string selectedModelId = ModelId.SelectedId != null ? ModelId.SelectedId.Value.ToString() : string.Empty;

            this.newButton2.NavigateUrl = "WFSeqNew.aspx?IdModel=" + selectedModelId;
            this.runwf.NavigateUrl = "WFSeqRunNew.aspx?IdModel=" + selectedModelId;

            chbOnlyActive.Visible = ModelId.IsAnySelected;
            var model = BL.Instance.Model.GetById(ModelId.SelectedId);
            dnModel.Model = model;
            dnWFSeq.Model = model;
        }
        #endregion

        #region Gridview events

        protected void gvData_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName == "AlwaysActive")
            {
                try
                {
                    // The command argument is the row index. DataKeys turns it into the sequence
                    // id, ChangeEnabled toggles that sequence, and the grid is rebound to show the
                    // new state.
                    int index = int.Parse((string)e.CommandArgument);
                    int xwfId = (int)gvData.DataKeys[index].Value;
                    BL.Instance.WorkFlowSeq.ChangeEnabled(xwfId);
                    gvData.DataBind();
                }
                catch (ApplicationException ex)
                {
                    InfoPanel.SetError(ex);
                }
            }
        }
        #endregion
    }
}
