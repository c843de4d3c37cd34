/*
 * Lists distribution groups for the model chosen in a dropdown, with a checkbox that adds inactive
 * records. OnInit fills the dropdown with the user's models, and Page_Load restores the choice
 * from the query string on the first request. Each change to the dropdown or the checkbox deletes
 * the data source filter and rebinds the grid. The rebind rebuilds the filter in
 * odsData_AfterCreateFilter from the current dropdown and checkbox. GetPageQueryUrl writes the
 * chosen model back into the page's query parameters.
 */
namespace Com.SelveDex
{
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.BusinessLayers;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Common.Helpers;
    using Com.SelveDex.Controls.Dns;
    using System;
    using System.Collections.Specialized;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class DistributionGroups : PageBase
    {
        #region Fields:Protected

        /// <summary>
        /// Id of the dropdown item that stands for groups without any model; it is inserted only
        /// for administrators.
        /// </summary>
        private const int NULL_ROW = -1;

        protected NewButton newButton2;
        protected ReloadGridButton ReloadGridButton1;
        protected DnDistributionGroup dnDistributionGroup;
        protected Localize distribSelect;

        protected DropDownItem ModelId;

        protected CheckBox chbAllRecord;

        protected GridViewFce gvData;
        protected EntityObjectDataSource odsData;

        #endregion Fields

        #region Methods:Public

        public override void GetPageQueryUrl(NameValueCollection parameters)
        {
            int? modelId = ModelId.SelectedId;
            if (modelId.HasValue)
            {
                parameters[nameof(ModelId)] = ModelId.SelectedId.ToString();
            }            
            else
            {
                // With nothing selected the parameter is removed, so no earlier model id stays in
                // the query.
                parameters.Remove(nameof(ModelId));
            }
        }
        #endregion Methods

        #region Methods:Protected
        
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            ModelId.AddNullRow = BL.Instance.Right.IsUserAdmin();
            
            // Only models whose ids GetAllUserModels returns are kept, sorted by name, before the
            // admin-only sentinel is put first.
            ModelList models = BL.Instance.Model.GetAll().GetByIds(GetAllUserModels(), true).SortByName();
            if (BL.Instance.Right.IsUserAdmin())
            {
                models.Insert(0, new Model()
                {
                    Id = NULL_ROW,
                    Name_Loc = Texts.NullRowConst
                });
            }

            ModelId.FillItems(models);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // This runs only on the first request, because postbacks keep the dropdown's own
                // state.
                int? modelId = Request.QueryString.GetInt(nameof(ModelId));
                if (modelId != null)
                {
                    ModelId.TrySetData(modelId.Value);
                }
            }

            ShowMenu(this.ModelId.SelectedId);
            // The last shown group id is handed to the grid and then cleared, so it marks a row
            // for this display only.
            gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.DistributionGroup, null);
            AppObject.SetLastShowObjectId(LastShowObjectType.DistributionGroup, null, null);
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            int? curModelId = ModelId.SelectedId;
            // Picking the no-model sentinel reports a user error instead of showing the model
            // menu, but the grid is rebound in both cases.
            if (curModelId != null && curModelId.Value == NULL_ROW)
            {
                DisplayLoggedInUserError();
            }
            else
            {
                ShowMenu(curModelId);
            }

            odsData.DeleteFilter();
            gvData.DataBind();
        }

        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            var filter = (DistributionGroupFilter)e.Filter;
            
            filter.ModelId = ModelId.SelectedId;
            // Mapping: no selection sends -2, the -1 sentinel sends a null model with
            // OnlyWithoutModel set, and any other id is passed unchanged.
            if (filter.ModelId == null)
            {
                filter.ModelId = -2;

            }
            else if (filter.ModelId == NULL_ROW)
            {
                filter.ModelId = null;
                filter.OnlyWithoutModel = true;
            }
            
            // An unchecked box limits the list to active groups, and the flag is set on both the
            // filter and the data source.
            filter.Filter_OnlyActive = !chbAllRecord.Checked;
            odsData.OnlyActive = !chbAllRecord.Checked;
        }

        protected void chbAllRecord_CheckedChanged(object sender, EventArgs e)
        {
            // Deleting the filter makes the rebind rebuild it through odsData_AfterCreateFilter
            // with the new checkbox value.
            odsData.DeleteFilter();
            odsData.OnlyActive = !chbAllRecord.Checked;
            gvData.DataBind();
        }
        #endregion Metods
    }
}
