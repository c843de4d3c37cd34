using System;
using System.IO;
using System.Text;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    /// <summary>
    /// Runs one export (id parameter) from the menu and sends its output to the browser as a
    /// download; the page itself shows only the messages of a run that gives nothing.
    /// </summary>
    public class ExportData : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            ExportFilter filter = new ExportFilter();
            filter.Id = Request.QueryString.GetInt("id");
            filter.Filter_LoadSubEntity = true;
            Export export = filter.Id.HasValue ? BL.Instance.Export.GetFirst<Export>(BL.Instance.Export.GetByFilter(filter)) : null;
            if (export == null)
            {
                ToError(Resources.ErrorMessages.BadParameter);
                return;
            }

            // Only the Run right may run an export.
            if (!BL.Instance.Right.HaveUserRightByExport(export.Id, ExportRoleOperation.Run))
            {
                ToModelIdError(export.ModelId);
                return;
            }

            ExportResult result;
            try
            {
                result = BL.Instance.Export.RunExport(export, false, true);
            }
            catch (ApplicationException ex)
            {
                InfoPanel.SetError(ex);
                return;
            }

            if (result.Content == null)
            {
                InfoPanel.SetInfo(Resources.Messages.Export.NoReturnResult);
                return;
            }

            // A tick count between the base name and the extension gives repeated downloads
            // distinct names, as on the immediate run page.
            FileInfo fi = new FileInfo(result.Content.FileName);
            string fileName = fi.Name.Substring(0, fi.Name.Length - fi.Extension.Length) + "_" + DateTime.Now.Ticks + fi.Extension;

            Encoding encoding = Encoding.GetEncoding(result.Content.Encoding.CodePage);
            byte[] buffer = string.IsNullOrEmpty(result.Content.Content) ? null : encoding.GetBytes(result.Content.Content);

            Response.Clear();
            Response.AddHeader("Content-Disposition", "attachment;filename=" + fileName);
            if (buffer != null)
            {
                Response.OutputStream.Write(buffer, 0, buffer.Length);
            }
            Response.End();
        }
    }
}
