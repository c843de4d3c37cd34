namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// States of a linked row as kept in EntityInfo.State and the class-link states of a data row
    /// (plain int values). A deleted row has state 2 (see PersonInfo.Create); the number also
    /// names its css class.
    /// </summary>
    public static class DataRowState
    {
        public const int Deleted = 2;
    }
}
