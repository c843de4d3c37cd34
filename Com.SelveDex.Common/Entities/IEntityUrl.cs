/*
 * Contract for entities that expose read-only list, detail and new-detail URLs.
 */
namespace Com.SelveDex.Common.Entities
{
    public interface IEntityUrl
    {
        string ListUrl { get; }
        string DetailUrl { get; }
        string NewDetailUrl { get; }
    }
}
