using System;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls;

namespace Com.SelveDex.WebParts.Systems
{
    /// <summary>
    /// Widget that shows its text and runs the chosen report in the report's own view (grid,
    /// pivot or chart).
    /// </summary>
    public sealed class ReportWebPart : WebPartBase
    {
        #region Variables

        private WPReport _wpReport;

        #endregion

        #region Constructors

        public ReportWebPart()
            : base()
        {
        }

        public ReportWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : base(webPart, contentPage, isWPDesign)
        {
        }

        #endregion

        #region Properties

        public override string SourceDataPage { get { return "~/ReportSourceData.aspx"; } }
        public override string Title { get { return ClientData.WebPartReportTitle; } }
        public override string Description { get { return ClientData.WebPartReportDescription; } }
        public override string TitleImageUrl { get { return "~/Images/Desings/WP/report.png"; } }

        #endregion

        #region Event Methods

        /// <summary>
        /// The report control is added on load, so that its grid gets its view state and its
        /// paging and sorting events on postback.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                this._wpReport = (WPReport)this.WebPart;

                if (this.IsWpSet())
                {
                    this.ShowReport();
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);

                this.Controls.Add(new LiteralControl(ClientData.ErrorRetry));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Beyond the base checks, a report must be chosen.
        /// </summary>
        protected override bool IsWpSet()
        {
            return base.IsWpSet() && this._wpReport.ReportId != null;
        }

        private void ShowReport()
        {
            if (!string.IsNullOrEmpty(this._wpReport.Text))
            {
                this.Controls.Add(new LiteralControl("<div class=\"wpReportText\">" + HttpUtility.HtmlEncode(this._wpReport.Text) + "</div>"));
            }

            Report report = BL.Instance.Report.GetById(this._wpReport.ReportId.Value);
            if (report == null)
            {
                this.Controls.Add(new LiteralControl(ClientData.MessageReportNotFound));
                return;
            }

            // A user without the right to run the report sees the message instead of the report.
            if (!BL.Instance.Report.CanLoginUserRunReport(report))
            {
                this.Controls.Add(new LiteralControl(ClientData.MessageReportNoRight));
                return;
            }

            ReportBaseUC reportControl = ReportBaseUC.CreateUCControl(report, this.Page);
            // The widget id keeps the report control's id unique when several report widgets
            // share a page.
            reportControl.ID = "WPRE_" + this._wpReport.Id;
            this.Controls.Add(reportControl);
            reportControl.Run();
        }

        #endregion
    }
}
