namespace Com.SelveDex.Common.ColumnWorkers
{
    /// <summary>
    /// Base class of the column workers.
    /// </summary>
    public abstract class ColumnWorkerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnWorkerBase"/> class.
        /// </summary>
        protected ColumnWorkerBase ()
        {
        }
    }
}
