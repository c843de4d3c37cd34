using System;

using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Structure that helding a list of RunningWorkflow.
    /// </summary>
    [Serializable]
	public class RunningWorkflowList : EntityListBase<RunningWorkflow>
    {
        /// <summary>
        /// Creates new instance
        /// </summary>
		public RunningWorkflowList()
        {

        }
	}
}
