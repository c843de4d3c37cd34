/*
 * Lists exports for a selected model, with options to delete them, switch them on or off, and
 * narrow the list to active or enabled ones. OnInit fills the model drop-down, and Page_Load
 * preselects the model from the query string and checks it with ToModelIdError. Each change to the
 * model or the check boxes drops the data source's filter and rebinds the grid.
 * odsData_AfterCreateFilter copies the current control values into the new filter. Row delete and
 * the "OnOff" command call the business layer by the row's data key and rebind.
 */
using System;
using System.Collections.Specialized;
using System.Web.UI.WebControls;

using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    public partial class Exports : PageBase
    {
        protected NewButton newButton2;
        protected ReloadGridButton relo;
        protected DnExport dnExport;
        protected DropDownItem ModelId;
        protected CheckBox chbOnlyActive;
        protected CheckBox chbOnlyEnabled;
        protected GridViewFce gvData;
        protected EntityObjectDataSource odsData;

        /// <summary>
        /// Adds the selected model id to the page's query parameters, or removes it when no model
        /// is selected.
        /// </summary>
        public override void GetPageQueryUrl(NameValueCollection parameters)
        {
            int? modelId = this.ModelId.SelectedId;
            if (modelId.HasValue)
            {
                parameters[Parameter.ModelId] = this.ModelId.SelectedId.ToString();
            }
            else
            {
                parameters.Remove(Parameter.ModelId);
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Only administrators get an empty row, so for other users a model is always selected.
            this.ModelId.AddNullRow = BL.Instance.Right.IsUserAdmin();
            // Only models from GetCurrentModels are offered, sorted by name.
            this.ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetCurrentModels(), true).SortByName());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                int? id = Request.QueryString.GetInt(Parameter.ModelId);
                if (id.HasValue)
                {
                    // The model from the URL is applied only on the first request; postbacks keep
                    // the user's selection.
                    this.ModelId.TrySetData(id.Value);
                }
            }
            ToModelIdError(this.ModelId.SelectedId);

            // The last shown export id is handed to the grid and then cleared, so it takes effect
            // on one page load only.
            gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.Export);
            AppObject.SetLastShowObjectId(LastShowObjectType.Export, null);
        }

        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            ExportFilter filter = (ExportFilter)e.Filter;
            filter.ModelId = this.ModelId.SelectedId;
            // A checked chbOnlyActive sets Filter_OnlyActive, and odsData.OnlyActive below, to
            // false.
            filter.Filter_OnlyActive = !this.chbOnlyActive.Checked;
            filter.OnlyEnabled = this.chbOnlyEnabled.Checked;

            this.odsData.OnlyActive = !this.chbOnlyActive.Checked;
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToModelIdError(this.ModelId.SelectedId);

            // Dropping the stored filter before binding makes the grid reload for the newly
            // selected model.
            this.odsData.DeleteFilter();
            this.gvData.DataBind();
        }

        protected void chbOnlyEnabled_CheckedChanged(object sender, EventArgs e)
        {
            this.odsData.DeleteFilter();
            this.gvData.DataBind();
        }

        protected void chbOnlyActive_CheckedChanged(object sender, EventArgs e)
        {
            this.odsData.DeleteFilter();
            this.odsData.OnlyActive = !this.chbOnlyActive.Checked;
            this.gvData.DataBind();
        }

        protected void gvData_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Export export = (Export)e.Row.DataItem;
                if (export.IsDeleted)
                {
                    // For deleted exports the first control in the eighth cell (index 7) is
                    // hidden.
                    e.Row.Cells[7].Controls[0].Visible = false;
                }
            }
        }

        protected void gvData_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                // The export id comes from the grid's data key for the row being deleted.
                int id = (int)this.gvData.DataKeys[e.RowIndex].Value;
                BL.Instance.Export.Delete(id);
                this.gvData.DataBind();
            }
            catch (ApplicationException ex)
            {
                InfoPanel.SetError(ex);
            }
            // The grid's own delete is always cancelled, because the export has already been
            // removed through the business layer above.
            e.Cancel = true;
        }

        protected void gvData_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName == "OnOff")
            {
                try
                {
                    // The command argument is read as the row index and used to find that row's
                    // export id in DataKeys.
                    int index = int.Parse((string)e.CommandArgument);
                    int id = (int)this.gvData.DataKeys[index].Value;
                    BL.Instance.Export.ChangeEnabled(id);
                    this.gvData.DataBind();
                }
                catch (ApplicationException ex)
                {
                    InfoPanel.SetError(ex);
                }
            }
        }
    }
}
