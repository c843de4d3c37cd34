/*
 * Kinds of object that own a localized text; some owners, such as control operations, have several
 * texts (name, tooltip, confirm message). Every member has an explicit number.
 */
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Helpers
{
    public enum ParentLocalizeType
    {
        Model = 1,

        ClassDef = 2,

        /// <summary>
        /// No member uses 3, so the numbers run 1, 2, then 4 to 23.
        /// </summary>
        ColumnClassDefName = 4,

        Export = 5,

        Import = 6,

        Menu = 7,

        ContentPage = 8,

        DataSource = 9,

        DataScheme = 10,

        ControlOperationName = 11,

        ControlOperationTooltip = 12,
        ControlOperationConfirmMessage = 13,
        ColumnClassDefDescription = 14,
        RuleErrorMessage = 15,
        ClassDefMDRelationGroupName = 16,
        ClassDefMDRelationTabName = 17,
        ClassDefMDRelationDescription = 18,
        ColumnClassDefHelpText = 19,
        RoleDescription = 20,
        ReportName = 21,
        ReportGroupName = 22,
        ReportDescription = 23,
    }

    #region Localize Helpers

    #endregion
}
