/*
 * Holds ColumnResize entries as a typed EntityListBase list, adding only a parameterless
 * constructor.
 */
namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// <inheritdoc />
    /// </summary>
    public sealed class ColumnResizeList : EntityListBase<ColumnResize>
    {
        public ColumnResizeList()
        {
        }        
    }
}
