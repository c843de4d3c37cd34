/*
 * Draws a plan as an HTML table with one row per time mark and one column per plan list, each list
 * split into its ColumnCount sub-columns. RenderPlan only stores the plan, and Render does all the
 * work when the control is rendered. Render walks the marks top to bottom and places each entry in
 * the first free sub-column of its list when its start mark is reached. The entry's cell spans
 * rows down to its end mark. A per-sub-column counter then skips the cells that span covers, so
 * every row gets the right number of cells.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using Com.SelveDex.Common.Controls.PlanControl;

namespace Com.SelveDex.Controls
{
    /// <summary>
    /// Renders a plan (PlanDefinition) as a table: one row per time mark of the plan, one column
    /// (split into as many sub-columns as overlapping entries need) per plan list, and each entry
    /// as a cell spanning the rows from its start to its end.
    /// </summary>
    public class PlanTable : Control
    {
        /// <summary>
        /// Null until RenderPlan is called; while it or its PlanList is null, Render writes
        /// nothing.
        /// </summary>
        private PlanDefinition plan;

        /// <summary>
        /// Sets the plan the control renders.
        /// </summary>
        public void RenderPlan(PlanDefinition plan)
        {
            this.plan = plan;
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (this.plan == null || this.plan.PlanList == null)
            {
                return;
            }

            this.plan.MarkPlanListRowCount();
            List<int> times = this.plan.CreateTimeMarkList();
            List<PlanList> lists = this.plan.PlanList;

            // HtmlTextWriter attaches queued attributes to the next RenderBeginTag, so each
            // attribute is added before its tag is opened.
            writer.AddAttribute(HtmlTextWriterAttribute.Id, this.ClientID);
            if (!string.IsNullOrEmpty(this.plan.CssClass))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, this.plan.CssClass);
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);

            // Header: an empty corner cell, then the title of each list over its sub-columns.
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.RenderBeginTag(HtmlTextWriterTag.Th);
            writer.RenderEndTag();
            foreach (PlanList list in lists)
            {
                // Spanning ColumnCount keeps the list title above all the sub-columns the body
                // rows write for that list.
                writer.AddAttribute(HtmlTextWriterAttribute.Colspan, list.ColumnCount.ToString(CultureInfo.InvariantCulture));
                if (list.Width != null)
                {
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Width, list.Width.Value.ToString(CultureInfo.InvariantCulture) + "px");
                }
                if (!string.IsNullOrEmpty(list.CssClass))
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, list.CssClass);
                }
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.WriteEncodedText(list.Title ?? string.Empty);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();

            // Rows still covered by an entry placed above, per list and sub-column.
            List<int[]> covered = new List<int[]>();
            // Each list's entries are copied so that a placed entry can be removed without
            // changing the plan; this stops it from being placed a second time.
            List<List<Plan>> pending = new List<List<Plan>>();
            foreach (PlanList list in lists)
            {
                covered.Add(new int[list.ColumnCount]);
                pending.Add(new List<Plan>(list));
            }

            // The last mark only closes the entries ending there; it gets no row of its own.
            for (int row = 0; row < times.Count - 1; row++)
            {
                int hour;
                int minute;
                Plan.ParseTimeLimit(times[row], out hour, out minute);

                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "time");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                // Only whole hours get a label. For example, a mark of 9:00 reads "9:00", while
                // 9:30 leaves the time cell empty.
                if (minute == 0)
                {
                    writer.WriteEncodedText(hour.ToString(CultureInfo.InvariantCulture) + ":00");
                }
                writer.RenderEndTag();

                for (int l = 0; l < lists.Count; l++)
                {
                    // Entries whose start maps to this row's mark, in list order; they fill the
                    // free sub-columns left to right.
                    List<Plan> starting = new List<Plan>();
                    foreach (Plan entry in pending[l])
                    {
                        if (Plan.GetTimeLimit(entry.TimeFrom) == times[row])
                        {
                            starting.Add(entry);
                        }
                    }

                    int[] cover = covered[l];
                    for (int c = 0; c < cover.Length; c++)
                    {
                        // A positive count means a cell from an earlier row spans this one. No td
                        // is written here, and the count drops by one each row until the span
                        // ends.
                        if (cover[c] > 0)
                        {
                            cover[c]--;
                            continue;
                        }

                        if (starting.Count > 0)
                        {
                            Plan entry = starting[0];
                            starting.RemoveAt(0);
                            pending[l].Remove(entry);

                            // The span is the number of rows from the start mark to the end mark.
                            // For example, an entry from times[1] to times[4] gets span 3 and
                            // cover 2, so this sub-column is skipped on the next two rows.
                            int span = times.IndexOf(Plan.GetTimeLimit(entry.TimeTo)) - row;
                            // IndexOf gives -1 when the end is not among the marks, and an end at
                            // or before the start gives zero or less. In both cases the cell takes
                            // a single row.
                            if (span < 1)
                            {
                                span = 1;
                            }
                            cover[c] = span - 1;
                            this.RenderEntry(writer, entry, span);
                        }
                        else
                        {
                            this.RenderEmptyCell(writer, lists[l]);
                        }
                    }
                }

                writer.RenderEndTag();
            }

            writer.RenderEndTag();
        }

        private void RenderEntry(HtmlTextWriter writer, Plan entry, int span)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Rowspan, span.ToString(CultureInfo.InvariantCulture));
            writer.AddAttribute(HtmlTextWriterAttribute.Class, entry.Active ? "plan" : "plan inactive");
            writer.AddAttribute(HtmlTextWriterAttribute.Title, entry.TimeFrom.ToString(@"hh\:mm", CultureInfo.InvariantCulture) + " - " + entry.TimeTo.ToString(@"hh\:mm", CultureInfo.InvariantCulture));
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            if (!string.IsNullOrEmpty(entry.Url))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Href, entry.Url);
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(entry.Title ?? string.Empty);
                writer.RenderEndTag();
            }
            else
            {
                writer.WriteEncodedText(entry.Title ?? string.Empty);
            }
            writer.RenderEndTag();
        }

        private void RenderEmptyCell(HtmlTextWriter writer, PlanList list)
        {
            // Transparent or empty colours add no style, so the empty cell shows the table's own
            // background.
            if (list.BackgroundColor != Color.Transparent && !list.BackgroundColor.IsEmpty)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, ColorTranslator.ToHtml(list.BackgroundColor));
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.RenderEndTag();
        }
    }
}
