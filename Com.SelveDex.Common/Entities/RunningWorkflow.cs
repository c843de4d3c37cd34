using System;

using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Reprezentuje workflow.
    /// </summary>
    [Serializable]
	public class RunningWorkflow : EntityBase
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public RunningWorkflow()
        {

        }

        /// <summary>
        /// Vrac nebo nastav nzev modelu.
        /// </summary>
        public string ModelName { get; set; }
        /// <summary>
        /// Vrac nebo nastav nzev workflow.
        /// </summary>
        public string WorkflowName { get; set; }
        /// <summary>
        /// Vrac nebo nastav slo verze.
        /// </summary>
        public int VersionNumber { get; set; }
        /// <summary>
        /// Vrac nebo nastav nzev zakladatele workflow.
        /// </summary>
        public string StartPerson { get; set; }
        /// <summary>
        /// Vrac nebo nastav datum sputen workflow.
        /// </summary>
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Vrac nebo nastav hodnotu, kter udv stav workflow.
        /// </summary>
        public WorkflowSeqRunState State { get; set; }
	}
}
