/*
 * Lists user access log entries in a grid, filtered by account, page text and a date range. On
 * first load the account comes from the query string, the start date is set to today, and the
 * filter is applied. The filter and clear buttons both discard the data source's filter and rebind
 * the grid. odsData_CreateFilter builds a fresh filter from the current field values.
 */
using System;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
	public class UserAccessLog : PageBase
	{
		#region controls

		protected Com.SelveDex.Controls.Dns.DnPerson dnPerson;
		protected global::System.Web.UI.WebControls.Localize dnLog;

		protected global::System.Web.UI.WebControls.Panel pqf;
		protected global::System.Web.UI.WebControls.Localize Localize1;
		protected global::System.Web.UI.WebControls.Localize Localize2;
		protected global::System.Web.UI.WebControls.Localize qFilterBoxText;
		protected global::System.Web.UI.WebControls.Localize Localize3;
		protected Com.SelveDex.Common.Controls.Items.DateTimeItem tbDateFrom;
		protected Com.SelveDex.Common.Controls.Items.DateTimeItem tbDateTo;
		protected global::System.Web.UI.WebControls.TextBox tbAccount;
		protected global::System.Web.UI.WebControls.TextBox tbPage;
		protected global::System.Web.UI.WebControls.Button filter;
		protected global::System.Web.UI.WebControls.Button clear;

		protected Common.Controls.GridViewFce gvUserAccess;
		protected Common.Controls.EntityObjectDataSource odsData;

		#endregion controls

		public UserAccessLog()
		{
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			PageBase.EnsureMasterAppPageAccess();

			if (!this.IsPostBack)
			{
				this.tbAccount.Text = Request.QueryString[QueryStringKeys.DbUserAccount];
				// DateTime.Now.Date is today at midnight. The end date stays empty.
				this.tbDateFrom.SetData(DateTime.Now.Date);
				// Calls the handler directly, so the first page shows today's entries, filtered by
				// account when one was passed.
				this.filter_Click(this.filter, System.EventArgs.Empty);
			}
		}
		protected void clear_Click(object sender, System.EventArgs e)
		{
			this.tbAccount.Text = string.Empty;
			this.tbDateFrom.SetData(null);
			this.tbDateTo.SetData(null);
			this.tbPage.Text = string.Empty;

			// The fields are emptied first, so the filter rebuilt for the rebind is empty too.
			this.odsData.DeleteFilter();
			this.gvUserAccess.DataBind();
		}
		protected void filter_Click(object sender, System.EventArgs e)
		{
			// If either date fails validation, an error is shown and the grid is not rebound.
			if (this.tbDateFrom.Validate() && this.tbDateTo.Validate())
			{
				this.odsData.DeleteFilter();
				this.gvUserAccess.DataBind();
			}
			else
			{
				this.InfoPanel.SetError(CommonTexts.QueryAllFieldsNumbersAreCorrect);
			}
		}
		protected Com.SelveDex.Common.Entities.FilterBase odsData_CreateFilter()
		{
			UserAccessLogFilter filter = new Com.SelveDex.Common.Entities.UserAccessLogFilter();
			// Empty text boxes give empty strings here, not null.
			filter.Account = this.tbAccount.Text;
			filter.Page = this.tbPage.Text;
			filter.DateFrom = this.tbDateFrom.Date;
			filter.DateTo = this.tbDateTo.Date;
			return filter;
		}
	}
}
