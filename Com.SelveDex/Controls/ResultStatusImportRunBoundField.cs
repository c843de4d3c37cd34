/*
 * Grid column that turns the ImportRun bound to a GridView row into status text. Known statuses
 * map to localized texts, an unknown value shows a fixed marker, and HtmlEncode is off so the
 * returned markup stays HTML.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls {
    public sealed class ResultStatusImportRunBoundField : BoundField {
        public ResultStatusImportRunBoundField() {
            this.HtmlEncode = false;
        }
        protected override object GetValue(Control controlContainer) {
            GridViewRow row = (GridViewRow)controlContainer;
            ImportRun imp = (ImportRun)row.DataItem;
            switch ((ResultStatusExportImportRun)imp.ResultStatus) {
                case ResultStatusExportImportRun.Error:
                    // A failed run's text is a link to the log page for that run, keyed by its Id
                    // and styled as an error.
                    return "<span class=\"msg_error\"><a href=\"/Files/ImportRunLog.aspx?id=" + imp.Id + "\">" + Texts.RunStatusFailed() + "</a></span>";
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
