namespace Com.SelveDex.Common.Scripts
{
    /// <summary>
    /// Handed to a rule script as "ActualErrorMessage": the script sets ErrorMessage and returns
    /// true to stop the save with that message.
    /// </summary>
    public sealed class JSActualMessage
    {
        public JSActualMessage()
        {
        }

        public string ErrorMessage { get; set; }
    }
}
