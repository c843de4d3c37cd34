using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// Checks one model (Id parameter) through ModelBL.CheckModel and lists the errors, warnings
    /// and notices that the check boxes select, as the application check does for the whole
    /// application.
    /// </summary>
    public class ModelCheck : PageBase
    {
        protected BackToListButton backToListButton;
        protected ToolbarButton reload;
        protected DnModel dnModel;
        protected HtmlAnchor dnModelCheck;
        protected Localize Localize1;
        protected Localize tab1attr;
        protected CheckBox chbError;
        protected CheckBox chbWarning;
        protected CheckBox chbInfo;
        protected GridViewFce gvData;
        protected HtmlGenericControl pOK;
        protected Localize locPOK;

        private Model model;

        protected void Page_Load(object sender, EventArgs e)
        {
            model = BL.Instance.Model.GetById(Request.QueryString.GetInt("Id"));
            if (model == null)
            {
                RedirectToNotFoundPage();
                return;
            }
            CheckModel(model.Id);

            // Runs on every request, postbacks included, so the check box filters take effect;
            // the reload button only posts back.
            LoadData();
        }

        private void LoadData()
        {
            int countError;
            int countWarning;
            int countInfo;

            InfoCheckList infoItems = BL.Instance.Model.CheckModel(model.Id, chbError.Checked, chbWarning.Checked, chbInfo.Checked,
                out countError, out countWarning, out countInfo);

            bool exist = infoItems != null && infoItems.Count > 0;

            gvData.Visible = exist;
            pOK.Visible = !exist;
            if (exist)
            {
                gvData.DataSource = infoItems;
                gvData.DataBind();
            }

            chbError.Text = string.Format(StringLoc.Lg.ErrorCountLabel, countError);
            chbWarning.Text = string.Format(StringLoc.Lg.WarningCountLabel, countWarning);
            chbInfo.Text = string.Format(StringLoc.Lg.InfoCountLabel, countInfo);
        }

        /// <summary>
        /// Its only job is to post back; the data reloads in Page_Load.
        /// </summary>
        protected void reload_Click(object sender, EventArgs e)
        {
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            if (model == null)
            {
                return;
            }

            dnModel.Model = model;
            dnModelCheck.HRef = Request.RawUrl;
            backToListButton.NavigateUrl = "ModelDetail.aspx?Id=" + model.Id;
        }
    }
}
