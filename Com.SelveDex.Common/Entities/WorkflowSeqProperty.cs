/*
 * Describes a typed workflow property and its default value. Integer, boolean and text defaults
 * share the DefaultValue string, which is read and written through DefaultValueInteger and
 * DefaultValueBool, while dates are kept in DefaultValueDate. ValueAsString picks the matching
 * field by Type and formats it for display. TypeAsDisplayName looks up a localized label for the
 * type number.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class WorkflowSeqProperty : EntityBase, ICode
    {
        public WorkflowSeqProperty()
        {
        }

        /// <summary>
        /// Fk for WorkflowSeqVersion - assigment used only for Active WorkflowSeq version.
        /// </summary>
        public int WorkflowSeqVersionId { get; set; }

        /// <summary>
        /// When WorkflowSeqProperty refer to WorkflowSeqRun then set to. Else set to null;
        /// </summary>
        public int? WorkflowSeqRunId { get; set; }

        /// <summary>
        /// Code.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Type (WorkflowSeqPropertyType.XXX).
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Default value.
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// Default value.
        /// </summary>
        public DateTime? DefaultValueDate { get; set; }

        /// <summary>
        /// Default value.
        /// </summary>
        public int? DefaultValueInteger
        {
            get
            {
                // Empty or null text means no default, while non-numeric text makes int.Parse
                // throw FormatException.
                if (!string.IsNullOrEmpty(DefaultValue))
                {
                    return int.Parse(DefaultValue);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Null is stored as empty text, which the getter turns back into null; 42 is
                // stored as "42" and read back as 42.
                DefaultValue = (value != null) ? value.Value.ToString() : string.Empty;
            }
        }

        /// <summary>
        /// Default value.
        /// </summary>
        public bool? DefaultValueBool
        {
            get
            {
                if (!string.IsNullOrEmpty(DefaultValue))
                {
                    // bool.Parse accepts "True" or "False" in any letter case and throws on other
                    // text, including a stored integer such as "42".
                    return bool.Parse(DefaultValue);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // bool.ToString writes "True" or "False", which the getter parses back.
                DefaultValue = (value != null) ? value.Value.ToString() : string.Empty;
            }
        }

        /// <summary>
        /// Default value as bool.
        /// </summary>
        /// <param name="defaultValue">Value returned when no default value is set</param>
        public bool GetDefaultValueBool(bool defaultValue)
        {
            // Falls back to the given value only when DefaultValue is empty; unparseable text
            // still throws from DefaultValueBool.
            bool? result = DefaultValueBool;
            if (result == null)
                return defaultValue;

            return result.Value;
        }

        /// <summary>
        /// WorkValue as string.
        /// </summary>
        public string ValueAsString
        {
            get
            {
                // Type is cast to WorkflowSeqPropertyType, so any number without a case reaches
                // the default branch and throws.
                switch ((WorkflowSeqPropertyType)Type)
                {
                    case WorkflowSeqPropertyType.Boolean:
                        {
                            bool? val = DefaultValueBool;
                            if (val == null)
                                return string.Empty;

                            // Uses the same resource texts as the two exits of a Condition
                            // activity.
                            return (val.Value) ? LocalizedResources.LocalizedText803() : LocalizedResources.LocalizedText791();
                        }
                    case WorkflowSeqPropertyType.DateTime:
                        {
                            if (DefaultValueDate == null)
                                return string.Empty;

                            // Two-digit day, month and year separated by literal dots.
                            return DefaultValueDate.Value.ToString("dd.MM.yy");
                        }
                    case WorkflowSeqPropertyType.Integer:
                        {
                            // Integer and text defaults are returned as stored, without parsing.
                            return DefaultValue;
                        }
                    case WorkflowSeqPropertyType.Text:
                        {
                            return DefaultValue;
                        }
                    default:
                        throw new ApplicationException(string.Format(LocalizedResources.LocalizedText721(), Type.ToString()));
                }
            }
        }

        /// <summary>
        /// Localized display name of the type.
        /// </summary>
        public string TypeAsDisplayName
        {
            get
            {
                // The key is built from the type number; for example, Type 3 looks up
                // "WorkflowSeqPropertyType_3". ResourceManager.GetString returns null when no such
                // key exists.
                return LocalizedResources.GetResourceManager().GetString("WorkflowSeqPropertyType_" + Type.ToString());
            }
        }

        public WorkflowSeqProperty Clone()
        {
            // Copies the version id, code, type and both default fields, while WorkflowSeqRunId
            // stays null on the copy.
            WorkflowSeqProperty clone = new WorkflowSeqProperty();
            clone.WorkflowSeqVersionId = this.WorkflowSeqVersionId;
            clone.Code = this.Code;
            clone.Type = this.Type;
            clone.DefaultValue = this.DefaultValue;
            clone.DefaultValueDate = this.DefaultValueDate;

            return clone;
        }
    }
}
