/*
 * Renders a list of data rows as a client-side timeline. For each row it reads the columns named
 * by the settings object (start, end, their soft bounds, duration flag, description, color, image
 * and icon) and builds an array of JavaScript event objects. It then works out a visible date
 * window around those events. Finally it emits a script block, a sized div and a startup script
 * that creates the timeline on window load. Settings and rows must be supplied through SetData or
 * the two-argument constructor before pre-render, because all output is produced in OnPreRender.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.Controls.UIs
{
    /// <summary>
    /// UX:
    /// http://www.simile-widgets.org/wiki/Timeline
    /// http://www.simile-widgets.org/timeline/examples/event-painter.html
    /// </summary>
    public sealed class UITimeLine : Control
    {
        /// <summary>
        /// Settings naming the column ids for every event field, plus the default duration flag and
        /// the div height.
        /// </summary>
        private WPTimeLine m_wp;
        /// <summary>
        /// Rows to draw as events; when this is null or empty, nothing at all is emitted.
        /// </summary>
        private DataRowList m_drList;

        #region Constructors

        public UITimeLine()
        {
        }

        public UITimeLine(WPTimeLine wp, DataRowList drList)
        {
            SetData(wp, drList);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Only stores the references; output is built later in OnPreRender, so values set after
        /// that point are not rendered.
        /// </summary>
        public void SetData(WPTimeLine wp, DataRowList drList)
        {
            m_wp = wp;
            m_drList = drList;
        }

        #endregion

        #region On Control Events

        /// <summary>
        /// Building here adds the script registrations and the child literal before the page writes
        /// its output.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            try
            {
                Render();
            }
            catch (Exception ex)
            {
                BusinessLayerRegistry.Instance.Log.Write(ex);
                // A rendering failure is logged and hides the control, so any child content added
                // before the exception is not written and the page still loads.
                Visible = false;
            }
        }

        #endregion

        #region Render

        /// <summary>
        /// Private parameterless helper, separate from the inherited Render(HtmlTextWriter); it
        /// adds scripts and a child control rather than writing markup directly.
        /// </summary>
        private void Render()
        {
            if ((m_drList != null) && (m_drList.Count > 0))
            {
                // Used both as the div id and as the prefix of every script variable, so several
                // instances on one page keep their own variables as long as their IDs differ.
                string timelineElementName = @"UITimeLine_" + ID;
                StringBuilder json = new StringBuilder(1000);

                // A lookup may return null; the date reads below then fall back to reading the row
                // by the raw column id.
                ColumnClassDef ccd_Start = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(m_wp.ColumnStartId);
                ColumnClassDef ccd_LatestStart = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(m_wp.ColumnLatestStartId);
                ColumnClassDef ccd_End = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(m_wp.ColumnEndId);
                ColumnClassDef ccd_EarliestEnd = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(m_wp.ColumnEarliestEndId);

                DateTime? min_start = null;
                DateTime? max_end = null;

                foreach (DataRow dr in m_drList)
                {
                    DateTime? start = ccd_Start == null && m_wp.ColumnStartId != null ? dr.GetDateTime(m_wp.ColumnStartId.Value) : (DateTime?)dr[ccd_Start];
                    DateTime? latestStart = ccd_LatestStart == null && m_wp.ColumnLatestStartId != null ? dr.GetDateTime(m_wp.ColumnLatestStartId.Value) : (DateTime?)dr[ccd_LatestStart];
                    DateTime? end = ccd_End == null && m_wp.ColumnEndId != null ? dr.GetDateTime(m_wp.ColumnEndId.Value) : (DateTime?)dr[ccd_End];
                    DateTime? earliestEnd = ccd_EarliestEnd == null && m_wp.ColumnEarliestEndId != null ? dr.GetDateTime(m_wp.ColumnEarliestEndId.Value) : (DateTime?)dr[ccd_EarliestEnd];

                    // Rows without a start produce no event and do not affect the date window.
                    if (start.HasValue)
                    {
                        bool duration = m_wp.IsDuration;
                        // A per-row flag overrides the default; a null cell keeps the default.
                        if (m_wp.ColumnDurationId != null)
                            duration = dr.GetBoolean(m_wp.ColumnDurationId.Value) ?? m_wp.IsDuration;

                        if (end.HasValue)
                        {
                            if (end < start)
                                end = null;
                        }
                        // A latest start only makes sense strictly after the start; an equal or
                        // earlier one is discarded.
                        if (latestStart.HasValue)
                        {
                            if (latestStart <= start)
                                latestStart = null;
                        }
                        // An earliest end needs an end and must fall strictly before it.
                        if (earliestEnd.HasValue)
                        {
                            if (!end.HasValue || earliestEnd >= end)
                                earliestEnd = null;
                        }

                        // A duration bar cannot be drawn without an end, so the row falls back to
                        // an instant.
                        if (duration == true && !end.HasValue)
                            duration = false;


                        #region Start, End

                        // The window runs from the smallest start or latest start to the largest
                        // end or earliest end among the rows that are drawn.
                        if (min_start == null || (min_start != null && start.HasValue && min_start > start.Value))
                            min_start = start;
                        if (min_start == null || (min_start != null && latestStart.HasValue && min_start > latestStart.Value))
                            min_start = latestStart;

                        if (max_end == null || (max_end != null && end.HasValue && max_end < end.Value))
                            max_end = end;
                        if (max_end == null || (max_end != null && earliestEnd.HasValue && max_end < earliestEnd.Value))
                            max_end = earliestEnd;

                        #endregion
                        
                        // Separates event objects inside the events array that is spliced into the
                        // script below.
                        if (json.Length > 0)
                            json.Append(@",");

                        json.Append(@"{");
                        // The text is HTML-encoded, and line breaks become br tags. Single quotes
                        // become double quotes, and the result is escaped for a single-quoted
                        // JavaScript string.
                        json.AppendFormat(@"title: '{0}'", HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr.ShortDescriptionOrFullIdEnvelope).Replace(Environment.NewLine, @"<br />").Replace('\'', '"')));
                        // For rows with a parent, the full id goes into the description. A
                        // configured description column later appends a second description key to
                        // the same object.
                        if (dr.ParentId != 0)
                            json.AppendFormat(@", description: '{0}'", HttpUtility.JavaScriptStringEncode(Convert.ToString(dr.FullId)));
                        json.AppendFormat(@", ""type"": ""{0}""", duration ? @"duration" : @"instant");
                        if (start.HasValue)
                            json.AppendFormat(@", start: new Date('{0}')", start.Value.ToString(@"yyyy'-'MM'-'dd"));
                        if (latestStart.HasValue)
                            json.AppendFormat(@", latestStart: '{0}'", latestStart.Value.ToString(@"yyyy'-'MM'-'dd"));
                        if (end.HasValue)
                            json.AppendFormat(@", end: new Date('{0}')", end.Value.ToString(@"yyyy'-'MM'-'dd"));
                        if (earliestEnd.HasValue)
                            json.AppendFormat(@", earliestEnd: '{0}'", earliestEnd.Value.ToString(@"yyyy'-'MM'-'dd"));

                        if (m_wp.ColumnDescriptionId != null)
                        {
                            string description = dr.GetText(m_wp.ColumnDescriptionId.Value);
                            if (!String.IsNullOrEmpty(description))
                                json.AppendFormat(@", description: '{0}'", HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(description).Replace(Environment.NewLine, @"<br />").Replace('\'', '"')));
                        }
                        if (m_wp.ColumnColorId != null)
                        {
                            // The stored ARGB integer becomes an HTML color string, and
                            // ColorTranslator drops the alpha; for example, 0xFFFF0000 yields
                            // #FF0000.
                            int? color = dr.GetColor(m_wp.ColumnColorId.Value);
                            if (color != null)
                                json.AppendFormat(@", color: '{0}'", ColorTranslator.ToHtml(Color.FromArgb(color.Value)));
                        }
                        if (m_wp.ColumnImageId != null)
                        {
                            // An empty image path leaves the key out, so the widget draws no image
                            // for the event.
                            string image = dr.GetServerImage(m_wp.ColumnImageId.Value);
                            if (!String.IsNullOrEmpty(image))
                                json.AppendFormat(@", image: '{0}'", HttpUtility.JavaScriptStringEncode(image));
                        }
                        if (m_wp.ColumnIconId != null)
                        {
                            string icon = dr.GetServerImage(m_wp.ColumnIconId.Value);
                            if (!String.IsNullOrEmpty(icon))
                                json.AppendFormat(@", icon: '{0}'", HttpUtility.JavaScriptStringEncode(icon));
                        }
                        json.AppendLine(@"}");
                    }
                }

                // Fallback window: with no dates at all, one year either side of now; with only
                // one side known, one year from that side.
                if (!min_start.HasValue && !max_end.HasValue)
                {
                    min_start = DateTime.Now.AddYears(-1);
                    max_end = DateTime.Now.AddYears(1);
                }
                else if (!min_start.HasValue)
                    min_start = max_end.Value.AddYears(-1);
                if (!max_end.HasValue)
                    max_end = min_start.Value.AddYears(1);

                // The window is always widened to reach at least six months before and after
                // today. For example, events only in January viewed on 1 March give a window from
                // about 1 September of the previous year to about 1 September.
                if (min_start.Value.Date > DateTime.Now.Date.AddMonths(-6))
                    min_start = DateTime.Now.AddMonths(-6);
                if (max_end.Value.Date < DateTime.Now.Date.AddMonths(6))
                    max_end = DateTime.Now.AddMonths(6);

                // Truncated to whole days, with the end moved to the next midnight so the last day
                // shows in full; for example, 14 June 15:00 becomes 15 June.
                min_start = min_start.Value.Date;
                max_end = max_end.Value.Date.AddDays(1);

                string startIso8601 = min_start.Value.ToString(@"yyyy'-'MM'-'dd");
                string endIso8601 = max_end.Value.ToString(@"yyyy'-'MM'-'dd");

                StringBuilder dataJs = new StringBuilder(1000);
                // Declares a per-instance event source loaded with the events array and a Create
                // function. That function builds the timeline in the div with the instance id,
                // between the computed start and end dates.
                dataJs.AppendFormat(
                    "\n var {0}_Event_Source = new Timeline.DefaultEventSource(0);" +
                    "\n var {0}_Today = new Date();" +
                    "\n var {0}_Eras = [];" +
                    "\n var {0}_Data = {{ \"dateTimeFormat\" : \"iso8601\", \"wikiURL\" : \"http://simile.mit.edu/shelf/\", \"wikiSection\" : \"Simile Cubism Timeline\", \"events\" : [{3}] }};" +
                    "\n {0}_Event_Source.loadJSON({0}_Data, '');" +
                    "\n var {0}_ZurichOffset = {0}_Today.toZurichOffset();" +
                    "\n function {0}_Create() {{ " +
                    "\n  return Timeline.create(document.getElementById('{0}'), {{ " +
                    "\n   \"start\": new Date(\"{1} GMT -0530\"), " +
                    "\n   \"end\": new Date(\"{2} GMT -0530\"), " +
                    "\n   \"aToB\": true, " +
                    "\n   \"eras\": {0}_Eras, " +
                    "\n   \"dataSource\": {0}_Event_Source, " +
                    "\n   \"today\": {0}_Today, " +
                    "\n   \"timeZone\": {0}_ZurichOffset " +
                    "\n  }}); " +
                    "\n }}" +
                    "\n",
                    timelineElementName, startIso8601, endIso8601, json.ToString(), DateTime.Now.ToString(@"yyyy'-'MM'-'dd")
                    );

                // The key includes the element name, and ClientScriptManager ignores a second
                // block registered with the same type and key, so each instance's definitions
                // appear once.
                Page.ClientScript.RegisterClientScriptBlock(typeof(UITimeLine), @"Initialize_" + timelineElementName, dataJs.ToString(), true);

                // The div the script draws into; its height comes from the settings, or 400 pixels
                // when none is set.
                Controls.Add(
                    new LiteralControl(
                        String.Format(
                            "\n<div id=\"{0}\" class=\"timeline-default\" style=\"height: {1}px; border: 1px solid #aaa\"></div>\n",
                            timelineElementName,
                            m_wp.Height ?? 400
                            )
                        )
                    );

                // Runs the Create function through windowOnLoad.add, after the div exists in the
                // page, and stores the result in the script variable named timeline.
                Page.ClientScript.RegisterStartupScript(typeof(UITimeLine), @"InitializeTimeline_" + timelineElementName,
                    "\n windowOnLoad.add( function() { " +
                    "\n timeline = " + timelineElementName + "_Create(); " +
                    "\n }); " +
                    "\n", true);
            }
        }

        #endregion
    }
}
