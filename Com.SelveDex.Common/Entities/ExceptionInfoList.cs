using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of error mappings, checked in order.
    /// </summary>
    [Serializable]
    public sealed class ExceptionInfoList : EntityListBase<ExceptionInfo>
    {
        public ExceptionInfoList()
        {
        }
    }
}
