using System;
using System.Collections.Generic;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Rule
    /// </summary>
    [Serializable]
    public sealed class Rule : EntityBase, ICode
    {
        /// <summary>
        /// Created here so ErrorMessage and ErrorMessage_Ls never return from a null instance.
        /// </summary>
        private LocalizeString errorMessage_Loc = new LocalizeString();
        /// <summary>
        /// Code
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Validate row, process, jumps, validate field, calculate filed ...
        /// </summary>
        public RuleParentType ParentType { get; set; }
        /// <summary>
        /// ParentType = Q or D - ClassDefId, ParentType = P or C = ProcessDefID
        /// </summary>
        public int ParentId { get; set; }
        /// <summary>
        /// BeforeLoadRow, DuringLoadRow ...
        /// </summary>
        public RuleEventType EventType { get; set; }
        /// <summary>
        /// Script, isDataValid, isParentDataValid
        /// </summary>
        public RuleActionType ActionType { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Enabled
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// Exec order
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// Column
        /// </summary>
        public int? ColumnClassDefId { get; set; }
        /// <summary>
        /// Notification
        /// </summary>
        public int? NotificationId { get; set; }
        /// <summary>
        /// Distribution group
        /// </summary>
        public int? DistributionGroupId { get; set; }
        /// <summary>
        /// Workflow seq
        /// </summary>
        public int? WorkflowSeqId { get; set; }
        /// <summary>
        /// Condition
        /// </summary>
        public string Condition { get; set; }
        /// <summary>
        /// Script
        /// </summary>
        public string Script { get; set; }
        /// <summary>
        /// Error message
        /// </summary>
        public string ErrorMessage_Loc
        {
            get
            {
                return errorMessage_Loc.BuildLocalizedText();
            }
            set
            {
                // Parses the combined multi-language text; ErrorMessage_Loc returns it in the same
                // format.
                errorMessage_Loc.LoadLocalizedText(value);
            }
        }
        /// <summary>
        /// Error message
        /// </summary>
        public string ErrorMessage
        {
            get { return errorMessage_Loc.Text; }
        }
        /// <summary>
        /// Error message
        /// </summary>
        public LocalizeString ErrorMessage_Ls
        {
            get { return errorMessage_Loc; }
        }
        /// <summary>
        /// RuleFormat Id for ClassDefRowBackGroundColor
        /// </summary>
        public int? RowBackGroundColorRuleFormat { get; set; }
        /// <summary>
        /// List of rules
        /// </summary>
        public RuleFormatList RuleFormats { get; set; }
        /// <summary>
        /// List of calculated values
        /// </summary>
        public RuleCalculateValueList CalculateValues { get; set; }
        /// <summary>
        /// Notification distribution condition
        /// </summary>
        public string NotificationCondition { get; set; }
        /// <summary>
        /// Notification distribution code formula
        /// </summary>
        public string NotificationCodeFormula { get; set; }
        /// <summary>
        /// Column to send
        /// </summary>
        public int? SendColumnClassDefId { get; set; }
        /// <summary>
        /// Distribution filter
        /// TimeInterval not working for distributions.
        /// Replaced filtres: Now, NowParameter, TodayParameter, Yesterday, YesterdayParameter, Tomorrow, TomorrowParameter.
        /// </summary>
        public DataFilter Filter { get; set; }
        /// <summary>
        /// Process name
        /// </summary>
        public string GroupName { get; set; }
    }
}
