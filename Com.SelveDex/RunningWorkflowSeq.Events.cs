/*
 * Handles the events of a page that lists running workflows for a single model chosen in a
 * drop-down. OnInit fills the drop-down with the visible models. The first load may preselect one
 * from the query string. The selection then drives the grid's filter, the model handed to
 * SetModel, and the navigation controls set in OnPreRender. Changing the model or pressing reload
 * drops the data source's filter and rebinds the grid, so the list is read again.
 */
using System;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    /// <summary>
    /// The list of the running and paused workflows of a model (~/RunningWorkflowSeq.aspx): the events
    /// that its markup names.
    /// </summary>
    public partial class RunningWorkflowSeq
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Filled before view state is loaded, so the chosen model survives postbacks.
            this.ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(this.VisibleModelIds, true).SortByName());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The query-string id only seeds the first view; on a postback the posted selection is
            // kept. TrySetData is used because the id may not be among the listed models.
            int? modelId = this.Request.QueryString.GetInt(ParamNames.IdModel);
            if (!this.IsPostBack && modelId != null)
            {
                this.ModelId.TrySetData(modelId.Value);
            }
            // Runs on every request with the current selection, which is null when no model is
            // chosen.
            this.SetModel(this.ModelId.SelectedId);
        }

        protected FilterBase odsData_CreateFilter()
        {
            return new RunningWorkflowFilter { ModelId = this.ModelId.SelectedId };
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetModel(this.ModelId.SelectedId);
            this.odsData.DeleteFilter();
            this.gvData.DataBind();
        }

        protected void ReloadGridButton1_Click(object sender, EventArgs e)
        {
            this.odsData.DeleteFilter();
            this.gvData.DataBind();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            Model model = BL.Instance.Model.GetById(this.ModelId.SelectedId);
            this.dnModel.Model = model;
            this.dnWFSeq.Model = model;
        }
    }
}
