/*
 * Filter for archived rows made of a class definition id, which is zero until set, and an optional
 * operation that stays null unless a caller assigns one.
 */
using System;
using Com.SelveDex.Common.Helpers;
using System.Data.SqlClient;

namespace Com.SelveDex.Common.Entities
{
    public sealed class DataRowArchiveFilter : FilterBase
    {
        private int _ClassDefId;

        private Nullable<ClassDefRoleOperation> _Filter_AplyOrgStructureForOperation = null;


        public DataRowArchiveFilter() { }

        public int ClassDefId { get { return _ClassDefId; } set { _ClassDefId = value; } }
        public Nullable<ClassDefRoleOperation> Filter_AplyOrgStructureForOperation { get { return _Filter_AplyOrgStructureForOperation; } set { _Filter_AplyOrgStructureForOperation = value; } }
    }
}
