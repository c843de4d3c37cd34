/*
 * Runs the workflow sequence named by the WorkflowSeqId query value for the logged-in user, then
 * reports the outcome. With a referrer, the message is stored for the next request and the browser
 * is sent back; otherwise InfoPanel shows it here.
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
using static Com.SelveDex.Common.AppObject;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
	/// <summary>
	/// 工作流序列运行实例
	/// </summary>
	public partial class WorkflowSeqRunInstance : PageBase
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			Boolean isNext = false; //是否下一步

			// 序列主键
			Int32? workflowSeqId = Request.QueryString.GetInt("WorkflowSeqId");

			// 查找序列
			WorkflowSeq workflowSeq = BL.Instance.WorkFlowSeq.GetById(workflowSeqId);
			if (workflowSeq != null)
			{
				isNext = true;
				// Any exception thrown by the Run call or while setting the message is caught
				// inside run and passed to the error overload.
				run(workflowSeq);
			}

			if (!isNext)
			{
				// Reached when no sequence was found for the id.
				run(Constants.无权限);
			}
		}

		/// <summary>
		/// 运行
		/// </summary>
		/// <param name="workflowSeq">序列</param>
		private void run(WorkflowSeq workflowSeq)
		{
			Boolean isNext = false;
			try
			{
				BL.Instance.WorkFlowSeq.Run(null, workflowSeq.Id, null, LoginUserId.Value, true);

				if (Request.UrlReferrer != null)
				{
					SetNextRequestSuccess(Constants.操作成功);
					isNext = true;
				}
				else
				{
					InfoPanel.SetSuccess(Constants.操作成功);
				}
			}
			catch (Exception ex)
			{
				run(ex.Message);
			}

			if (isNext)
			{
				// Redirecting outside the try keeps this call's failures out of the catch.
				PageBase.Redirect(Request.UrlReferrer.AbsoluteUri);
			}
		}

		/// <summary>
		/// 运行
		/// </summary>
		/// <param name="errorMessage">错误信息</param>
		private void run(String errorMessage)
		{
			if (Request.UrlReferrer != null)
			{
				SetNextRequestError(errorMessage);
				PageBase.Redirect(Request.UrlReferrer.AbsoluteUri);
			}
			else
			{
				InfoPanel.SetError(errorMessage);
			}
		}
	}
}
