/*
 * Base contract for extensions, which expose a read-only name.
 */
namespace Com.SelveDex.Common.Extensions
{
    public interface IExtension
    {
        string Name { get; }
    }
}
