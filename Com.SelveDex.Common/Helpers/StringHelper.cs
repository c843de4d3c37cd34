using System;
using System.Text;

namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// Null-safe helpers for texts.
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// Trims white space from both ends; null stays null.
        /// </summary>
        public static string Trim(string text)
        {
            return text == null ? null : text.Trim();
        }

        /// <summary>
        /// The first of the texts that is neither null nor empty; null when all are.
        /// </summary>
        public static string IsNull(params string[] texts)
        {
            foreach (string text in texts)
            {
                if (!String.IsNullOrEmpty(text))
                {
                    return text;
                }
            }
            return null;
        }

        /// <summary>
        /// Appends separator and then value to a text that is not empty; a null or empty text is
        /// returned as it is, so a list built with it never starts with a separator.
        /// </summary>
        public static string Append(string text, string separator, string value)
        {
            if (String.IsNullOrEmpty(text))
            {
                return text;
            }
            return text + separator + value;
        }

        /// <summary>
        /// Reads a list written by StringItemList.ToString.
        /// </summary>
        public static StringItemList Parse(string value)
        {
            return StringItemList.Parse(value);
        }

        /// <summary>
        /// Puts start before and end after every occurrence of search in text; the occurrences
        /// keep their own case.
        /// </summary>
        public static string EnvelopeReplace(string text, string search, string start, string end, StringComparison comparison)
        {
            if (String.IsNullOrEmpty(text) || String.IsNullOrEmpty(search))
            {
                return text;
            }

            StringBuilder sb = new StringBuilder();
            int from = 0;
            int found;
            while ((found = text.IndexOf(search, from, comparison)) >= 0)
            {
                sb.Append(text, from, found - from);
                sb.Append(start).Append(text, found, search.Length).Append(end);
                from = found + search.Length;
            }
            TextAppender.AppendRemainder(sb, text, from);
            return sb.ToString();
        }
    }
}
