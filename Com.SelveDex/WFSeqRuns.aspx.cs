/*
 * Lists the runs of one workflow sequence version, chosen by the id query parameter, and lets the
 * user continue, pause or cancel each run. Page_Load resolves the version and its parent workflow
 * sequence into fields on every request. Those fields feed the grid filter, the row buttons and
 * the navigation links. The grid is bound from LoadGrid on the first request and again after each
 * row command. LoadGrid also consumes the stored last-shown run id, so the row that was just acted
 * on is highlighted once.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using app = Com.SelveDex.Common.AppObject;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    public partial class WFSeqRuns : PageBase
    {
        #region Fields
        /// <summary>
        /// Version resolved from the query string; LoadVariable fills it on every request because
        /// page fields do not survive postbacks.
        /// </summary>
        private WorkflowSeqVersion _version;
        /// <summary>
        /// Parent workflow sequence of _version, used for the model context, the back link and the
        /// navigation control.
        /// </summary>
        private WorkflowSeq _workflowSeq;

        #endregion

        #region Page events

        protected void Page_Load(object sender, EventArgs e)
        {
            // Must run first, because SetModel, the filter handler and OnPreRender all read the
            // fields it sets.
            LoadVariable();
            SetModel(_workflowSeq.ModelId);
            // On postbacks the row command handler rebinds the grid itself, so binding here only
            // happens on the first request.
            if (!IsPostBack)
            {
                LoadGrid();
            }
        }

        private void LoadGrid()
        {
            // Zjistim, jstli je naposledy zobrazen objekt, jestliže ano tak se tato hodnota přidá do gridu aby byl ukázán daný záznam.
            gvData.LastShowId = app.GetLastShowObjectId(LastShowObjectType.WorkflowSeqRun);
            // Pokud je naposledy zobrazen objekt, tak se vynulují zastavádla na 0 aby se nezobrazoval pokaždé.
            app.SetLastShowObjectId(LastShowObjectType.WorkflowSeqRun, null);
            // The filter is cleared before binding so a new one is built, and that new filter
            // passes through odsData_AfterCreateFilter to get the version id.
            odsData.DeleteFilter();
            gvData.DataBind();
        }

        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            WorkflowSeqRunFilter filter = (WorkflowSeqRunFilter)e.Filter;
            // Restricts the listed runs to the version loaded from the query string.
            filter.WorkFlowSeqVersionId = _version.Id;
        }

        private void LoadVariable()
        {
            int? id = Request.QueryString.GetInt(ParamNames.Id);
            if (id != null)
            {
                _version = BL.Instance.WorkFlowSeq.GetVersionByWorkflowseqVersionId(id.Value);
            }
            if (_version == null)
            {
                ShowInfoNotExist(Resources.WorkflowVersionNotExist);
            }
            _workflowSeq = BL.Instance.WorkFlowSeq.GetById(_version.WorkflowSeqId);
        }
        #endregion

        #region Prerender
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            Model model = BL.Instance.Model.GetById(_workflowSeq.ModelId);

            dnModel.Model = model;
            this.dnWFSeq.Model = model;
            this.dnWFSeq.WorkFlowSeq = _workflowSeq;
            this.dnWFSeq.WorkFlowSeqVersion = _version;

            // Nastavim url pro navigaci k navratu na seznam verzí workflow.
            this.backButton.NavigateUrl = "WorkFlowSeq.aspx?id=" + _workflowSeq.Id;

            // Both links carry the version id; for version 12 they become WFSeqRunNew.aspx?id=12
            // and WFSeqDesign.aspx?Id=12.
            this.dnWfRun.HRef = "WFSeqRunNew.aspx?id=" + _version.Id;
            this.dnDesign.HRef = "WFSeqDesign.aspx?Id=" + _version.Id;
        }

        #endregion

        #region protected events

        protected void gvData_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                WorkflowSeqRun wfsrun = (WorkflowSeqRun)e.Row.DataItem;
                ImageButton btnPause;
                // A single toggle button serves two states: a Paused run gets a Run (continue)
                // action and a Running run gets a Pause action. In any other state both this
                // button and the cancel button are hidden.
                bool visiblePause = wfsrun.State == WorkflowSeqRunState.Paused;
                bool visibleRun = wfsrun.State == WorkflowSeqRunState.Running;
                // The column indexes are tied to the grid layout: column 6 holds the
                // pause/continue image button and column 7 the cancel button, each as the cell's
                // first control.
                btnPause = (ImageButton)e.Row.Cells[6].Controls[0];
                btnPause.Visible = visiblePause || visibleRun;
                if (btnPause.Visible)
                {
                    if (visiblePause)
                    {
                        btnPause.ToolTip = Resources.ContinueRun;
                        btnPause.OnClientClick = "return confirm('" + Resources.AreYouSureAction + "');";
                        // gvData_RowCommand switches on this command name, so the same button
                        // continues or pauses depending on the run's state when the row was bound.
                        btnPause.CommandName = "Run";
                        btnPause.ImageUrl = "~/pic/g/run.png";
                    }
                    else
                    {
                        btnPause.ToolTip = Resources.PauseRun;
                        btnPause.OnClientClick = "return confirm('" + Resources.AreYouSureAction + "');";
                        btnPause.CommandName = "Pause";
                        btnPause.ImageUrl = "~/pic/g/pause.png";
                    }
                }
                // Cancel is offered in the same two states as the toggle, so runs in any other
                // state show no actions.
                bool visibleCancel = ((wfsrun.State == WorkflowSeqRunState.Paused) || (wfsrun.State == WorkflowSeqRunState.Running));
                ImageButton btnCancel = (ImageButton)e.Row.Cells[7].Controls[0];
                btnCancel.Visible = visibleCancel;
                if (visibleCancel)
                {
                    btnCancel.ToolTip = Resources.CancelRun;
                    btnCancel.OnClientClick = "return confirm('" + Resources.AreYouSureAction + "');";
                }
            }
        }

        #endregion

        #region General Event

        protected void gvData_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            try
            {
                int index;
                int wsrId;
                // CommandArgument carries the row index within the grid, and DataKeys maps that
                // index to the run id.
                index = int.Parse((string)e.CommandArgument);
                wsrId = (int)gvData.DataKeys[index].Value;

                if (e.CommandName == "Run")
                {
                    BL.Instance.WorkFlowSeq.Continue(wsrId, false);
                    // The id is stored before LoadGrid runs, because LoadGrid copies it into the
                    // grid's LastShowId and then clears it; in the other order the highlight would
                    // be lost.
                    app.SetLastShowObjectId(LastShowObjectType.WorkflowSeqRun, wsrId);
                    LoadGrid();
                    InfoPanel.SetSuccess(Resources.WorkflowRunContinue);
                }
                else if (e.CommandName == "Pause")
                {
                    BL.Instance.WorkFlowSeq.Pause(wsrId, false);
                    app.SetLastShowObjectId(LastShowObjectType.WorkflowSeqRun, wsrId);
                    LoadGrid();
                    InfoPanel.SetSuccess(Resources.WorkflowRunPause);
                }
                else if (e.CommandName == "Cancel")
                {
                    BL.Instance.WorkFlowSeq.Cancel(wsrId, false);
                    app.SetLastShowObjectId(LastShowObjectType.WorkflowSeqRun, wsrId);
                    LoadGrid();
                    InfoPanel.SetSuccess(Resources.WorkflowRunCanceled);
                }
            }
            catch (ApplicationException ex)
            {
                // Only an ApplicationException is shown in the info panel; any other exception
                // leaves the handler.
                InfoPanel.SetError(ex);
            }
        }
        #endregion

    }
}
