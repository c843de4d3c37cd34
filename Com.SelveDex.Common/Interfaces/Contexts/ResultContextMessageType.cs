/*
 * Kinds of result message: info, error or success.
 */
namespace Com.SelveDex.Common.Interfaces.Contexts
{
    public enum ResultContextMessageType
    {
        Info,
        Error,
        Success
    }
}
