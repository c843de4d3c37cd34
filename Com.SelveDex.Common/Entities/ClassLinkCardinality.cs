namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Values of ColumnClassDef.ClassLinkType: a link to one row or to many rows.
    /// </summary>
    public enum ClassLinkCardinality
    {
        ManyToOne = 1,
        ManyToMany = 2
    }
}
