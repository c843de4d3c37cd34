using System;
using System.Collections.Specialized;
using System.Linq;

namespace Com.SelveDex.Common.Helpers
{
    public sealed partial class ParseText
    {
        #region Private members
        /// <summary>
        /// The parsing and the value conversions live in the bridge, which keeps a reference back
        /// to this instance.
        /// </summary>
        private ParseTextBridge bridge;

        private char keyValueSeparator;

        private String commentIdentificator;

        private String parseRowOnlyStartWith;

        private String dupliciteKey;

        private Boolean isDupliciteKey;

        private NameValueCollection keyValues;

        private String parseOnlyKeys;
        #endregion

        #region Public Constructors
        public ParseText()
        {
            bridge = new ParseTextBridge(this);
            // The default separator is '=', so a row such as "a=1" gives key "a" and value "1";
            // set another separator before calling Parse.
            KeyValueSeparator = '=';
            // Cleared here; only the bridge can set it, because the setter is private.
            IsDupliciteKey = false;
            // Starts empty, so every getter returns null or its default until Parse adds keys.
            KeyValues = new NameValueCollection();
        }
        #endregion

        #region Public Properties
        public Char KeyValueSeparator
        {
            get { return keyValueSeparator; }
            set { keyValueSeparator = value; }
        }

        /// <summary>
        /// Gets or sets a comment identificator.
        /// </summary>
        public String CommentIdentificator
        {
            get { return commentIdentificator; }
            set { commentIdentificator = value; }
        }

        public String ParseRowOnlyStartWith
        {
            get { return parseRowOnlyStartWith; }
            set { parseRowOnlyStartWith = value; }
        }

        public String DupliciteKey
        {
            get { return dupliciteKey; }
            private set { dupliciteKey = value; }
        }

        public Boolean IsDupliciteKey
        {
            get { return isDupliciteKey; }
            private set { isDupliciteKey = value; }
        }

        public NameValueCollection KeyValues
        {
            get { return keyValues; }
            private set { keyValues = value; }
        }

        /// <summary>
        /// Gets or sets the keys that are the only ones to be parsed.
        /// </summary>
        public String ParseOnlyKeys
        {
            get { return parseOnlyKeys; }
            set { parseOnlyKeys = value; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Fills KeyValues from the text; the separator, comment and filter settings must be set
        /// before this call.
        /// </summary>
        public void Parse(String text)
        {
            bridge.Parse(text);
        }

        public Boolean ExistKey(String key)
        {
            // The lookup uses AllKeys, so it follows the collection's key comparison, which
            // ignores case by default.
            return KeyValues.AllKeys.Contains(key);
        }

        /// <summary>
        /// Returns null for a missing key, the same as for a key stored with a null value.
        /// </summary>
        public String GetString(String key)
        {
            if (!KeyValues.AllKeys.Contains(key))
            {
                return null;
            }
            return KeyValues[key];
        }

        /// <summary>
        /// Gets value with the switch for the null value or no value in the source of data.
        /// </summary>
        /// <param name="key">Key of the Key-Value pair.</param>
        /// <param name="defaultValue">The default value for the switch.</param>
        /// <returns>If there is a value, that is returned, otherwise it returns the default value.</returns>
        public String GetString(String key, String defaultValue)
        {
            if (!KeyValues.AllKeys.Contains(key))
            {
                return defaultValue;
            }

            return KeyValues[key];
        }

        /// <summary>
        /// Returns null when the key is missing; otherwise the result is whatever the bridge's
        /// ToInteger gives for the stored text.
        /// </summary>
        public Int32? GetInteger(String key)
        {
            if (!KeyValues.AllKeys.Contains(key))
            {
                return null;
            }

            return bridge.ToInteger(KeyValues[key]);
        }

        /// <summary>
        /// Gets value with the switch for the null value or no value in the source of data.
        /// </summary>
        /// <param name="key">Key of the Key-Value pair.</param>
        /// <param name="defaultValue">The default value for the switch.</param>
        /// <returns>If there is a value, that is returned, otherwise it returns the default value.</returns>
        public Int32? GetInteger(String key, Int32 defaultValue)
        {
            // The default is used only when the key is missing; a key that is present but has no
            // convertible value goes to the bridge.
            if (!KeyValues.AllKeys.Contains(key))
            {
                return defaultValue;
            }

            return bridge.ToInteger(KeyValues[key]);
        }

        public Boolean? GetBoolean(String key)
        {
            if (!KeyValues.AllKeys.Contains(key))
            {
                return null;
            }

            return bridge.ToBoolean(KeyValues[key]);
        }

        /// <summary>
        /// Gets value with the switch for the null value or no value in the source of data.
        /// </summary>
        /// <param name="key">Key of the Key-Value pair.</param>
        /// <param name="defaultValue">The default value for the switch.</param>
        /// <returns>If there is a value, that is returned, otherwise it returns the default value.</returns>
        public Boolean? GetBoolean(String key, Boolean defaultValue)
        {
            // As with the other overloads, the default covers only a missing key and never
            // replaces a failed conversion.
            if (!KeyValues.AllKeys.Contains(key))
            {
                return defaultValue;
            }

            return bridge.ToBoolean(KeyValues[key]);
        }

        public Double? GetDouble(String key)
        {
            if (!KeyValues.AllKeys.Contains(key))
            {
                return null;
            }
            return bridge.ToDouble(KeyValues[key]);
        }
        
        public Double? GetDouble(String key, Double defaultValue)
        {
            if (!KeyValues.AllKeys.Contains(key))
            {
                return defaultValue;
            }

            return bridge.ToDouble(KeyValues[key]);
        }

        /// <summary>
        /// The format is passed to the bridge unchanged; a missing key gives null.
        /// </summary>
        public DateTime? GetDateTime(String key, String format)
        {
            if (!KeyValues.AllKeys.Contains(key))
            {
                return null;
            }

            return bridge.ToDateTime(KeyValues[key], format);
        }

        /// <summary>
        /// Converts value with the switch for the null value or no value in the source of data.
        /// </summary>
        /// <param name="key">Key of the Key-Value pair.</param>
        /// <param name="format">Format of date-time data. For example "yyyy-mm-ddThh:mi:ss".</param>
        /// <param name="defaultValue">The default value for the switch.</param>
        /// <returns>If there is a value, that is returned, otherwise it returns the default value.</returns>
        public DateTime? GetDateTime(String key, String format, DateTime defaultValue)
        {
            if (!KeyValues.AllKeys.Contains(key))
            {
                return defaultValue;
            }

            return bridge.ToDateTime(KeyValues[key], format);
        }
        #endregion

        #region private members
        internal sealed partial class ParseTextBridge
        {
            private ParseText owner;

            internal ParseTextBridge(ParseText owner)
            {
                this.owner = owner;
            }
        }
        #endregion
    }
}
