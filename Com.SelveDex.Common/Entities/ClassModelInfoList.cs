/*
 * Typed list of ClassModelInfo entries adding nothing to its base.
 */
namespace Com.SelveDex.Common.Entities
{
    public sealed class ClassModelInfoList : EntityListBase <ClassModelInfo>
    {
        public ClassModelInfoList ()
        {
        }
    }
}
