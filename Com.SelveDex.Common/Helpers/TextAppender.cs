using System.Text;

namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// Copies the rest of a text, from a position to its end, into a builder; used by the scanners
    /// that replace placeholders in a text once no further placeholder is found.
    /// </summary>
    public static class TextAppender
    {
        /// <summary>
        /// Appends text from index to the end. An index at or past the end appends nothing.
        /// </summary>
        public static void AppendRemainder(StringBuilder sb, string text, int index)
        {
            if (text != null && index < text.Length)
            {
                sb.Append(text, index, text.Length - index);
            }
        }

        /// <summary>
        /// Same as AppendRemainder.
        /// </summary>
        public static void AppendString(StringBuilder sb, string text, int index)
        {
            AppendRemainder(sb, text, index);
        }

        /// <summary>
        /// Same as AppendRemainder.
        /// </summary>
        public static void AddRest(StringBuilder sb, string text, int index)
        {
            AppendRemainder(sb, text, index);
        }
    }
}
