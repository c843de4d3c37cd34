/*
 * Lists logged errors in a grid bound by hand. BindData builds a filter from the query string and
 * the filter boxes and hands LogBL's result to the grid. The grid is bound on the first request
 * and again by the filter, clear and stack trace handlers. OnPreRender then sets the stack trace
 * column's visibility.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// Lists the registered errors (at most 300, LogBL caps the list), filtered by id, day, user,
    /// page and message text, or those of one module (ModuleId parameter); the stack trace column is
    /// shown on demand.
    /// </summary>
    public class ErrorLog : PageBase
    {
        protected BackToListButton backToListButton;
        protected DnApplicationInfo dnMAppInfo;
        protected Localize Localize1;
        protected Localize filterId;
        protected Localize filterDate;
        protected Localize filterUser;
        protected Localize filterSite;
        protected Localize filterError;
        protected Button filter;
        protected Button clear;
        protected TextBox fId;
        protected DateTimeItem fDate;
        protected UserItem fUser;
        protected TextBox fPage;
        protected TextBox fErorMessage;
        protected CheckBox showStackTrace;
        protected Panel pqf;
        protected Localize tip;
        protected GridViewFce gvData;

        /// <summary>
        /// Compared with each bound column's DataField to find the stack trace column.
        /// </summary>
        private const string StackTraceField = "StackTrace";
        private const string ModuleIdKey = "ModuleId";

        protected void Page_Load(object sender, EventArgs e)
        {
            // Called on every request, ahead of any binding.
            OvredeBLUser();

            // On postbacks the grid is bound only by the button and check box handlers.
            if (!IsPostBack)
            {
                BindData();
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            // The stack trace column follows the check box on every request.
            foreach (DataControlField field in gvData.Columns)
            {
                BoundField bound = field as BoundField;
                if (bound != null && bound.DataField == StackTraceField)
                {
                    // Only BoundFields are matched; a column of any other type is left as it is.
                    bound.Visible = showStackTrace.Checked;
                }
            }

            base.OnPreRender(e);
        }

        protected void filter_Click(object sender, EventArgs e)
        {
            BindData();
        }

        protected void clear_Click(object sender, EventArgs e)
        {
            // Every filter box is emptied before rebinding, while the module from the address
            // still applies.
            fId.Text = string.Empty;
            fDate.SetData(null);
            fUser.SetData(null);
            fPage.Text = string.Empty;
            fErorMessage.Text = string.Empty;

            BindData();
        }

        protected void showStackTrace_CheckedChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            gvData.DataSource = BL.Instance.Log.GetByFilter(CreateFilter());
            gvData.DataBind();
        }

        private ErrorLogFilter CreateFilter()
        {
            ErrorLogFilter filter = new ErrorLogFilter();

            // The module list links here with the module whose entries are wanted.
            filter.ModuleId = Request.QueryString.GetInt(ModuleIdKey);

            int id;
            // Text that is not a whole number, such as abc or an empty box, leaves the id filter
            // off.
            if (int.TryParse(fId.Text.Trim(), out id))
            {
                filter.Id = id;
            }

            // The day filter takes the whole chosen day.
            DateTime? date = fDate.Validate() ? fDate.Date : null;
            // A day D picked at 14:30 gives DateFrom D at 00:00 and DateTo the next midnight; a
            // date that fails validation sets neither.
            if (date.HasValue)
            {
                filter.DateFrom = date.Value.Date;
                filter.DateTo = date.Value.Date.AddDays(1);
            }

            filter.Creator = fUser.GetDataAsUser();

            // The page and message filters are trimmed and stay unset when blank.
            if (fPage.Text.Trim().Length > 0)
            {
                filter.Page = fPage.Text.Trim();
            }
            if (fErorMessage.Text.Trim().Length > 0)
            {
                filter.ErrorMessage = fErorMessage.Text.Trim();
            }

            return filter;
        }
    }
}
