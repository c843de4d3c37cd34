/*
 * Lists imports, filtered by model and by active and enabled state, and handles deleting and
 * toggling the enabled state from the grid. OnInit fills the model list with the models the user
 * is authorized for, adding an empty row only for admins, and Page_Load preselects a model from
 * the query string on the first request. When the data source builds its filter it raises
 * odsData_AfterCreateFilter, which copies the selected model and both check boxes into the
 * ImportFilter. Each filter change clears the data source filter and rebinds, so the new values
 * are read.
 */
#region using directives

using System;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls.Dns;
using System.Web.UI.WebControls;

#endregion

namespace Com.SelveDex
{
    public class Imports : PageBase
    {
        protected Com.SelveDex.Common.Controls.Buttons.NewButton newButton2;
        protected Com.SelveDex.Common.Controls.Buttons.ReloadGridButton ReloadGridButton1;
        protected Com.SelveDex.Controls.Dns.DnImport dnImport;
        protected System.Web.UI.WebControls.Localize Localize1;
        protected Com.SelveDex.Common.Controls.Items.DropDownItem ModelId;
        protected System.Web.UI.WebControls.CheckBox chbOnlyActive;
        protected System.Web.UI.WebControls.CheckBox chbOnlyEnabled;
        protected Com.SelveDex.Common.Controls.GridViewFce gvData;
        protected Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;

        #region Constructor

        public Imports()
        {
        }

        #endregion

        #region Events

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // DropDown Model
            ModelId.AddNullRow = BL.Instance.Right.IsUserAdmin();
            // Filled in OnInit so that TrySetData in Page_Load finds the model from the query
            // string among the items.
            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetAuthorizedModels(), true).SortByName());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                int? modelId = Request.QueryString.GetInt(QueryStringList.ModelId);

                if (modelId != null)
                    ModelId.TrySetData(modelId.Value);
            }

            // Runs on every request with the selected model, which is null when nothing or the
            // empty row is selected.
            PageBase.NoRightPage(ModelId.SelectedId);

            // LastShowObject
            gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.Import);
            AppObject.SetLastShowObjectId(LastShowObjectType.Import, null, null);
        }

        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            ImportFilter filter = (ImportFilter)e.Filter;

            // ModelId
            filter.ModelId = ModelId.SelectedId;

            // OnlyActive
            filter.Filter_OnlyActive = (!chbOnlyActive.Checked);

            filter.OnlyEnabled = chbOnlyEnabled.Checked;

            odsData.OnlyActive = (!chbOnlyActive.Checked);
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ModelId
            PageBase.NoRightPage(ModelId.SelectedId);

            odsData.DeleteFilter();
            gvData.DataBind();
        }

        protected void chbOnlyEnabled_CheckedChanged(object sender, EventArgs e)
        {
            odsData.DeleteFilter();
            gvData.DataBind();
        }

        protected void chbOnlyActive_CheckedChanged(object sender, EventArgs e)
        {
            odsData.DeleteFilter();
            // Set here as well as in AfterCreateFilter, so the data source has the new value
            // before DataBind.
            odsData.OnlyActive = (!chbOnlyActive.Checked);
            gvData.DataBind();
        }

        protected void gvData_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Import import = (Import)e.Row.DataItem;

                // disables btnDelete if import is deleted
                if (import.IsDeleted)
                {
                    // Column 8 holds the delete control in the grid's layout; deleted imports get
                    // no delete button.
                    e.Row.Cells[8].Controls[0].Visible = false;
                }
            }
        }

        protected void gvData_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                // DataKeys maps the row index to the import id; the business layer deletes it and
                // the grid rebinds.
                int importId = (int)gvData.DataKeys[e.RowIndex].Value;
                Com.SelveDex.Common.BusinessLayers.BL.Instance.Import.Delete(importId);

                gvData.DataBind();
            }
            catch (ApplicationException exc)
            {
                InfoPanel.SetError(exc);
            }

            // Always cancelled, on success or error, so the grid does not run its own delete
            // through the data source.
            e.Cancel = true;
        }

        protected void gvData_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName == QueryStringList.ImportChangeEnabled)
            {
                try
                {
                    // CommandArgument carries the row index as text, which DataKeys turns into the
                    // import id.
                    int index = int.Parse((string)e.CommandArgument);
                    int importId = (int)gvData.DataKeys[index].Value;
                    Com.SelveDex.Common.BusinessLayers.BL.Instance.Import.ChangeEnabled(importId);

                    gvData.DataBind();
                }
                catch (ApplicationException exc)
                {
                    // Only ApplicationException is caught and shown in the InfoPanel.
                    InfoPanel.SetError(exc);
                }
            }
        }

        #endregion
    }
}
