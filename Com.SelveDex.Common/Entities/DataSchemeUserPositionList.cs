/*
 * Typed list of user positions for scheme objects, with no added behaviour.
 */
namespace Com.SelveDex.Common.Entities
{
    public sealed class DataSchemeUserPositionList : EntityListBase<DataSchemeUserPosition>
    {
        public DataSchemeUserPositionList() { }
    }
}
