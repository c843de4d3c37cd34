/*
 * Stores one named parameter whose value is kept as text and read back according to its Type.
 * ValueInteger and ValueBool convert between that text and typed values, with empty text meaning
 * null, while ValueDateTime is held in its own field apart from Value. ValueAsString and GetValue
 * pick the view that matches Type. The code names declared at the top identify parameters that
 * callers look up by Code, for example through DataParameterList.GetByCode.
 */
using System;
using Com.SelveDex.Common.Constants;
using Com.SelveDex.Common.Helpers;
using System.Runtime.Serialization;

namespace Com.SelveDex.Common.Entities
{
    public sealed class DataParameter : EntityBase, ICode
    {
        /// <summary>
        /// Some names are static fields and others are const. Const values are copied into calling
        /// assemblies at build time, while static fields are read at run time.
        /// </summary>
        public static string ShowPersonProperties = "ShowPersonProperties";
        public static string EditPersonProperties = "EditPersonProperties";
        public const string AppUseDefaultMenu = "AppUseDefaultMenu";
        public const string PersonClassDefId = "PersonClassDefId";
        public const string PersonColumnClassDefId = "PersonColumnClassDefId";
        public const string PersonPhoneColumnClassDefId = "PersonPhoneColumnClassDefId";
        public static string EnableIntegration = "EnableIntegration";
        public const string ApplicationDefaultPageId = "ApplicationDefaultPageId";
        public static string EnableLoginOnlyAdmin = "EnableLoginOnlyAdmin";
        public static string EnableLoginForUsers = "EnableLoginForUsers";
        public const string ApplicationEventStart = "ApplicationEventStart";
        public const string ApplicationEventUserLogin = "ApplicationEventUserLogin";
        public const string AppInfoMessage = "AppInfoMessage";
        public const string AppInfoFrom = "AppInfoFrom";
        public const string AppInfoTo = "AppInfoTo";

        public DataParameter() 
        { 
        }
        
        string code;
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        
        string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        string value;
        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }


        DateTime? valueDateTime;
        public DateTime? ValueDateTime
        {
            get { return valueDateTime; }
            set { valueDateTime = value; }
        }

        public int? ValueInteger
        {
            get
            {
                // Null or empty text gives null. Any other text must parse as an Int32, so "42"
                // gives 42 and "abc" throws FormatException.
                if (!String.IsNullOrEmpty(this.Value))
                {
                    return Int32.Parse(this.Value);
                }
                return null;
            }
            set
            {
                // Null is stored as an empty string so that the getter reads it back as null, and
                // 42 is stored as "42".
                this.Value = value != null ? value.Value.ToString() : String.Empty;
            }
        }

        public bool? ValueBool
        {
            get
            {
                // Boolean.Parse accepts True or False in any case, with surrounding white space
                // allowed; any other text throws FormatException.
                if (!String.IsNullOrEmpty(this.Value))
                {
                    return Boolean.Parse(this.Value);
                }
                return null;
            }
            set
            {
                // bool.ToString writes "True" or "False", which the getter parses back.
                this.Value = value != null ? value.Value.ToString() : String.Empty;
            }
        }

        public bool GetValueBool(bool defaultValue)
        {
            // Falls back to defaultValue only for null or empty text; invalid text still throws
            // from ValueBool.
            bool? val = this.ValueBool;
            if (val == null)
            {
                return defaultValue;
            }
            return val.Value;
        }

        public string ValueAsString
        {
            get
            {
                // Boolean shows one of two localized texts, DateTime uses
                // ConstResources.DateTimeFormat, and Integer and Text return the raw text. An
                // empty value gives an empty string for Boolean and DateTime, and System or any
                // other type throws ApplicationException.
                switch (Type)
                {
                    case DataParameterType.Boolean:
                        {
                            bool? p = ValueBool;
                            if (p == null)
                            {
                                return String.Empty;
                            }
                            return p.Value ? LocalizedResources.LocalizedText803() : LocalizedResources.LocalizedText791();
                        }
                    case DataParameterType.DateTime:
                        {
                            DateTime? p = ValueDateTime;
                            if (p == null)
                            {
                                return String.Empty;
                            }
                            return this.ValueDateTime.Value.ToString(ConstResources.DateTimeFormat);
                        }
                    case DataParameterType.Integer: { return this.Value; }
                    case DataParameterType.Text: { return this.Value; }
                    default: { throw new ApplicationException(String.Format(LocalizedResources.LocalizedText693(), this.Type.ToString())); }
                }
            }
        }


        int? modelId;
        public int? ModelId
        {
            get { return this.modelId; }
            set { this.modelId = value; }
        }

        DataParameterType type;
        public DataParameterType Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        public string TypeAsDisplayName
        {
            get 
            { 
                // Builds a resource key from the enum name, so Type Integer looks up
                // "DataParameterType_Integer". ResourceManager.GetString returns null when no such
                // key exists.
                return LocalizedResources.GetResourceManager().GetString("DataParameterType_" + this.Type.ToString()); 
            }
        }

        public object GetValue()
        {
            // Returns the typed value boxed as object, or null when it is empty. A System
            // parameter or an unknown type throws ApplicationException, and Integer or Boolean
            // text that fails to parse throws from its property.
            switch (this.Type)
            {
                case DataParameterType.System: { throw new ApplicationException("DataParameter type system"); }
                case DataParameterType.Text: { return this.Value; }
                case DataParameterType.Integer: { return this.ValueInteger; }
                // The DateTime value comes from ValueDateTime alone, not from the text in Value.
                case DataParameterType.DateTime: { return this.ValueDateTime; }
                case DataParameterType.Boolean: { return this.ValueBool; }
                default: { throw new ApplicationException("Unknown DataParameter type"); }
            }
        }
    }
}
