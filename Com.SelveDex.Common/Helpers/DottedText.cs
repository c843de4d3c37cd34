/*
 * Parses text of separator-divided numbers into one integer by treating each part as a digit in
 * base 10^MaxNumberLength. The separator and the limits come from the constructors or the
 * properties. A part-count limit of 0 means no limit. Every invalid input throws
 * ApplicationException.
 */
using System;

namespace Com.SelveDex.Common.Helpers
{
    public class DottedText
    {
        public DottedText()
        {
            this.Separator = '.';
            this.MinNumbers = 0;
            this.MaxNumbers = 0;
            this.MaxNumberLength = 3;
        }

        public DottedText(int minNumbers, int maxNumbers, int maxNumberLength)
            : this()
        {
            this.MinNumbers = minNumbers;
            this.MaxNumbers = maxNumbers;
            this.MaxNumberLength = maxNumberLength;
        }

        public char Separator { set; get; }
        public int MinNumbers { set; get; }
        public int MaxNumbers { set; get; }
        public int MaxNumberLength { set; get; }

        /// <summary>
        /// Works like ParseLong, but throws OverflowException when the result exceeds the int
        /// range.
        /// </summary>
        public int Parse(string text)
        {
            // The long result is cast to int with an overflow check.
            return checked((int)this.ParseLong(text));
        }

        public long ParseLong(string text)
        {
            if (string.IsNullOrEmpty(text)) { throw new ApplicationException(ResourceStrings2.DottedText_InvalidInputText()); }

            string[] parts = text.Split(this.Separator);
            // Part counts are checked before any parsing. Empty parts, as from doubled separators,
            // later fail int.TryParse.
            if (this.MinNumbers > 0 && parts.Length < this.MinNumbers) { throw new ApplicationException(string.Format(ResourceStrings2.DottedText_InvalidInputText2(), text, parts.Length, this.MinNumbers)); }
            if (this.MaxNumbers > 0 && parts.Length > this.MaxNumbers) { throw new ApplicationException(string.Format(ResourceStrings2.DottedText_InvalidInputText3(), text, parts.Length, this.MaxNumbers)); }

            long result = 0;
            // Each part must be below max. For example, MaxNumberLength 3 gives max 1000, and
            // 1.2.3 becomes ((1*1000)+2)*1000+3 = 1002003.
            long max = (long)Math.Pow(10D, this.MaxNumberLength);
            int value;
            foreach (string part in parts)
            {
                if (int.TryParse(part, out value))
                {
                    if (value >= max) { throw new ApplicationException(string.Format(ResourceStrings2.DottedText_InvalidInputText4(), value, max)); }
                    result = result * max + value;
                }
                else { throw new ApplicationException(string.Format(ResourceStrings2.DottedText_InvalidInputText5(), part)); }
            }
            return result;
        }
    }
}
