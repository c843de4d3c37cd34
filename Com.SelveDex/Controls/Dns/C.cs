namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Path parts of the designer navigation tokens that the navigation controls write: the
    /// action (detail, new), the prefix of the record id and of the parent's id, and the
    /// always-design switch of a list.
    /// </summary>
    internal static class C
    {
        /// <summary>Action part that opens an existing record.</summary>
        internal const string P_Detail = "Detail";
        /// <summary>Action part that opens a new record.</summary>
        internal const string P_New = "New";
        /// <summary>Prefix of the record id (followed by a dash and the value).</summary>
        internal const string P_Id = "Id";
        /// <summary>Prefix of the parent class definition id.</summary>
        internal const string P_PCdId = "PCdId";
        /// <summary>Prefix of the owner id of a control operation (class definition, query or content page).</summary>
        internal const string P_PCoId = "PCoId";
        /// <summary>Prefix of the parent model id.</summary>
        internal const string P_PMoId = "PMoId";
        /// <summary>Prefix of the parent query id.</summary>
        internal const string P_PQeId = "PQeId";
        /// <summary>Last part of a list token: the list always opens in design mode.</summary>
        internal const string SysW_AlwaysDesign = "AlwaysDesign";
    }
}
