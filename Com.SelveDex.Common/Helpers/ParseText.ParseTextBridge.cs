using System;
using System.Globalization;

namespace Com.SelveDex.Common.Helpers
{
    public sealed partial class ParseText
    {
        internal sealed partial class ParseTextBridge
        {
            /// <summary>
            /// Reads the text row by row into the owner's KeyValues: empty rows and rows starting
            /// with the comment identificator are skipped; when ParseRowOnlyStartWith is set, only
            /// rows starting with it are read, without it. A row is split at its first key-value
            /// separator (a row without one is skipped), and key and value are trimmed. When
            /// ParseOnlyKeys is set (keys separated by commas or semicolons), other keys are
            /// skipped. A key found again keeps its first value and is reported in DupliciteKey.
            /// </summary>
            internal void Parse(String text)
            {
                owner.KeyValues.Clear();
                owner.IsDupliciteKey = false;
                owner.DupliciteKey = null;
                if (String.IsNullOrEmpty(text))
                {
                    return;
                }

                string[] onlyKeys = String.IsNullOrEmpty(owner.ParseOnlyKeys)
                    ? null
                    : owner.ParseOnlyKeys.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string line in text.Split(new string[] { "\r\n", "\n", "\r" }, StringSplitOptions.None))
                {
                    string row = line.Trim();
                    if (row.Length == 0)
                    {
                        continue;
                    }
                    if (!String.IsNullOrEmpty(owner.CommentIdentificator) && row.StartsWith(owner.CommentIdentificator, StringComparison.Ordinal))
                    {
                        continue;
                    }
                    if (!String.IsNullOrEmpty(owner.ParseRowOnlyStartWith))
                    {
                        if (!row.StartsWith(owner.ParseRowOnlyStartWith, StringComparison.Ordinal))
                        {
                            continue;
                        }
                        row = row.Substring(owner.ParseRowOnlyStartWith.Length);
                    }

                    int separator = row.IndexOf(owner.KeyValueSeparator);
                    if (separator < 0)
                    {
                        continue;
                    }
                    string key = row.Substring(0, separator).Trim();
                    string value = row.Substring(separator + 1).Trim();
                    if (key.Length == 0 || (onlyKeys != null && !IsOneOf(key, onlyKeys)))
                    {
                        continue;
                    }

                    if (owner.ExistKey(key))
                    {
                        if (!owner.IsDupliciteKey)
                        {
                            owner.IsDupliciteKey = true;
                            owner.DupliciteKey = key;
                        }
                        continue;
                    }
                    owner.KeyValues.Add(key, value);
                }
            }

            /// <summary>
            /// Null for an empty or non-numeric text.
            /// </summary>
            internal Int32? ToInteger(String value)
            {
                int result;
                if (Int32.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                {
                    return result;
                }
                return null;
            }

            /// <summary>
            /// true/false (any case) or 1/0; null for anything else.
            /// </summary>
            internal Boolean? ToBoolean(String value)
            {
                if (value == null)
                {
                    return null;
                }
                bool result;
                if (Boolean.TryParse(value.Trim(), out result))
                {
                    return result;
                }
                if (value.Trim() == "1")
                {
                    return true;
                }
                if (value.Trim() == "0")
                {
                    return false;
                }
                return null;
            }

            /// <summary>
            /// Reads the number with a decimal point, or else in the current culture; null when
            /// neither works.
            /// </summary>
            internal Double? ToDouble(String value)
            {
                double result;
                if (Double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result) ||
                    Double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out result))
                {
                    return result;
                }
                return null;
            }

            /// <summary>
            /// Reads the date in the given format (any format when none is given); null when it
            /// doesn't match.
            /// </summary>
            internal DateTime? ToDateTime(String value, String format)
            {
                DateTime result;
                bool ok = String.IsNullOrEmpty(format)
                    ? DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out result)
                    : DateTime.TryParseExact(value, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
                if (ok)
                {
                    return result;
                }
                return null;
            }

            private static bool IsOneOf(string key, string[] keys)
            {
                foreach (string k in keys)
                {
                    if (String.Equals(k.Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
