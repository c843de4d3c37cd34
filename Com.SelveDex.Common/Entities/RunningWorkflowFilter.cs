using System;

using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Data pro filtrovn nad workflow.
    /// </summary>
    [Serializable]
    public class RunningWorkflowFilter : FilterBase
    {
        /// <summary>
        /// Creates new instance
        /// </summary>
        public RunningWorkflowFilter() { }

        /// <summary>
        /// Vrac nebo nastav, podle kterho modelu se m filtrovat.
        /// </summary>
        [GridableExcludeAttribute()]
        public int? ModelId { get; set; }

        /// <summary>
        /// Vrac nebo nastav, podle nzvu workflow se m filtrovat.
        /// </summary>
        [GridableExcludeAttribute()]
        public string WorkflowName { get; set; }
    }
}
