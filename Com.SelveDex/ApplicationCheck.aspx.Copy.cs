/*
 * Shows application log entries filtered by error, warning and info checkboxes, with Czech culture
 * and currency. Page_Load reads the checkboxes, refreshes the log buffer, binds the filtered
 * entries to the grid and shows the OK panel only when no rows result; exceptions are logged, not
 * rethrown. Pre-render then sets control enabling by row count and, for exactly one row, redirects
 * using the default return URL's query.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.SqlBuilder;

namespace Com.SelveDex
{
    public partial class ApplicationCheck : PageBase
    {
        #region Fields
        /// <summary>
        /// Nullable, but Page_Load assigns all three before reading Value, so Value never throws
        /// there.
        /// </summary>
        bool? _chbError;
        bool? _chbWarning;
        bool? _chbInfo;
        #endregion Fields


        protected override void InitializeCulture()
        {
            SetCulture(Globalization.CultureCode.cs_CZ, Globalization.CurrencyCode.CZK.ToString());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            _chbError = chbError.Checked;
            _chbWarning = chbWarning.Checked;
            _chbInfo = chbInfo.Checked;

            if (!IsPostBack) this.DataBind();

            try
            {
                // DataBind col
                // ------------
                LogViewer.ReadBufferLog();
                DataCol dcResult = LogViewer.GetDataColApplicationCheck(_chbError.Value, _chbWarning.Value, _chbInfo.Value);

                // bind
                gvData.DataSource = dcResult;
                gvData.DataBind();
                pOK.Visible = (gvData.Rows.Count == 0);
            }
            catch (Exception ex)
            {
                LogErrorMessage(ex);
            }
        }

        protected void gvData_PreRender(object sender, EventArgs e)
        {
            SetControlEnableByRowCount(5, backToListButton, reload);

            if (gvData.Rows.Count == 1)
            {
                string strDefaultReturnUrl = SetReturnUrl(null);
                System.Uri uriDefaultReturnUrl = new Uri(ApplicationHost.GetAbsoluteWebUrl(strDefaultReturnUrl));
                if (uriDefaultReturnUrl.Query.Length > 0)
                {
                    // Substring(1) strips the leading question mark, so a query "?id=5" is
                    // appended as "id=5" after this page's prefix character.
                    Response.Redirect(SetReturnUrl(Tools.GetPageName() +
                        Tools.GetUrlParameterPrefixChar(Url) + uriDefaultReturnUrl.Query.Substring(1)));
                }
            }
        }
    }
}
