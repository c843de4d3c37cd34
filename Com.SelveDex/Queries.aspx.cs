/*
 * Lists queries for the model picked in a dropdown, optionally narrowed by name, and keeps the
 * navigation controls and links in step with that model. OnInit fills the dropdown, Page_Load
 * applies a ModelId from the query string on the first request, and odsData_AfterCreateFilter
 * copies the current model and name into the filter. The grid stays hidden until a model is
 * chosen. OnPreRender rebuilds the new-query and class-definitions links from the model selected
 * at the end of the request.
 */
using System;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Controls.Dns;
using System.Data.SqlClient;
using Jint.Delegates;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
    public partial class Queries : PageBase
    {
        public Queries()
        {
        }

        /// <summary>
        /// ModelId is removed when nothing is selected, so the URL carries it only for a chosen
        /// model.
        /// </summary>
        public override void GetPageQueryUrl(NameValueCollection parameters)
        {
            parameters["QueryName"] = tbName.Text;
            if (ModelId.SelectedId.HasValue)
                parameters["ModelId"] = ModelId.SelectedId.ToString();
            else
                parameters.Remove("ModelId");
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Only models whose ids are in RestrictionInfo.ModelIds are offered, sorted by name;
            // filling here, before Page_Load, lets TrySetData find the requested id among the
            // items.
            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(this.RestrictionInfo.ModelIds, true).SortByName());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Int32? intId = Request.QueryString.GetInt("ModelId");
            if (!(IsPostBack))
            {
                if (intId != null)
                {
                    ModelId.TrySetData(intId.Value);
                }
                tbName.Text = Request.QueryString["QueryName"];
            }
            // Runs on every load, postbacks included, so the navigation controls follow the
            // current selection.
            PageBase.SetModelToDNs(ModelId.SelectedId);
            gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.Query, null);
            AppObject.SetLastShowObjectId(LastShowObjectType.Query, null, null);
        }

        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            QueryFilter filter = (QueryFilter)e.Filter;
            // With no model selected the filter gets ModelId -1 and the grid is hidden, as after
            // clear_Click sets SelectedId to null.
            filter.ModelId = ModelId.SelectedId.HasValue ? ModelId.SelectedId : -1;
            filter.CodeName = tbName.Text;
            gvData.Visible = ModelId.SelectedId.HasValue;
        }

        private void SearchData()
        {
            // Repeats the SetModelToDNs call from Page_Load because a click handler may have
            // changed the selection since then.
            PageBase.SetModelToDNs(ModelId.SelectedId);
            odsData.DeleteFilter();
            gvData.DataBind();
        }

        protected void filter_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        protected void clear_Click(object sender, EventArgs e)
        {
            ModelId.SelectedId = null;
            tbName.Text = String.Empty;
            SearchData();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // With no model the new-query URL ends in an empty SelectedModelId= and the
            // class-definitions link in ModelId=; model is checked for null before its Id is read.
            string modelString = ModelId.SelectedId.HasValue ? ModelId.SelectedId.Value.ToString() : string.Empty;
            newButton2.NavigateUrl = "Default.aspx?Bt=NewQuery&SelectedModelId=" + modelString;
            Model model = BL.Instance.Model.GetById(ModelId.SelectedId);
            dnModel.Model = model;
            dnQuery.Model = model;
            dnClassDefsA.HRef = "~/ClassDefs.aspx?ModelId=" + (model == null ? String.Empty : model.Id.ToString());
        }
    }
}
