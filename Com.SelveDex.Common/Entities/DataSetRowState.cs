namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Row states as numbers, compared with EntityInfo.State (see DataRowState).
    /// </summary>
    public static class DataSetRowState
    {
        public const int Deleted = DataRowState.Deleted;
    }
}
