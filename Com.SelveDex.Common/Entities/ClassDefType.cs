namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Kinds of a class definition offered for a menu entry: a class of rows, or a data table.
    /// </summary>
    public enum ClassDefType
    {
        Class = 0,
        DT = 1
    }
}
