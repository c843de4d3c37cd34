using System;
using System.Collections;
using System.Web.UI.HtmlControls;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
    /// <summary>
    /// Runs a script call over HTTP: RunScript.aspx?code=CODE runs the call with that code, if it
    /// allows calls by HTTP (ScriptCallBL.RunScript checks this and the user's right). The other
    /// query-string and form values are the script's "request"; what the script puts into its
    /// "response" is sent back, as text or as a file.
    /// </summary>
    public class RunScript : PageBase
    {
        protected HtmlForm form1;

        /// <summary>Query-string key of the code of the script call to run.</summary>
        private const string CodeKey = "code";

        protected void Page_Load(object sender, EventArgs e)
        {
            string code = Request.QueryString[CodeKey];

            Hashtable parameters = new Hashtable(StringComparer.OrdinalIgnoreCase);
            foreach (string key in Request.QueryString.AllKeys)
            {
                if (key != null && !string.Equals(key, CodeKey, StringComparison.OrdinalIgnoreCase))
                {
                    parameters[key] = Request.QueryString[key];
                }
            }
            foreach (string key in Request.Form.AllKeys)
            {
                // The page's own hidden fields are not parameters of the script.
                if (key != null && !key.StartsWith("__"))
                {
                    parameters[key] = Request.Form[key];
                }
            }

            ResponseContent rc = new ResponseContent();
            try
            {
                BL.Instance.ScriptCall.RunScript(code, parameters, ScriptCallFrom.HttpRequest, rc);
            }
            catch (ApplicationException ex)
            {
                Response.Clear();
                Response.StatusCode = 500;
                Response.ContentType = "text/plain";
                Response.Write(ex.Message);
                Response.End();
                return;
            }

            // A script that sets no response leaves the (empty) page to render.
            if (rc.ContentBytes == null && rc.ContentText == null)
            {
                return;
            }

            Response.Clear();
            if (!string.IsNullOrEmpty(rc.ContentType))
            {
                Response.ContentType = rc.ContentType;
            }
            if (!string.IsNullOrEmpty(rc.FileName))
            {
                Response.AddHeader("Content-Disposition", "attachment;filename=" + rc.FileName);
            }
            if (rc.ContentBytes != null)
            {
                Response.OutputStream.Write(rc.ContentBytes, 0, rc.ContentBytes.Length);
            }
            else
            {
                Response.Write(rc.ContentText);
            }
            Response.End();
        }
    }
}
