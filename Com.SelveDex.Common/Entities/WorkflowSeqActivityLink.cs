/*
 * Connects out point FromPointIndex of activity FromActivityId to activity ToActivityId, with
 * optional line color and width and a line style and type for drawing.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class WorkflowSeqActivityLink : EntityBase
    {
        public WorkflowSeqActivityLink()
        {
        }

        public int FromActivityId { get; set; }
        public int ToActivityId { get; set; }
        public int FromPointIndex { get; set; }
        public int? LineColor { get; set; }
        public int? LineWidth { get; set; }
        public DataSchemeColumnLineStyle LineStyle { get; set; }
        public DataSchemeColumnLineType LineType { get; set; }

        /// <summary>
        /// from-to-index.
        /// </summary>
        public string FullId
        {
            // Composite key; for example, a link from 3 to 7 through point 2 gives "3-7-2".
            get { return string.Format("{0}-{1}-{2}", FromActivityId, ToActivityId, FromPointIndex); }
        }
    }
}
