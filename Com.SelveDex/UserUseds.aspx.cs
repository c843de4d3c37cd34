/*
 * Lists user-used records in a grid filtered by a model drop-down, whose choice is also carried in
 * the page URL as mId. The drop-down is filled in OnInit. On the first request it is preset from
 * mId. The data source takes the model on each filter build. A change of model resets the filter
 * and rebinds the grid. Rows are deleted through the business layer rather than the data source.
 */
using System;
using System.Collections.Specialized;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Resources;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    public class UserUseds : PageBase
    {
        protected NewButton newButton2;
        protected ReloadGridButton relo;
        protected DnModel dnModel;
        protected DnUserUsed dnUserUsed;
        protected Localize Localize1;
        protected DropDownItem ModelId;
        protected GridViewFce gvData;
        protected EntityObjectDataSource odsData;

        public override void GetPageQueryUrl(NameValueCollection parameters)
        {
            int? modelId = this.ModelId.SelectedId;
            if (modelId.HasValue)
            {
                // A selected model is written as mId, and with no selection any earlier mId is
                // removed.
                parameters["mId"] = ModelId.SelectedId.ToString();
            }
            else
            {
                parameters.Remove("mId");
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Only admins get an empty row. The list is filled in OnInit so its items exist before
            // posted values restore the selection.
            this.ModelId.AddNullRow = BL.Instance.Right.IsUserAdmin();
            this.ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetModelIds(), true).SortByName());

        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                int? modelId = Request.QueryString.GetInt("mId");
                if (modelId.HasValue)
                {
                    this.ModelId.TrySetData(modelId.Value);
                }
            }

            InitPage(this.ModelId.SelectedId);

            //zapamatovat posledni zaznam
            gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.UserUsed, null);
            AppObject.SetLastShowObjectId(LastShowObjectType.UserUsed, null, null);
        }

        /// <summary>
        /// Nastaveni filtru pro zobrazovanou tabulku.
        /// </summary>
        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            UserUsedFilter filter = (UserUsedFilter)e.Filter;
            filter.ModelId = this.ModelId.SelectedId;
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitPage(this.ModelId.SelectedId);
            //ODS nastavi na zaklad
            odsData.DeleteFilter();
            //Pro nastaveni prislusnych dat.             
            this.gvData.DataBind();
        }

        protected void gvData_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                int id = (int)gvData.DataKeys[e.RowIndex].Value;
                BL.Instance.UserUsed.Delete(id);
                
                gvData.DataBind();
            }
            catch (ApplicationException ex)
            {
                InfoPanel.SetError(ex);
            }
            
            // This always cancels, even after a successful delete, so the grid does not also ask
            // the data source to delete the row.
            e.Cancel = true;
            
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            
            var curModel = BL.Instance.Model.GetById(ModelId.SelectedId);
            dnModel.Model = curModel;

            dnUserUsed.Model = curModel; //Pro vypocet poctu daneho dilu.

            // With no model selected, mId is left empty in the link.
            newButton2.NavigateUrl = "UserUsed.aspx?mId=" + (curModel == null ? String.Empty : curModel.Id.ToString());
        }
    }
}
