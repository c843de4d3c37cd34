using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// Draws the scheme of a workflow version: the activities of the open container (the top level
    /// when none is open) as positioned boxes with the image and name of each activity, and the
    /// links between them as lines of an SVG layer. The same box is used for the items of the
    /// activity palette.
    /// </summary>
    public sealed class WorkflowSeqSchemeHelper : SchemeHelper<WorkflowSeqSchemeData>
    {
        #region Private members
        private readonly bool canEdit;
        #endregion

        #region Public Constructors
        /// <summary>
        /// workflow: the workflow whose version is drawn (the drawing itself needs only the scheme
        /// data); canEdit: whether the user may change the version, the boxes are marked as
        /// movable (class SDE) only then.
        /// </summary>
        public WorkflowSeqSchemeHelper(WorkflowSeq workflow, bool canEdit)
        {
            this.canEdit = canEdit;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// One activity as a box at its position. inScheme is true for the activities of the
        /// scheme (element id "activity_&lt;Id&gt;") and false for the palette items (element id
        /// "palette_&lt;Id&gt;").
        /// </summary>
        public Panel RenderObject(Panel pRelations, WorkflowSeqActivity activity, bool inScheme, WorkflowSeqSchemeData data, bool editMode)
        {
            Panel pBase = new Panel();
            pBase.Attributes["id"] = (inScheme ? "activity_" : "palette_") + activity.Id.ToString(CultureInfo.InvariantCulture);
            pBase.CssClass = "SD" + (editMode && canEdit ? " SDE" : string.Empty) + (activity.IsContainer ? " SDC" : string.Empty);
            pBase.ToolTip = activity.Description;
            pBase.Style.Add(HtmlTextWriterStyle.Position, "absolute");
            pBase.Style.Add(HtmlTextWriterStyle.Left, Math.Max(0, activity.PositionX) + "px");
            pBase.Style.Add(HtmlTextWriterStyle.Top, Math.Max(0, activity.PositionY) + "px");
            pBase.Style.Add(HtmlTextWriterStyle.Width, SizeOrDefault(activity.PositionWidth, WorkflowSeqActivity.DefaultWidth) + "px");
            pBase.Style.Add(HtmlTextWriterStyle.Height, SizeOrDefault(activity.PositionHeight, WorkflowSeqActivity.DefaultHeight) + "px");

            Table t = new Table();
            t.CssClass = "SDT";
            pBase.Controls.Add(t);
            TableRow tr = new TableRow();
            t.Rows.Add(tr);

            TableCell tcImage = new TableCell();
            tcImage.Width = Unit.Pixel(25);
            System.Web.UI.WebControls.Image image = new System.Web.UI.WebControls.Image();
            image.ImageUrl = activity.GetImageUrl();
            image.AlternateText = string.Empty;
            tcImage.Controls.Add(image);
            tr.Cells.Add(tcImage);

            TableCell tcName = new TableCell();
            tcName.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(activity.Name)));
            tr.Cells.Add(tcName);

            return pBase;
        }
        #endregion

        #region private members
        protected override void RenderAllObjectAndRelation(Panel pJS, Panel pRelations, WorkflowSeqSchemeData data, bool editMode, StringBuilder sb, StringBuilder sbLine)
        {
            if (data.Activities == null)
            {
                return;
            }

            WorkflowSeqActivityList shown = new WorkflowSeqActivityList();
            for (int i = 0; i < data.Activities.Count; i++)
            {
                WorkflowSeqActivity activity = data.Activities[i];
                if (activity.ContainerId == data.ActualContainerId)
                {
                    shown.Add(activity);
                    pJS.Controls.Add(RenderObject(pRelations, activity, true, data, editMode));
                }
            }

            if (data.Links != null && data.Links.Count > 0)
            {
                pJS.Controls.Add(new LiteralControl(RenderLinks(shown, data.Links)));
            }
        }

        /// <summary>
        /// The links whose both ends are shown, as lines from the right edge of the source box to
        /// the left edge of the target box, with their colour, width and style.
        /// </summary>
        private static string RenderLinks(WorkflowSeqActivityList shown, WorkflowSeqActivityLinkList links)
        {
            int width = 0;
            int height = 0;
            for (int i = 0; i < shown.Count; i++)
            {
                WorkflowSeqActivity a = shown[i];
                width = Math.Max(width, a.PositionX + SizeOrDefault(a.PositionWidth, WorkflowSeqActivity.DefaultWidth));
                height = Math.Max(height, a.PositionY + SizeOrDefault(a.PositionHeight, WorkflowSeqActivity.DefaultHeight));
            }

            StringBuilder svg = new StringBuilder();
            svg.AppendFormat(CultureInfo.InvariantCulture,
                "<svg class=\"SDL\" width=\"{0}\" height=\"{1}\" style=\"position:absolute;left:0;top:0;pointer-events:none\">",
                width + 10, height + 10);
            svg.Append("<defs><marker id=\"wfArrow\" markerWidth=\"10\" markerHeight=\"8\" refX=\"9\" refY=\"4\" orient=\"auto\"><path d=\"M0,0 L10,4 L0,8 z\"/></marker></defs>");
            for (int i = 0; i < links.Count; i++)
            {
                WorkflowSeqActivityLink link = links[i];
                WorkflowSeqActivity from = shown.GetById(link.FromActivityId);
                WorkflowSeqActivity to = shown.GetById(link.ToActivityId);
                if (from == null || to == null)
                {
                    continue;
                }

                int x1 = Math.Max(0, from.PositionX) + SizeOrDefault(from.PositionWidth, WorkflowSeqActivity.DefaultWidth);
                int y1 = Math.Max(0, from.PositionY) + SizeOrDefault(from.PositionHeight, WorkflowSeqActivity.DefaultHeight) / 2;
                int x2 = Math.Max(0, to.PositionX);
                int y2 = Math.Max(0, to.PositionY) + SizeOrDefault(to.PositionHeight, WorkflowSeqActivity.DefaultHeight) / 2;
                string color = link.LineColor.HasValue ? ColorTranslator.ToHtml(Color.FromArgb(link.LineColor.Value)) : "#000";
                string dash = link.LineStyle == DataSchemeColumnLineStyle.Dotted ? " stroke-dasharray=\"1,3\""
                    : link.LineStyle == DataSchemeColumnLineStyle.Dash ? " stroke-dasharray=\"20,5\"" : string.Empty;
                svg.AppendFormat(CultureInfo.InvariantCulture,
                    "<line id=\"activity_link_{0}\" x1=\"{1}\" y1=\"{2}\" x2=\"{3}\" y2=\"{4}\" stroke=\"{5}\" stroke-width=\"{6}\"{7} marker-end=\"url(#wfArrow)\"/>",
                    link.Id, x1, y1, x2, y2, color, link.LineWidth ?? 1, dash);
            }
            svg.Append("</svg>");
            return svg.ToString();
        }

        private static int SizeOrDefault(int size, int defaultSize)
        {
            return size > 0 ? size : defaultSize;
        }
        #endregion
    }
}
