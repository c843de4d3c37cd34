using System;
using System.Text;
using System.Linq;

namespace Com.SelveDex.Common.Helpers
{

    /// <summary>
    /// The class provides the methods to check a password.
    /// </summary>
    public class PasswordCheck
    {
        #region Private members

        private string password;

        private String errorMessageMinLength;

        private String errorMessageMaxLength;

        private String errorMessageMinNonAlphanumericChars;

        private String errorMessageMinUpperChars;

        private String errorMessageMinLowerChars;

        private String errorMessageMinSpecChars;

        /// <summary>
        /// Each flag starts true, so IsValid is true for any rule whose check has not been called.
        /// </summary>
        private bool isMinLengthValid = true;

        private bool isMaxLengthValid = true;

        private bool isMinNonAlphanumericCharsValid = true;

        private bool isMinUpperCharsValid = true;

        private bool isMinLowerCharsValid = true;

        private bool isMinSpecCharsValid = true;
        #endregion

        #region Public Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Com.SelveDex.Common.Helpers.PasswordCheck"/> class.
        /// </summary>
        /// <param name="password">Checking password.</param>
        public PasswordCheck(string password)
        {
            // Every count check below indexes the text, so an empty or null password is rejected
            // at construction.
            if (string.IsNullOrEmpty(password))
                throw new ApplicationException("The password for check are empty.");
            this.password = password;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets the error message of the minimum length.
        /// </summary>
        public String ErrorMessageMinLength
        {
            get { return errorMessageMinLength; }
        }

        /// <summary>
        /// Gets the error message of the maximum length.
        /// </summary>
        public String ErrorMessageMaxLength
        {
            get { return errorMessageMaxLength; }
        }

        /// <summary>
        /// Gets the error message of the minimum non-alphanumeric chars.
        /// </summary>
        public String ErrorMessageMinNonAlphanumericChars
        {
            get { return errorMessageMinNonAlphanumericChars; }
        }

        /// <summary>
        /// Gets the error message of the minimum upper case chars.
        /// </summary>
        public String ErrorMessageMinUpperChars
        {
            get { return errorMessageMinUpperChars; }
        }

        /// <summary>
        /// Gets the error message of the minimum lower case chars.
        /// </summary>
        public String ErrorMessageMinLowerChars
        {
            get { return errorMessageMinLowerChars; }
        }

        /// <summary>
        /// Gets the error message of the minimum special chars.
        /// </summary>
        public String ErrorMessageMinSpecChars
        {
            get { return errorMessageMinSpecChars; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Checks the minimum password's length.
        /// </summary>
        /// <returns>The switch, which indicates that password's length isn't lesser then min admissible.</returns>
        /// <param name="minLength">Minimum length (chars count).</param>
        public bool CheckMinLength(int minLength)
        {
            // Each check resets its own flag and message first, so calling it again with a looser
            // limit clears an earlier failure.
            isMinLengthValid = true;
            errorMessageMinLength = string.Empty;
            // A limit of zero or less turns the rule off, so it always passes.
            if ((minLength > 0) && (password.Length < minLength))
            {
                isMinLengthValid = false;
                errorMessageMinLength = string.Format("Minimum password length = {0}, current password length = {1}",
                                           minLength, password.Length);
            }
            return isMinLengthValid;
        }

        /// <summary>
        /// Checks if the length of the password isn't greater than the defined maximum length.
        /// </summary>
        /// <returns>The switch, which indicates that password's length isn't more then max admissible.</returns>
        /// <param name="maxLength">Maximum length (chars count).</param>
        public bool CheckMaxLength(int maxLength)
        {
            isMaxLengthValid = true;
            errorMessageMaxLength = string.Empty;
            if ((maxLength > 0) && (password.Length > maxLength))
            {
                isMaxLengthValid = false;
                errorMessageMaxLength = string.Format("Maximum password length = {0}, current password length = {1}",
                                                           maxLength, password.Length);
            }
            return isMaxLengthValid;
        }

        /// <summary>
        /// Checks if the password contains the minimum count of non-alphanumeric symbols.
        /// </summary>
        /// <returns>The switch, which indicates that the number of non-alphanumeric symbols isn't lesser minCount.</returns>
        /// <param name="minCount">Minimum count.</param>
        public bool CheckMinNonAlphanumericChars(int minCount)
        {
            isMinNonAlphanumericCharsValid = true;
            errorMessageMinNonAlphanumericChars = string.Empty;
            // Non-alphanumeric means anything that is neither a letter nor a digit, for example
            // "ab1!?" has 5 - 3 = 2.
            int count = password.Length - CountAlphaNumSym();
            if (minCount > 0 && count < minCount)
            {
                isMinNonAlphanumericCharsValid = false;
                errorMessageMinNonAlphanumericChars = string.Format("Minimum count of non chars alpha-numeric in password = {0}, non alpha-numeric symbols in password to be = {1}",
                                           minCount, count);
            }
            return isMinNonAlphanumericCharsValid;
        }

        /// <summary>
        /// Checks if the password contains the minimum count of symbols on upper case.
        /// </summary>
        /// <returns>The switch, which indicates that the number of symbols on upper case isn't lesser minCount.</returns>
        /// <param name="minCount">Minimum count.</param>
        public bool CheckMinUpperChars(int minCount)
        {
            isMinUpperCharsValid = true;
            errorMessageMinUpperChars = string.Empty;
            // Uses char.IsUpper, which counts letters from any alphabet, not only A to Z.
            int count = CountUpperSym();
            if (minCount > 0 && count < minCount)
            {
                isMinUpperCharsValid = false;
                errorMessageMinUpperChars = string.Format("Minimum count of upper chars in password = {0}, upper case symbols in password to be = {1}",
                                           minCount, count);
            }
            return isMinUpperCharsValid;
        }

        /// <summary>
        /// Checks if the password contains the minimum count of symbols on lower case.
        /// </summary>
        /// <returns>The switch, which indicates that the number of symbols on lower case isn't lesser minCount.</returns>
        /// <param name="minCount">Minimum count.</param>
        public bool CheckMinLowerChars(int minCount)
        {
            isMinLowerCharsValid = true;
            errorMessageMinLowerChars = string.Empty;
            int count = CountLowerSym();
            if (minCount > 0 && count < minCount)
            {
                isMinLowerCharsValid = false;
                errorMessageMinLowerChars = string.Format("Minimum count of lower chars in password = {0}, lower case symbols in password to be = {1}",
                                           minCount, count);
            }
            return isMinLowerCharsValid;
        }

        /// <summary>
        /// Checks if the password contains the minimum count of special symbols.
        /// </summary>
        /// <returns>The switch, which indicates that the number of special symbols isn't lesser minCount.</returns>
        /// <param name="minCount">Minimum count.</param>
        /// <param name="specChar">List of special symbols.</param>
        public bool CheckMinSpecChars(int minCount, string specChar)
        {
            isMinSpecCharsValid = true;
            errorMessageMinSpecChars = string.Empty;
            // Counts each password character that appears anywhere in specChar; "a!!" against "!#"
            // counts 2.
            int count = CountSpecSym(specChar);
            if (minCount > 0 && count < minCount)
            {
                isMinSpecCharsValid = false;
                errorMessageMinSpecChars = string.Format("Minimum count of special chars in password = {0}, special symbols in password to be = {1} ({2})",
                                           minCount, count, specChar);
            }
            return isMinSpecCharsValid;
        }

        /// <summary>
        /// Checks whether the all password values are successful.
        /// </summary>
        /// <returns>The switch, which indicates that all methods checks was successful.</returns>
        public bool IsValid()
        {
            // Combines the results of the latest call to each check; unchecked rules count as
            // passed.
            return isMinLengthValid && isMaxLengthValid && isMinNonAlphanumericCharsValid && isMinUpperCharsValid && isMinLowerCharsValid && isMinSpecCharsValid;
        }

        /// <summary>
        /// Gets the summary error message.
        /// </summary>
        /// <returns>The summary error message.</returns>
        public string GetSummaryErrorMessage()
        {
            StringBuilder sums = new StringBuilder();
            SummaryText(sums, ErrorMessageMinLength, isMinLengthValid);
            SummaryText(sums, ErrorMessageMaxLength, isMaxLengthValid);
            SummaryText(sums, ErrorMessageMinNonAlphanumericChars, isMinNonAlphanumericCharsValid);
            SummaryText(sums, ErrorMessageMinUpperChars, isMinUpperCharsValid);
            SummaryText(sums, ErrorMessageMinLowerChars, isMinLowerCharsValid);
            SummaryText(sums, ErrorMessageMinSpecChars, isMinSpecCharsValid);

            if (sums.Length > 0)
            {
                // Inserted only when there is at least one failure, so a valid password gives an
                // empty string, not a bare prefix.
                sums.Insert(0, "The password must contain ");
                sums.Append('.');
            }

            return sums.ToString();
        }
        #endregion

        #region private members
        /// <summary>
        /// Adds a failed rule's message with its first letter lowered and separated by ", ".
        /// </summary>
        private void SummaryText(StringBuilder sums, string text, bool isValid)
        {
            if (!isValid)
            {
                if (sums.Length > 0)
                {
                    sums.Append(", ");
                }
                sums.Append(char.ToLower(text[0]));
                sums.Append(text, 1, text.Length - 1);
            }
        }

        private int CountAlphaNumSym()
        {
            int count = 0;
            for (int i = 0; i < password.Length; i++)
            {
                var chr = password[i];
                if (char.IsDigit(chr) || char.IsLetter(chr))
                    count += 1;

            }
            return count;
        }

        private int CountUpperSym()
        {
            int count = 0;
            for (int i = 0; i < password.Length; i++)
            {
                var chr = password[i];
                if (char.IsUpper(chr))
                    count += 1;

            }
            return count;
        }

        private int CountLowerSym()
        {
            int count = 0;
            for (int i = 0; i < password.Length; i++)
            {
                var chr = password[i];
                if (char.IsLower(chr))
                    count += 1;

            }
            return count;
        }

        private int CountSpecSym(string specChar)
        {
            int count = 0;
            for (int i = 0; i < password.Length; i++)
            {
                var chr = password[i];
                if (specChar.Contains(chr))
                    count += 1;
            }
            return count;
        }
        #endregion
    }
}
