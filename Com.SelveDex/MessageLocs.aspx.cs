using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// Lists the localized messages of one model, or the messages without a model when no model
    /// is selected, and remembers the chosen model in the page URL.
    /// </summary>
    public class MessageLocs : PageBase
    {
        protected NewButton newButton2;
        protected ReloadGridButton ReloadGridButton1;
        protected DnModel dnModel;
        protected DnMessageLoc dnMessageLoc;
        protected DropDownItem ModelId;
        protected GridViewFce gvData;
        protected EntityObjectDataSource odsData;

        /// <summary>
        /// Carries the code of the last row without a language between rows of one bind.
        /// </summary>
        private string lastCode = string.Empty;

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

            gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.MessageLoc);
            AppObject.SetLastShowObjectId(LastShowObjectType.MessageLoc, null, null);
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored filter belongs to the previous model and is dropped before rebinding.
            odsData.DeleteFilter();
            gvData.DataBind();
        }

        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            MessageLocFilter filter = (MessageLocFilter)e.Filter;
            filter.ModelId = ModelId.SelectedId;
            // The empty row of the model list stands for the messages without a model.
            filter.WithoutModel = !ModelId.SelectedId.HasValue;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            int? modelId = ModelId.SelectedId;
            newButton2.NavigateUrl = "MessageLocDetail.aspx" + (modelId.HasValue ? "?ModelId=" + modelId.Value : string.Empty);
            Model model = BL.Instance.Model.GetById(modelId);
            dnModel.Model = model;
            dnMessageLoc.Model = model;
        }

        protected void gvData_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                MessageLoc message = (MessageLoc)e.Row.DataItem;

                // A row with a language that follows the row of the same code without a language
                // is marked as its translation.
                if (lastCode == message.Code && message.LanguageId != null)
                {
                    e.Row.Cells[1].Text = "<span class='desc_info'>* </span>" + e.Row.Cells[1].Text;
                }

                if (message.LanguageId == null)
                {
                    lastCode = message.Code;
                }
            }
        }
    }
}
