namespace Com.SelveDex.Common.Entities
{
    public sealed partial class ColumnClassDef
    {
        /// <summary>
        /// Database names of the two system columns that mark a row as deleted: the delete stamp
        /// and the lock put on a deleted row (see DeleteSystemColumns).
        /// </summary>
        public const string FIELD_DELETED = "Deleted";
        public const string FIELD_REMARKED = "LockedDeleted";
    }
}
