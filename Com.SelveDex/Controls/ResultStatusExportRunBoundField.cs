/*
 * Grid column that turns the ExportRun bound to a GridView row into status text. Error is wrapped
 * in an error-styled span, the other three known statuses map to localized texts, and any other
 * value shows a fixed marker. HtmlEncode is switched off in the constructor so the span markup
 * reaches the page as HTML.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls {
    public sealed class ResultStatusExportRunBoundField : BoundField {
        public ResultStatusExportRunBoundField() {
            this.HtmlEncode = false;
        }
        protected override object GetValue(Control controlContainer) {
            GridViewRow row = (GridViewRow)controlContainer;
            ExportRun exp = (ExportRun)row.DataItem;
            switch ((ResultStatusExportImportRun)exp.ResultStatus) {
                case ResultStatusExportImportRun.Error:
                    return "<span class=\"msg_error\">" + Texts.RunStatusFailed() + "</span>";
                case ResultStatusExportImportRun.Running:
                    return Texts.RunStatusNone();
                case ResultStatusExportImportRun.OK:
                    return Texts.RunStatusSucceeded();
                case ResultStatusExportImportRun.AccountingBlocking:
                    return Texts.RunStatusSucceededWithWarnings();
                default:
                    return "UNKNOWN STATUE";
            }
        }
    }
}
