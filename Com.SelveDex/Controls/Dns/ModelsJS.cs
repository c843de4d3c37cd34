namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Type names and versions of the navigation nodes that the navigation controls write as
    /// JSON objects for the client script.
    /// </summary>
    internal static class ModelsJS
    {
        /// <summary>
        /// Type name of each node kind.
        /// </summary>
        internal static class TypeId
        {
            internal const string ApplicationInfo = "ApplicationInfo";
            internal const string AutomaticTimeOperation = "AutomaticTimeOperation";
            internal const string AutomaticTimeOperationList = "AutomaticTimeOperationList";
            internal const string AutomaticTimeOperationType = "AutomaticTimeOperationType";
            internal const string ClassDef = "ClassDef";
            internal const string ClassDefList = "ClassDefList";
            internal const string ClassDefType = "ClassDefType";
        }

        /// <summary>
        /// Version of each node kind's format.
        /// </summary>
        internal static class Version
        {
            internal const string ApplicationInfo = "1";
            internal const string AutomaticTimeOperation = "1";
            internal const string AutomaticTimeOperationList = "1";
            internal const string AutomaticTimeOperationType = "1";
            internal const string ClassDef = "1";
            internal const string ClassDefList = "1";
            internal const string ClassDefType = "1";
        }
    }
}
