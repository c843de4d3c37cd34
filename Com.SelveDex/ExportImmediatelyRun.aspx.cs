/*
 * Runs one export on demand and either sends its result to the browser as a file download or
 * reports the outcome in the info panel. Page_Load loads the export named by the query-string id
 * and checks the user's Run right on it, and OnPreRender wires the navigation links and the
 * result-choice radio buttons. run_Click reads which radio button is chosen, calls the business
 * layer's RunExport, and writes the returned content to the response when the return option is
 * chosen.
 */
using System;
using System.IO;
using System.Text;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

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
    public partial class ExportImmediatelyRun : PageBase
    {
        /// <summary>
        /// Set by LoadData on every request and read by the permission check, OnPreRender and
        /// run_Click.
        /// </summary>
        private Export export;

        protected BackToListButton backButton;
        protected ToolbarButton run;
        protected DnExport dnExport;
        protected HtmlAnchor dnExportImme;
        protected HyperLinkButton history;
        protected GroupItem GroupItem1;
        protected TitleItem tText;
        protected RadioButton rbOriginal;
        protected RadioButton rbReturn;

        protected void Page_Load(object sender, EventArgs e)
        {
            LoadData();

            // The export must already be loaded here, because the right is checked against its id
            // and a failure is handed on with its ModelId.
            if (!BL.Instance.Right.HaveUserRightByExport(export.Id, ExportRoleOperation.Run))
            {
                ToModelIdError(export.ModelId);
            }
        }

        private void LoadData()
        {
            int? id = Request.QueryString.GetInt(Parameter.Id);

            ExportFilter filter = new ExportFilter();
            filter.Id = id;
            // Asks for the export's sub-entities to be loaded along with it.
            filter.Filter_LoadSubEntity = true;

            export = BL.Instance.Export.GetFirst<Export>(BL.Instance.Export.GetByFilter(filter));

            if (export == null)
            {
                ToError(Resources.ErrorMessages.BadParameter);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            this.dnExport.Export = export;
            // Points the immediate-run link back at this same page for the current export.
            this.dnExportImme.HRef = "ExportImmediatelyRun.aspx?id=" + export.Id.ToString();
            this.backButton.NavigateUrl = "ExportRuns.aspx?id=" + export.Id.ToString();
            this.history.NavigateUrl = "ExportRuns.aspx?id=" + export.Id.ToString();

            // The original-result option is offered only for exports whose ExportResultType is
            // ToPage; otherwise the return option is preselected, so the check in run_Click passes
            // without user input.
            bool visible = export.ExportResultType == (int)ExportResultType.ToPage;
            this.rbOriginal.Visible = visible;
            if (!visible) this.rbReturn.Checked = true;
        }

        protected void run_Click(object sender, EventArgs e)
        {
            try
            {
                // With neither option chosen the ApplicationException below is caught by this
                // method's own handler and shown in the info panel.
                if (!rbOriginal.Checked && !rbReturn.Checked)
                {
                    throw new ApplicationException(Resources.Messages.Export.SelectResult);
                }

                // The second argument is true exactly when the original-result option is chosen.
                ExportResult result = BL.Instance.Export.RunExport(export, rbOriginal.Checked, true);
                if (result.Content != null)
                {
                    if (rbReturn.Checked)
                    {
                        // The download name gets the current tick count before the extension:
                        // "report.csv" becomes "report_" plus the ticks plus ".csv".
                        FileInfo fi = new FileInfo(result.Content.FileName);
                        string fileName =
                            fi.Name.Substring(0, fi.Name.Length - fi.Extension.Length) +
                            "_" +
                            DateTime.Now.Ticks +
                            fi.Extension;

                        byte[] buffer;
                        // Looks up the encoding by the result's code page so the text is turned
                        // into bytes in that encoding.
                        Encoding encoding = Encoding.GetEncoding(result.Content.Encoding.CodePage);
                        // Empty or null content gives no buffer, and the response then carries
                        // only the attachment header with an empty body.
                        buffer = (string.IsNullOrEmpty(result.Content.Content)) ? null : encoding.GetBytes(result.Content.Content);

                        // Clears any page output already buffered so only the file bytes are sent.
                        this.Page.Response.Clear();
                        this.Page.Response.AddHeader("Content-Disposition", "attachment;filename=" + fileName);
                        if (buffer != null)
                        {
                            this.Page.Response.OutputStream.Write(buffer, 0, buffer.Length);
                        }
                        // Ends the response here so no page markup follows the file.
                        this.Page.Response.End();
                    }
                    else
                    {
                        this.InfoPanel.SetInfo(Resources.Messages.Export.ReturnResult);
                    }
                }
                else
                {
                    this.InfoPanel.SetInfo(Resources.Messages.Export.NoReturnResult);
                }
            }
            catch (Exception ex)
            {
                InfoPanel.SetError(ex);
            }
        }
    }
}
