using System.ComponentModel;

namespace Com.SelveDex.Common.Scripts
{
    /// <summary>
    /// Asks the handlers of a detail form whether an operation (save, delete) may run; a handler
    /// sets Cancel to refuse it.
    /// </summary>
    public class CheckOperationEventArgs : CancelEventArgs
    {
    }
}
