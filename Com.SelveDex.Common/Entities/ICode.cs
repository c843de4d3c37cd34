/*
 * Contract for any entity that carries a settable string code.
 */
namespace Com.SelveDex.Common.Entities
{
    public interface ICode
    {
        string Code { get; set; }
    }
}
