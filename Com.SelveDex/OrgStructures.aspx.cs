/*
 * Lists org structures for the model chosen in a dropdown, which is carried between requests in
 * the "md" query parameter. The chosen model is copied into the data-source filter, and changing
 * it drops the stored filter and rebinds the grid. Row delete and enable toggling call the
 * business layer directly and rebind, showing any ApplicationException in the info panel.
 * Page_Load reads the last-shown id that the detail page records and then clears it.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;


namespace Com.SelveDex
{
    public partial class OrgStructures : PageBase
    {
        /// <summary>
        /// Query-string key for the selected model, written by GetPageQueryUrl and read in
        /// Page_Load.
        /// </summary>
        const string ModelIdName = "md";

        
        public override void GetPageQueryUrl(NameValueCollection parameters)
        {
            // With no model selected the key is removed, so a value from an earlier URL is not
            // carried on.
            if (ModelId.SelectedId.HasValue)
            {
                parameters[ModelIdName] = ModelId.SelectedId.ToString();
                return;
            }

            parameters.Remove(ModelIdName);
        }


        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Only admins get a null row in the model list.
            ModelId.AddNullRow = BL.Instance.Right.IsUserAdmin();
            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(UserAppRights, true).SortByName());
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            // The model from the query string is applied only on the first request; postbacks keep
            // the dropdown's own value.
            if (!IsPostBack)
            {
                int? modelId = Request.QueryString.GetInt(ModelIdName);

                if (modelId.HasValue)
                {
                    ModelId.TrySetData(modelId.Value);
                }
            }

            FillModels(ModelId.SelectedId);

            // Read and then reset, so the id recorded by the detail page reaches only one list
            // display.
            gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.OrgStructure);
            AppObject.SetLastShowObjectId(LastShowObjectType.OrgStructure, null);
        }


        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            Model model = BL.Instance.Model.GetById(ModelId.SelectedId);

            dnModel.Visible = model != null;
            dnModel.Model = model;

            dnOrgstrucure.Model = model;
        }


        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            OrgStructureFilter f = (OrgStructureFilter)e.Filter;
            f.ModelId = ModelId.SelectedId;
        }


        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillModels(ModelId.SelectedId);
            // The stored filter is dropped before rebinding, so the grid does not reuse a filter
            // built for the previous model.
            odsData.DeleteFilter();
            gvData.DataBind();
        }


        protected void gvData_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                OrgStructure row = (OrgStructure)e.Row.DataItem;

                if (row.IsDeleted)
                {
                    // In a deleted row, the first control of the sixth cell is hidden.
                    e.Row.Cells[5].Controls[0].Visible = false;
                }
            }
        }


        protected void gvData_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                // The row index maps to the entity id through DataKeys.
                int id = (int)gvData.DataKeys[e.RowIndex].Value;

                BL.Instance.OrgStructure.Delete(id);
                gvData.DataBind();
            }
            catch (ApplicationException ex)
            {
                InfoPanel.SetError(ex);
            }
            // e.Cancel is set on success and on error alike, so the grid's own delete through the
            // data source never runs.
            e.Cancel = true;
        }


        protected void gvData_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName == "ChangeEnabledProcess")
            {
                try
                {
                    // CommandArgument carries the row index as a string. Command names other than
                    // ChangeEnabledProcess are ignored.
                    int rowIndex = Int32.Parse((string)e.CommandArgument);
                    int id = (int)gvData.DataKeys[rowIndex].Value;

                    BL.Instance.OrgStructure.ChangeEnabled(id);
                    gvData.DataBind();
                }
                catch (ApplicationException ex)
                {
                    InfoPanel.SetError(ex);
                }
            }
        }
    }
}
