using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Scripts
{
    /// <summary>
    /// The running workflow as a workflow script sees it: the run, its current step and the task
    /// being created or saved. A task script sets the task's completion (0-100), its person group
    /// and the persons it is assigned to; the workflow reads them back after the script.
    /// </summary>
    public sealed class JSActualWorkflowRun
    {
        #region Private members
        private readonly WorkflowSeqRun actualRun;
        private readonly WorkflowSeqRunDo actualRunDo;
        private readonly PersonList actualTaskAssignTo = new PersonList();
        private JSWorkflowSeqProperty properties;
        #endregion

        #region Public Constructors
        public JSActualWorkflowRun(WorkflowSeqRun actualRun, WorkflowSeqRunDo actualRunDo)
        {
            this.actualRun = actualRun;
            this.actualRunDo = actualRunDo;
        }
        #endregion

        #region Public Properties
        public WorkflowSeqRun ActualRun
        {
            get { return actualRun; }
        }

        public WorkflowSeqRunDo ActualRunDo
        {
            get { return actualRunDo; }
        }

        /// <summary>
        /// Properties of the run, read and written by code.
        /// </summary>
        public JSWorkflowSeqProperty Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = new JSWorkflowSeqProperty(actualRun);
                }
                return properties;
            }
        }

        /// <summary>
        /// The task row of the current step.
        /// </summary>
        public DataRow ActualTask { get; set; }

        /// <summary>
        /// Completion of the task in percent; the workflow keeps it within 0-100.
        /// </summary>
        public int ActualTaskDone { get; set; }

        /// <summary>
        /// Id of the person group the task is assigned to; 0 for none.
        /// </summary>
        public int ActualTaskAssignGroupTo { get; set; }

        /// <summary>
        /// Persons the task is assigned to; a script adds them by id (Add(personId)).
        /// </summary>
        public PersonList ActualTaskAssignTo
        {
            get { return actualTaskAssignTo; }
        }
        #endregion
    }
}
