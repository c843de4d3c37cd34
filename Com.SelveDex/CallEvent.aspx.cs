/*
 * Runs a workflow event over HTTP: the element name, instance id and row data id come from the
 * query string and go to WorkFlowSeq.CallEvent, tagged as called from an HTTP request.
 */
using System;
using System.ComponentModel.Design;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
	public partial class CallEvent : System.Web.UI.Page
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			var opdElementName = Request.QueryString["opdelementname"];
            var instanceId = Request.QueryString.GetInt("instanceid");
            var rowDataId = Request.QueryString.GetInt("rowdataid");

            var result = BL.Instance.WorkFlowSeq.CallEvent(opdElementName,instanceId,rowDataId, Common.Entities.WorkflowSeqActivityEventTypeCallFrom.HttpRequest );
			// Clear drops buffered output and End stops the page, so the response body is only the
			// call's result.
			Page.Response.Clear();
			Page.Response.Write(result);
			Page.Response.End();
		}
	}
}
