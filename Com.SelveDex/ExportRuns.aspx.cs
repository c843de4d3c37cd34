/*
 * Shows the run history of one export in a grid, using the export id from the query string.
 * Page_Load loads the export, lets the user through if they hold either the Run or the ShowLog
 * right on it, and otherwise passes a model id to ToModelIdError. It binds the grid on the first
 * request. odsData_CreateFilter limits the data source to runs of this export.
 */
using System;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    public partial class ExportRuns : PageBase
    {
        private Export export;

        protected BackToListButton backButton;
        protected DnExport dnExport;
        protected HtmlAnchor dnExportRun;
        protected GridViewFce gvData;
        protected EntityObjectDataSource odsData;

        protected void Page_Load(object sender, EventArgs e)
        {
            LoadData();

            // Either right is enough; only a user with neither is stopped.
            if (!BL.Instance.Right.HaveUserRightByExport(this.export.Id, ExportRoleOperation.Run) &&
                !BL.Instance.Right.HaveUserRightByExport(this.export.Id, ExportRoleOperation.ShowLog))
            {
                // The model id comes from the export's class definition when it has one, and
                // otherwise from its query.
                if (this.export.ClassDefId.HasValue)
                {
                    ClassDef classDef = BL.Instance.ClassDef.GetById(this.export.ClassDefId);
                    ToModelIdError(classDef.ModelId);
                }
                else
                {
                    Query query = BL.Instance.Query.GetById(this.export.QueryId);
                    ToModelIdError(query.ModelId);
                }
            }

            if (!IsPostBack)
            {
                // On the first request any filter the data source holds is dropped before binding,
                // so the grid is built from this page's export filter.
                this.odsData.DeleteFilter();
                this.gvData.DataBind();
            }
        }

        private void LoadData()
        {
            int? id = Request.QueryString.GetInt(Parameter.Id);
            this.export = BL.Instance.Export.GetById(id);

            if (this.export == null)
            {
                ToError(Resources.ErrorMessages.BadParameter);
            }
        }

        protected override void OnPreRender(EventArgs eArgs)
        {
            base.OnPreRender(eArgs);

            this.dnExport.Export = export;
            this.dnExportRun.HRef = "ExportImmediatelyRun.aspx?id=" + this.export.Id.ToString();
            // Unlike the grid pages, the back button returns to the export's detail page.
            backButton.NavigateUrl = "ExportDetail.aspx?Id=" + this.export.Id.ToString();
        }

        /// <summary>
        /// Builds the data source filter from the export loaded in Page_Load, so it relies on that
        /// load having succeeded.
        /// </summary>
        protected FilterBase odsData_CreateFilter()
        {
            ExportRunFilter filter = new ExportRunFilter();
            filter.ExportId = this.export.Id;

            return filter;
        }
    }
}
