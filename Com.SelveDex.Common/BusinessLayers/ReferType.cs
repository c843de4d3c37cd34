namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Direction of a class link as the report SQL reads it (values of ColumnClassDef.ClassLinkType):
    /// a link to one row is read left to right as a column of the row; a link to many rows is read
    /// from the link table (right to left) by its own template.
    /// </summary>
    internal enum ReferType
    {
        Left2Right = 1,
        Right2Left = 2
    }
}
