/*
 * Kinds of column condition comparison, each value a distinct power of two with a bit of its own.
 */
namespace Com.SelveDex.Common.Entities.Conditions
{
    public enum ConditionColumnType
    { 
       Eq=1,
       Gt=2,
       Ge=4,
       Lt=8,
       Le=16,
       IsNull=32,
       IsNotNull=64
    }
}
