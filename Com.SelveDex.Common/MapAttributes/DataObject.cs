/*
 * Kinds of data object; None is the first member, zero, so it is the default value.
 */
namespace Com.SelveDex.Common.MapAttributes
{
    public enum DataObject
    {
        None,
        Model,
        ClassDef,
        Query,
        ColumnClassDef,
        Role,
        Job,
        ClassDefMDRelation,
        ClassDefRole,
        ContentPage,
        Person,
        DataRow,
        Mailbox,
        JobStep,
    }
}
