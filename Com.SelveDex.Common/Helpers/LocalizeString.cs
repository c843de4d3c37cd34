/*
 * Holds one text in several locales and converts it to and from a single string of the form
 * code::text~code::text, where a piece without :: is the default text. The default text is kept
 * apart from the per-code table. The static DefautlLoc, shared by all instances, decides which
 * code maps to the default, so it must be set before loading or building. Text picks the entry for
 * AppObject's current locale and falls back to the default.
 */
using System;
using System.Collections;
using System.Text;

namespace Com.SelveDex.Common.Helpers
{
    [Serializable]
    public sealed class LocalizeString
    {
        private string defautlText;
        private Hashtable ht = new Hashtable();
        private const char separatorItems = '~';
        private const string separatorLoc = "::";
        private const int separatorLocLength = 2;
        public static string DefautlLoc;


        public LocalizeString()
        {
        }

        /// <summary>
        /// Pieces with empty values are left out, and the default goes first, prefixed with
        /// DefautlLoc, or bare when it is the only piece. With DefautlLoc "en", default "Hello" and
        /// a "de" entry "Hallo" the result is en::Hello~de::Hallo, which LoadLocalizedText reads
        /// back into the same state. The other entries follow the table's enumeration order, which
        /// is unsorted.
        /// </summary>
        internal string BuildLocalizedText()
        {
            StringBuilder sb = new StringBuilder(100);
            foreach (string cult in ht.Keys)
            {
                string value = (string)ht[cult];
                if (!string.IsNullOrEmpty(value))
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(separatorItems);
                    }
                    sb.Append(cult).Append(separatorLoc).Append(value);
                }
            }
            if (!string.IsNullOrEmpty(defautlText))
            {
                if (sb.Length == 0)
                {
                    sb.Append(defautlText);
                }
                else
                {
                    sb.Insert(0, DefautlLoc + separatorLoc + defautlText + separatorItems);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Splitting on '~' cuts any text that itself contains that character. Only the first ::
        /// separates code from text, so a text may contain :: further on, and a later bare piece
        /// replaces an earlier default.
        /// </summary>
        internal void LoadLocalizedText(string text)
        {
            defautlText = null;
            ht.Clear();

            if (!string.IsNullOrEmpty(text))
            {
                foreach (string t in text.Split(separatorItems))
                {
                    int pos = t.IndexOf(separatorLoc);
                    if (pos == -1)
                    {
                        defautlText = t;
                    }
                    else
                    {
                        string cult = t.Substring(0, pos);
                        string textValue = t.Substring(pos + separatorLocLength);
                        SetLocalizedEntry(cult, textValue);
                    }
                }
            }
        }

        /// <summary>
        /// An entry for DefautlLoc sets the default text instead of going into the table.
        /// </summary>
        internal void SetLocalizedEntry(string localizeCode, string text)
        {
            if (localizeCode == DefautlLoc)
            {
                defautlText = text;
            }
            else
            {
                if (ht.ContainsKey(localizeCode))
                {
                    ht[localizeCode] = text;
                }
                else
                {
                    ht.Add(localizeCode, text);
                }
            }
        }

        // taha actualni text lokalize formatovany
        public string Text
        {
            get
            {
                string cult = AppObject.ActualLocalize;
                if (ht.ContainsKey(cult))
                {
                    return (string)ht[cult];
                }
                else
                {
                    return defautlText;
                }
            }
        }

        public string GetTextInDefaultLocalize()
        {
            return defautlText;
        }

        /// <summary>
        /// Returns the live table, so changes the caller makes alter this instance.
        /// </summary>
        public Hashtable GetLocalizeTable()
        {
            return ht;
        }

        public bool IsEmpty
        {
            get
            {
                if (!string.IsNullOrEmpty(defautlText))
                {
                    return false;
                }
                foreach (string cult in ht.Keys)
                {
                    if (!string.IsNullOrEmpty((string)ht[cult]))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Unlike Text, a code with no entry returns null, not the default.
        /// </summary>
        internal string GetLocalizedText(string cult)
        {
            if (string.IsNullOrEmpty(cult) || cult == DefautlLoc)
            {
                return defautlText;
            }
            if (ht.ContainsKey(cult))
            {
                return (string)ht[cult];
            }
            else
            {
                return null;
            }
        }

        public static string GetActualLocalize(string allLocalizeText)
        {
            if (string.IsNullOrEmpty(allLocalizeText))
            {
                return string.Empty;
            }
            LocalizeString ls = new LocalizeString();
            ls.LoadLocalizedText(allLocalizeText);
            return ls.Text;
        }


    }
}
