/*
 * Edit page for a report web part. It fills a report dropdown, shows the part's stored values on
 * the first request, and on save builds a new WPReport from the form and hands it to the business
 * layer. Page_Load reads the WPReport field, which is assigned only in LoadWebPart, so that
 * override must have run before Page_Load. Save validates the code, title and report fields but
 * not Text.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System.Collections.Generic;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.WebParts.Systems;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    public partial class ReportSourceData : WebPartSourceDataPageBase
    {
        /// <summary>
        /// Assigned only by LoadWebPart and read only in Page_Load on the first request.
        /// </summary>
        private WPReport WPReport;

        protected void Page_Load(object sender, EventArgs e)
        {
            InitDnsAndButton(dnContentPage, dnPageDesign, dnWebPart, backToListButton, saveButton);
            // Runs on every request, postbacks included, so the items exist before SelectedId is
            // set below and before the save handler reads the selection.
            LoadDdl();
            if (!IsPostBack)
            {
                Code.SetData(WPReport.Code);
                cTitle.SetData(WPReport.Title);
                Text.SetData(WPReport.Text);
                ddlReportId.SelectedId = WPReport.ReportId;
            }
        }

        protected override WPBase LoadWebPart(int id)
        {
            // Stores the loaded part in the field and also returns it as the base type.
            return WPReport = BL.Instance.WebPart.GetWPReport(id);
        }

        private void LoadDdl()
        {
            ReportList reports;
            // With a model on the content page, reports are filtered by the ids of that model's
            // class definitions and queries; without one, all reports are offered.
            if (cp.ModelId.HasValue)
            {
                List<int> classDefids = BL.Instance.ClassDef.GetAll().GetByModelId(cp.ModelId).GetIds();
                List<int> queryids = BL.Instance.Query.GetAll().GetByModelId(cp.ModelId).GetIds();
                reports = BL.Instance.Report.GetAll().GetByClassDefQyeryId(classDefids, queryids);
            }
            else
            {
                reports = BL.Instance.Report.GetAll();
            }
            reports.SortByName();
            ddlReportId.FillItems(reports);
        }

        protected void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The && short-circuits, so validation stops at the first invalid item and the
                // later items are not validated on that request.
                if (Code.Validate() && cTitle.Validate() && ddlReportId.Validate())
                {
                    // The entity is rebuilt from the page id, the content page and the form
                    // fields, not from the WPReport loaded earlier.
                    WPReport wpWDQuery = new WPReport();

                    wpWDQuery.Id = id.Value;
                    wpWDQuery.ContentPageId = cp.Id;
                    wpWDQuery.Code = Code.GetDataAsString();
                    wpWDQuery.Title = cTitle.GetDataAsString();
                    wpWDQuery.Text = Text.GetDataAsString();
                    wpWDQuery.ReportId = ddlReportId.SelectedId;

                    BL.Instance.WebPart.SaveWPReport(wpWDQuery);
                    Redirect(backToListButton.NavigateUrl);
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, saving or redirecting is shown in InfoPanel
                // instead of propagating.
                InfoPanel.SetError(ex);
            }
        }
    }
}
