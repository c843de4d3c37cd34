namespace Com.SelveDex
{
    /// <summary>
    /// Conversions of the texts the pages read back from their hidden fields.
    /// </summary>
    internal static class StringExtensions
    {
        /// <summary>
        /// The whole number the text starts with (an optional sign and digits, after leading
        /// white space), e.g. "215;" gives 215; null when the text does not start with one.
        /// </summary>
        public static int? GetNullInt(this string value)
        {
            if (value == null)
            {
                return null;
            }

            string text = value.TrimStart();
            int end = 0;
            if (end < text.Length && (text[end] == '-' || text[end] == '+'))
            {
                end++;
            }
            int digitsStart = end;
            while (end < text.Length && char.IsDigit(text[end]))
            {
                end++;
            }
            if (end == digitsStart)
            {
                return null;
            }

            int result;
            return int.TryParse(text.Substring(0, end), out result) ? result : (int?)null;
        }
    }
}
