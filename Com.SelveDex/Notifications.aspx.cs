/*
 * Lists the notifications of one model, chosen in a drop-down, in a grid. OnInit fills the
 * drop-down with the user's models. Page_Load preselects a model from the query string on first
 * load. A change of model drops the grid filter, so odsData_AfterCreateFilter rebuilds it with the
 * new model id. OnPreRender points the new-notification link and both header controls at the
 * current model. The row handlers toggle enablement by data key and mark language variants of a
 * notification with an asterisk, using the LastCode field that persists between row bindings.
 */
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    public class Notifications : PageBase
    {
        protected Com.SelveDex.Common.Controls.Buttons.NewButton newButton2;
        protected Com.SelveDex.Common.Controls.Buttons.ReloadGridButton ReloadGridButton1;

        protected Com.SelveDex.Controls.Dns.DnModel dnModel;
        protected Com.SelveDex.Controls.Dns.DnNotification dnNotification;

        protected System.Web.UI.WebControls.Localize mSelect;
        protected Com.SelveDex.Common.Controls.Items.DropDownItem ModelId;

        protected Com.SelveDex.Common.Controls.GridViewFce gvData;
        protected Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;

        #region page events

        /// <summary>
        /// Keeps the ModelId query parameter in step with the drop-down: it is written when a model
        /// is selected and removed when none is, so no stale id stays in the URL.
        /// </summary>
        public override void GetPageQueryUrl(System.Collections.Specialized.NameValueCollection parameters)
        {
            int? modelId = ModelId.SelectedId;
            if (modelId.HasValue)
            {
                parameters["ModelId"] = ModelId.SelectedId.ToString();
            }
            else
            {
                parameters.Remove("ModelId");
            }
        }

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            // Only admins get an empty entry, so for any other user one of their own models is
            // always selected.
            this.ModelId.AddNullRow = BL.Instance.Right.IsUserAdmin();
            // Offers only the models whose ids GetUserModelIds returns, sorted by name.
            this.ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetUserModelIds(), true).SortByName());
        }

        protected void Page_Load(System.Object sender, System.EventArgs e)
        {
            if (!this.IsPostBack)
            {
                // Applied only on the first request, so a later postback does not overwrite the
                // user's own choice with the query-string value.
                int? modelId = Request.QueryString.GetInt("ModelId");
                if (modelId != null)
                    this.ModelId.TrySetData(modelId.Value);
            }
            PageBase.TrySetWarningNoLicenceForModel(this.ModelId.SelectedId);

            // Reads the id of the notification last shown, then clears it at once, so the grid
            // points to it on this request only.
            this.gvData.LastShowId = AppObject.GetLastShowObjectId(Common.Entities.LastShowObjectType.Notification);
            AppObject.SetLastShowObjectId(Common.Entities.LastShowObjectType.Notification, null, null);
        }

        protected void ModelId_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            PageBase.TrySetWarningNoLicenceForModel(this.ModelId.SelectedId);

            // Drops the current filter so the data source has to build a new one, which fires
            // odsData_AfterCreateFilter with the newly selected model.
            this.odsData.DeleteFilter();
            this.gvData.DataBind();
        }

        protected void odsData_AfterCreateFilter(object sender, Common.Controls.FilterEventArgs e)
        {
            Com.SelveDex.Common.Entities.NotificationFilter filterSelected = (Com.SelveDex.Common.Entities.NotificationFilter)e.Filter;
            // With no model selected, -1 is used as the model id.
            filterSelected.ModelId = this.ModelId.SelectedId ?? -1;
        }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);

            int? modelId = this.ModelId.SelectedId;
            // With a model 7 the link becomes NotificationForm.aspx?ModelId=7, and with none it
            // ends in an empty ModelId.
            this.newButton2.NavigateUrl = "NotificationForm.aspx?ModelId=" + (modelId != null ? modelId.ToString() : string.Empty);
            Model model = BL.Instance.Model.GetById(modelId);
            this.dnModel.Model = model;
            this.dnNotification.Model = model;
        }

        protected void gvData_RowCommand(object sender, System.Web.UI.WebControls.GridViewCommandEventArgs e)
        {
            // Edit commands are skipped here, and every other command carries the row index as its
            // argument.
            if (e.CommandName != "seEditRow")
            {
                try
                {
                    int index = int.Parse((string)e.CommandArgument);
                    // The index selects the grid row, whose data key is the notification id.
                    int id = (int)this.gvData.DataKeys[index].Value;

                    if (e.CommandName == "seChangeEnable")
                    {
                        BL.Instance.Notification.ChangeEnabled(id);
                        this.gvData.DataBind();
                    }
                }
                catch (System.ApplicationException ap)
                {
                    // Only ApplicationException is shown in the info panel, and any other
                    // exception propagates.
                    this.InfoPanel.SetError(ap);
                }
            }
        }

        /// <summary>
        /// Holds the code of the last row without a language. It is kept per page instance, so it
        /// starts empty on every request.
        /// </summary>
        private string LastCode = string.Empty;
        protected void gvData_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
        {
            if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
            {
                Common.Entities.Notification notification = (Common.Entities.Notification)e.Row.DataItem;

                // A row that has a language and follows a language-free row with the same code
                // gets an asterisk in cell 1. For example, rows (X, no language) then (X, language
                // 2) mark the second row. This relies on the grid order placing variants after
                // their base row.
                if (LastCode == notification.Code && notification.LanguageId != null)
                {
                    e.Row.Cells[1].Text = "<span class='desc_info'>* </span>" + e.Row.Cells[1].Text;
                }

                if (notification.LanguageId == null)
                {
                    LastCode = notification.Code;
                }
            }
        }

        #endregion page events
    }
}
