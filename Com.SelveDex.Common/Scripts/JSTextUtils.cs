using Com.SelveDex.Common.Helpers;
using System;
using System.Text;

namespace Com.SelveDex.Common.Scripts
{
    /// <summary>
    /// Class contains some text utils.
    /// </summary>
    public sealed class JSTextUtils
    {
        public JSTextUtils()
        {
        }

        /// <summary>
        /// Replaces the bracket command text.
        /// </summary>
        /// <param name="text">The text where the bracket comamands replacement is going to be done.</param>
        /// <param name="prefix">The bracket command prefix. Examples: Parameter, URLParameter, DBParameter, Etc.</param>
        /// <param name="format">The formatting. Examples: %s, 'CONSTANTES', %s%s , Etc.</param>
        /// <param name="par3">Parameter value.</param>
        public string ReplaceBracketCommand(string text, string prefix, string format, object par3, object par4)
        {
            // When text, prefix or format is null or empty, the text comes back unchanged.
            if (!string.IsNullOrEmpty(text) &&
                !string.IsNullOrEmpty(prefix) &&
                !string.IsNullOrEmpty(format))
            {
                int from;
                int open;
                int close;
                StringBuilder sb = new StringBuilder();

                if (!string.IsNullOrEmpty(text))
                {
                    from = 0;
                    // Each pass copies the literal text before the next "$(" and then handles one
                    // placeholder, so from only moves forward.
                    while (from <= text.Length)
                    {
                        open = text.IndexOf("$(", from);
                        if (open == -1)
                        {
                            // With no further "$(", the rest of the text is copied as it is and
                            // scanning stops.
                            TextAppender.AppendRemainder(sb, text, from);
                            break;
                        }
                        else
                        {
                            if (open > from) sb.Append(text, from, open - from);
                        }

                        // The first ")" after the opening closes the placeholder, so nested
                        // parentheses are not supported.
                        close = text.IndexOf(")", open);
                        if (close == -1)
                        {
                            // An unclosed "$(" is copied literally from the opening to the end of
                            // the text.
                            TextAppender.AppendRemainder(sb, text, open);
                            break;
                        }

                        // Example: in "a$(Parameter,x)b", par is "Parameter,x".
                        string par = text.Substring(open + 2, close - open - 2);
                        string resultText = null;
                        if (ProcessBracketPrefixPar(prefix, format, par3, par4, par, out resultText))
                        {
                            sb.Append(resultText);
                        }
                        else
                        {
                            // Placeholders with a different prefix are written back in their
                            // original form so that a later pass with another prefix can still
                            // process them.
                            sb.Append("$(").Append(par).Append(")");
                        }

                        from = close + 1;
                    }
                }

                return sb.ToString();
            }

            return text;
        }

        private bool ProcessBracketPrefixPar(string prefix, string format, object par3, object par4, string par, out string resultText)
        {
            resultText = null;

            // par is split on commas: the first part must match prefix ignoring case, and the
            // second and third parts become format arguments {1} and {2}.
            string[] parameters = par.Split(',');
            if (parameters.Length > 0 && string.Compare(parameters[0], prefix, true) == 0)
            {
                // Missing parts become empty strings. For "Parameter,x", {0} is "Parameter", {1}
                // is "x", {2} is empty, and {3} and {4} are par3 and par4.
                string par2 = parameters.Length >= 2 ? parameters[1] : string.Empty;
                string par5 = parameters.Length >= 3 ? parameters[2] : string.Empty;

                // If control has a name - process it:
                resultText = string.Format(format, parameters[0], par2, par5, par3, par4);
                return true;
            }
            return false;
        }

        public ParseText CreateParseText()
        {
            return new ParseText();
        }

        public FindParse CreateFindParse()
        {
            return new FindParse();
        }

        /// <summary>
        /// Creates object for operation with password.
        /// </summary>
        /// <param name="password">Password to check.s</param>
        public PasswordCheck CreatePasswordCheck(string password)
        {
            return new PasswordCheck(password);
        }

        /// <summary>
        /// Creates object for processing tasks dotted numbers.
        /// </summary>
        public DottedText CreateDottedText()
        {
            return new DottedText();
        }

        /// <summary>
        /// Create new dotted text.
        /// </summary>
        public DottedText CreateDottedText(int minNumbers, int maxNumbers, int maxNumberLength)
        {
            return new DottedText(minNumbers, maxNumbers, maxNumberLength);
        }
    }
}
