/*
 * Lists active reports as an HTML table grouped by group name, filtered by a name text that
 * round-trips through the findtxt query parameter. The table is rebuilt in OnPreRender, after any
 * click handler has run, so the filter and clear buttons only need to change the text box. The
 * business layer adds a per-person restriction to the filter and decides whether the new button is
 * visible.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using System.Text;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    public partial class Reports : PageBase
    {
        public override void GetPageQueryUrl(NameValueCollection parameters)
        {
            // Supplies the search text under findtxt, the same key Page_Load reads on the first
            // request.
            parameters["findtxt"] = tbName.Text;
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                tbName.Text = Request.QueryString["findtxt"];
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            newButton.Visible = BL.Instance.Report.CanLoginUserCreateReport();
            showReports();
        }

        /// <summary>
        /// Needs no body, because the postback itself makes OnPreRender rebuild the list with the
        /// current text.
        /// </summary>
        protected void filter_Click(object sender, EventArgs e)
        {
        }

        protected void clear_Click(object sender, EventArgs e)
        {
            tbName.Text = null;
        }

        private void showReports()
        {
            StringBuilder sb;
            Report item;
            ReportFilter reportFilter;

            reportFilter = new ReportFilter();
            // Sorting by group name, with null treated as empty, keeps each group's reports
            // together, which the single-pass grouping loop below relies on. Within a group,
            // reports sort by name.
            reportFilter.Filter_Sort = "ISNULL([whc.whm_report.GroupName], '') ASC, [whc.whm_report.Name] ASC";
            reportFilter.Filter_OnlyActive = true;
            reportFilter.FindText = tbName.Text;
            BL.Instance.Report.AddRestrictByPersonToFilter(reportFilter);

            ReportList reports = (ReportList)BL.Instance.Report.GetByFilter(reportFilter);
            // Cleared before rebuilding so each request shows only the fresh table. When no
            // reports match, the panel stays empty.
            pReports.Controls.Clear();

            if (reports.Count > 0)
            {
                int i;
                int j = 0;
                // Splits the output into two columns at about half the reports. Zero turns the
                // split off, for mobile clients or fewer than two reports. For example, 7 reports
                // give colCount 3, so the second column starts at the first group header reached
                // at the fourth report or later.
                int colCount = AppObject.ShowForMobileClient ? 0 : reports.Count / 2;
                string lastGroup = string.Empty;

                sb = new StringBuilder("<table>");

                for (i = 0; i < reports.Count; i++)
                {
                    item = reports[i];
                    j++;

                    // lastGroup starts as an empty string, so a first report whose group name is
                    // empty gets no header, while a null name does get one.
                    if (lastGroup != item.GroupName)
                    {
                        // No tbody is open before the first header, so nothing is closed at that
                        // point.
                        if (!string.IsNullOrEmpty(lastGroup))
                        {
                            sb.Append("</tbody>");
                        }
                        if (j > colCount && colCount != 0)
                        {
                            // Closes the first column's table and opens a cell with a new table.
                            // Resetting colCount to zero makes the split happen only once.
                            sb.Append("</table></td><td valign='top'><table>");
                            colCount = 0;
                        }

                        sb.Append("<tbody>");
                        sb.AppendFormat("<tr><th class='headerReportGroup'><p>{0}</p></th></tr>", HttpUtility.HtmlEncode(item.GroupName));
                        lastGroup = item.GroupName;
                    }

                    string description = string.Empty;

                    if (!string.IsNullOrEmpty(item.Description))
                    {
                        // The description goes through LiteralMore, and its Text is inserted
                        // without encoding, unlike the group and report names.
                        LiteralMore lit = new LiteralMore();
                        lit.MoreText = item.Description;
                        description = lit.Text;
                    }

                    sb.AppendFormat("<tr><td><a href='Report.aspx?id={0}'><h3>{1}</h3><p>{2}</p></a></td></tr>",
                        item.Id, HttpUtility.HtmlEncode(item.Name), description);
                }
                sb.Append("</table>");
                pReports.Controls.Add(new LiteralControl(sb.ToString()));
            }
        }
    }
}
