using System;
using Com.SelveDex.Common.Helpers;
using System.Data.SqlClient;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class DataSchemeRoleFilter : FilterBase
    {
        public DataSchemeRoleFilter() { }

        public Nullable<int> ModelId { get; set; }
        public Nullable<int> DataSchemeId { get; set; }
        public Nullable<int> RoleId { get; set; }
    }
}
