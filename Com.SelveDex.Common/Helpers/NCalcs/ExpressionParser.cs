/*
 * Turns formula text into a LogicalExpression tree in two passes. Tokenize scans the whole text
 * once into the tokens list and always closes it with an End token. A chain of recursive-descent
 * methods, one per precedence level, then walks that list through the shared index, and each level
 * calls the next tighter level for its operands. Tokenize must run before any grammar method,
 * which is why Parse resets index only afterwards. Every syntax problem surfaces as the
 * ArgumentException built by Error, carrying the offending position and the whole text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Com.SelveDex.Common.Helpers.NCalcs.Domain;

namespace Com.SelveDex.Common.Helpers.NCalcs
{
    /// <summary>
    /// Turns the text of a formula into its tree of nodes. From the lowest precedence up:
    /// ?: , or/|| , and/&amp;&amp; , | , ^ , &amp; , =/==/!=/&lt;&gt; , &lt;/&lt;=/&gt;/&gt;= , &lt;&lt;/&gt;&gt; , +/- ,
    /// */ / /% , unary !/not/-/~ . Literals: integers, decimals (invariant culture), 'text' with
    /// backslash escapes, #date#, true/false; names are plain or in [brackets]; name(args) is a call.
    /// </summary>
    internal sealed class ExpressionParser
    {
        #region Tokens
        /// <summary>
        /// Name and BracketName are kept apart because only plain names can be keywords, true/false
        /// literals or function names, while a bracketed name always becomes an Identifier.
        /// </summary>
        private enum TokenKind
        {
            End,
            Integer,
            Float,
            String,
            Date,
            Name,
            BracketName,
            Symbol
        }

        /// <summary>
        /// Position is the index of the token's first character in text; for texts, dates and
        /// bracketed names that is the opening delimiter. It is used only in error messages.
        /// </summary>
        private sealed class Token
        {
            public TokenKind Kind;
            public string Text;
            public int Position;
        }
        #endregion

        #region Private members
        private readonly string text;
        private readonly List<Token> tokens = new List<Token>();
        /// <summary>
        /// Points at the token being looked at; each grammar method moves it past exactly the
        /// tokens it consumes.
        /// </summary>
        private int index;
        #endregion

        #region Constructors
        public ExpressionParser(string text)
        {
            this.text = text;
        }
        #endregion

        #region Public methods
        public LogicalExpression Parse()
        {
            Tokenize();
            index = 0;
            LogicalExpression expression = ParseConditional();
            // Anything left after the top level but End means extra input, e.g. "1 2" parses the 1
            // and then stops at the Integer token 2.
            if (Current.Kind != TokenKind.End)
            {
                throw Error("unexpected '" + Current.Text + "'", Current.Position);
            }
            return expression;
        }
        #endregion

        #region Tokenizer
        private void Tokenize()
        {
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                    continue;
                }

                int start = i;
                // A number may start with a point if a digit follows, so ".5" is a number, while a
                // lone "." falls to the symbol branch and is rejected because '.' is not in the
                // symbol list.
                if (char.IsDigit(c) || (c == '.' && i + 1 < text.Length && char.IsDigit(text[i + 1])))
                {
                    bool isFloat = false;
                    while (i < text.Length && char.IsDigit(text[i])) i++;
                    // The point is taken only when a digit follows, so "1." yields Integer "1" and
                    // the point then fails as an unexpected character.
                    if (i < text.Length && text[i] == '.' && i + 1 < text.Length && char.IsDigit(text[i + 1]))
                    {
                        isFloat = true;
                        i++;
                        while (i < text.Length && char.IsDigit(text[i])) i++;
                    }
                    // An exponent counts only when digits follow the optional sign: "2e3" becomes
                    // one Float, but for "2e" i stays on 'e', so Integer "2" is added and "e"
                    // starts a Name token.
                    if (i < text.Length && (text[i] == 'e' || text[i] == 'E'))
                    {
                        int e = i + 1;
                        if (e < text.Length && (text[e] == '+' || text[e] == '-')) e++;
                        if (e < text.Length && char.IsDigit(text[e]))
                        {
                            isFloat = true;
                            i = e;
                            while (i < text.Length && char.IsDigit(text[i])) i++;
                        }
                    }
                    // The token never holds a sign; a negative number comes from the unary minus
                    // in ParseUnary.
                    Add(isFloat ? TokenKind.Float : TokenKind.Integer, text.Substring(start, i - start), start);
                }
                else if (c == '\'')
                {
                    // ReadString moves i past the closing quote itself, and the token text is
                    // already unescaped.
                    Add(TokenKind.String, ReadString(ref i), start);
                }
                else if (c == '#')
                {
                    // Date text is taken raw up to the next '#' with no escapes and only parsed
                    // into a DateTime in ParsePrimary.
                    int end = text.IndexOf('#', i + 1);
                    if (end < 0)
                    {
                        throw Error("missing closing '#' of a date", start);
                    }
                    Add(TokenKind.Date, text.Substring(i + 1, end - i - 1), start);
                    i = end + 1;
                }
                else if (c == '[')
                {
                    // A bracketed name ends at the first ']', so it may hold spaces or operator
                    // characters but never ']' itself.
                    int end = text.IndexOf(']', i + 1);
                    if (end < 0)
                    {
                        throw Error("missing closing ']' of a name", start);
                    }
                    Add(TokenKind.BracketName, text.Substring(i + 1, end - i - 1), start);
                    i = end + 1;
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_')) i++;
                    // Words such as and, or, not, true and false stay plain Name tokens here; the
                    // grammar methods recognise them case-insensitively.
                    Add(TokenKind.Name, text.Substring(start, i - start), start);
                }
                else
                {
                    // Two-character operators are tried first so "<=" is not read as "<" followed
                    // by "="; at the last character two is null and only the single-character list
                    // applies.
                    string two = i + 1 < text.Length ? text.Substring(i, 2) : null;
                    if (two == "||" || two == "&&" || two == "==" || two == "!=" || two == "<>" ||
                        two == "<=" || two == ">=" || two == "<<" || two == ">>")
                    {
                        Add(TokenKind.Symbol, two, start);
                        i += 2;
                    }
                    else if ("+-*/%()?:,<>=!~&|^".IndexOf(c) >= 0)
                    {
                        Add(TokenKind.Symbol, c.ToString(), start);
                        i++;
                    }
                    else
                    {
                        throw Error("unexpected character '" + c + "'", start);
                    }
                }
            }
            // The End token sits at text.Length and its text reads naturally in messages such as
            // "unexpected 'end of the formula'". Because it is last, Current stays in range after
            // the final real token.
            Add(TokenKind.End, "end of the formula", text.Length);
        }

        /// <summary>
        /// Entered with i on the opening quote and returns with i just after the closing one. A
        /// backslash followed by any character other than n, r, t or u yields that character, so \'
        /// gives a quote and \\ a backslash.
        /// </summary>
        private string ReadString(ref int i)
        {
            int start = i;
            StringBuilder sb = new StringBuilder();
            i++;
            while (i < text.Length)
            {
                char c = text[i];
                if (c == '\'')
                {
                    i++;
                    return sb.ToString();
                }
                // A backslash as the very last character is not an escape; it is appended as is,
                // the loop ends, and the missing-quote error follows.
                if (c == '\\' && i + 1 < text.Length)
                {
                    char n = text[i + 1];
                    i += 2;
                    switch (n)
                    {
                        case 'n': sb.Append('\n'); break;
                        case 'r': sb.Append('\r'); break;
                        case 't': sb.Append('\t'); break;
                        case 'u':
                            if (i + 4 > text.Length)
                            {
                                throw Error("incomplete \\u escape", i - 2);
                            }
                            sb.Append((char)int.Parse(text.Substring(i, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                            i += 4;
                            break;
                        default: sb.Append(n); break;
                    }
                    continue;
                }
                sb.Append(c);
                i++;
            }
            // Reached only when the text ends before a closing quote; the error points at the
            // opening quote.
            throw Error("missing closing quote of a text", start);
        }

        private void Add(TokenKind kind, string value, int position)
        {
            Token token = new Token();
            token.Kind = kind;
            token.Text = value;
            token.Position = position;
            tokens.Add(token);
        }
        #endregion

        #region Grammar
        private Token Current
        {
            // Never out of range, because no grammar method steps past the End token: Expect and
            // the operator loops advance only on a match, and ParsePrimary throws on End.
            get { return tokens[index]; }
        }

        private bool IsSymbol(string symbol)
        {
            return Current.Kind == TokenKind.Symbol && Current.Text == symbol;
        }

        private bool IsKeyword(string keyword)
        {
            // Checks only Name tokens, so "[or]" is an identifier and never the or operator.
            return Current.Kind == TokenKind.Name && String.Equals(Current.Text, keyword, StringComparison.OrdinalIgnoreCase);
        }

        private void Expect(string symbol)
        {
            if (!IsSymbol(symbol))
            {
                throw Error("'" + symbol + "' expected instead of '" + Current.Text + "'", Current.Position);
            }
            index++;
        }

        /// <summary>
        /// Right-associative: "a ? b : c ? d : e" becomes a ? b : (c ? d : e), because both
        /// branches recurse into ParseConditional. The condition is parsed by ParseOr, so a ternary
        /// used as a condition needs parentheses.
        /// </summary>
        private LogicalExpression ParseConditional()
        {
            LogicalExpression condition = ParseOr();
            if (IsSymbol("?"))
            {
                index++;
                LogicalExpression whenTrue = ParseConditional();
                Expect(":");
                LogicalExpression whenFalse = ParseConditional();
                return new TernaryExpression(condition, whenTrue, whenFalse);
            }
            return condition;
        }

        private LogicalExpression ParseOr()
        {
            LogicalExpression left = ParseAnd();
            // Each binary level loops instead of recursing on the right, which makes the operators
            // left-associative: "a or b or c" becomes Or(Or(a, b), c).
            while (IsSymbol("||") || IsKeyword("or"))
            {
                index++;
                left = new BinaryExpression(BinaryExpressionType.Or, left, ParseAnd());
            }
            return left;
        }

        private LogicalExpression ParseAnd()
        {
            LogicalExpression left = ParseBitwiseOr();
            while (IsSymbol("&&") || IsKeyword("and"))
            {
                index++;
                left = new BinaryExpression(BinaryExpressionType.And, left, ParseBitwiseOr());
            }
            return left;
        }

        private LogicalExpression ParseBitwiseOr()
        {
            LogicalExpression left = ParseBitwiseXOr();
            while (IsSymbol("|"))
            {
                index++;
                left = new BinaryExpression(BinaryExpressionType.BitwiseOr, left, ParseBitwiseXOr());
            }
            return left;
        }

        private LogicalExpression ParseBitwiseXOr()
        {
            LogicalExpression left = ParseBitwiseAnd();
            while (IsSymbol("^"))
            {
                index++;
                left = new BinaryExpression(BinaryExpressionType.BitwiseXOr, left, ParseBitwiseAnd());
            }
            return left;
        }

        private LogicalExpression ParseBitwiseAnd()
        {
            LogicalExpression left = ParseEquality();
            while (IsSymbol("&"))
            {
                index++;
                left = new BinaryExpression(BinaryExpressionType.BitwiseAnd, left, ParseEquality());
            }
            return left;
        }

        private LogicalExpression ParseEquality()
        {
            LogicalExpression left = ParseRelational();
            while (true)
            {
                BinaryExpressionType type;
                // A single "=" and "==" both give Equal, so "a = b = c" builds Equal(Equal(a, b),
                // c) rather than an assignment.
                if (IsSymbol("=") || IsSymbol("=="))
                {
                    type = BinaryExpressionType.Equal;
                }
                else if (IsSymbol("!=") || IsSymbol("<>"))
                {
                    type = BinaryExpressionType.NotEqual;
                }
                else
                {
                    return left;
                }
                index++;
                left = new BinaryExpression(type, left, ParseRelational());
            }
        }

        private LogicalExpression ParseRelational()
        {
            LogicalExpression left = ParseShift();
            while (true)
            {
                BinaryExpressionType type;
                // "<" and "<=" arrive as distinct tokens because the tokenizer matched
                // two-character operators first, so each test here is an exact match.
                if (IsSymbol("<"))
                {
                    type = BinaryExpressionType.Lesser;
                }
                else if (IsSymbol("<="))
                {
                    type = BinaryExpressionType.LesserOrEqual;
                }
                else if (IsSymbol(">"))
                {
                    type = BinaryExpressionType.Greater;
                }
                else if (IsSymbol(">="))
                {
                    type = BinaryExpressionType.GreaterOrEqual;
                }
                else
                {
                    return left;
                }
                index++;
                left = new BinaryExpression(type, left, ParseShift());
            }
        }

        private LogicalExpression ParseShift()
        {
            LogicalExpression left = ParseAdditive();
            // "1 << 2 + 1" shifts by 3, since the right operand is parsed by ParseAdditive, which
            // binds tighter.
            while (IsSymbol("<<") || IsSymbol(">>"))
            {
                BinaryExpressionType type = IsSymbol("<<") ? BinaryExpressionType.LeftShift : BinaryExpressionType.RightShift;
                index++;
                left = new BinaryExpression(type, left, ParseAdditive());
            }
            return left;
        }

        private LogicalExpression ParseAdditive()
        {
            LogicalExpression left = ParseMultiplicative();
            // Left to right: "1 - 2 - 3" builds Minus(Minus(1, 2), 3), which is -4, not 2.
            while (IsSymbol("+") || IsSymbol("-"))
            {
                BinaryExpressionType type = IsSymbol("+") ? BinaryExpressionType.Plus : BinaryExpressionType.Minus;
                index++;
                left = new BinaryExpression(type, left, ParseMultiplicative());
            }
            return left;
        }

        private LogicalExpression ParseMultiplicative()
        {
            LogicalExpression left = ParseUnary();
            while (IsSymbol("*") || IsSymbol("/") || IsSymbol("%"))
            {
                // The operator is read from Current before index moves on; swapping these two
                // lines would test the next token instead.
                BinaryExpressionType type = IsSymbol("*") ? BinaryExpressionType.Times
                    : IsSymbol("/") ? BinaryExpressionType.Div : BinaryExpressionType.Modulo;
                index++;
                left = new BinaryExpression(type, left, ParseUnary());
            }
            return left;
        }

        private LogicalExpression ParseUnary()
        {
            // Prefixes recurse into ParseUnary, so they stack ("--1", "not !x") and bind tighter
            // than any binary operator: "-2 * 3" is Times(Negate(2), 3). A literal like "-2" is a
            // Negate node over the value 2, not a negative number.
            if (IsSymbol("!") || IsKeyword("not"))
            {
                index++;
                return new UnaryExpression(UnaryExpressionType.Not, ParseUnary());
            }
            if (IsSymbol("-"))
            {
                index++;
                return new UnaryExpression(UnaryExpressionType.Negate, ParseUnary());
            }
            if (IsSymbol("~"))
            {
                index++;
                return new UnaryExpression(UnaryExpressionType.BitwiseNot, ParseUnary());
            }
            return ParsePrimary();
        }

        private LogicalExpression ParsePrimary()
        {
            Token token = Current;
            switch (token.Kind)
            {
                case TokenKind.Integer:
                    index++;
                    return ParseInteger(token);
                case TokenKind.Float:
                    index++;
                    // The invariant culture means a point is always the decimal mark, whatever the
                    // current culture.
                    return new ValueExpression(Double.Parse(token.Text, NumberStyles.Float, CultureInfo.InvariantCulture), Domain.ValueType.Float);
                case TokenKind.String:
                    index++;
                    return new ValueExpression(token.Text, Domain.ValueType.String);
                case TokenKind.Date:
                    index++;
                    DateTime date;
                    // The date is tried first in the current culture and then in the invariant
                    // one; the first that succeeds wins.
                    if (!DateTime.TryParse(token.Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) &&
                        !DateTime.TryParse(token.Text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    {
                        throw Error("invalid date '" + token.Text + "'", token.Position);
                    }
                    return new ValueExpression(date, Domain.ValueType.DateTime);
                case TokenKind.BracketName:
                    index++;
                    return new Identifier(token.Text);
                case TokenKind.Name:
                    index++;
                    // true and false in any case become Boolean literals, so they can never be
                    // used as plain names.
                    if (String.Equals(token.Text, "true", StringComparison.OrdinalIgnoreCase))
                    {
                        return new ValueExpression(true, Domain.ValueType.Boolean);
                    }
                    if (String.Equals(token.Text, "false", StringComparison.OrdinalIgnoreCase))
                    {
                        return new ValueExpression(false, Domain.ValueType.Boolean);
                    }
                    // A name followed by "(" is a call; whitespace in between is allowed because
                    // the tokenizer already dropped it.
                    if (IsSymbol("("))
                    {
                        return new Function(new Identifier(token.Text), ParseArguments());
                    }
                    return new Identifier(token.Text);
                case TokenKind.Symbol:
                    if (token.Text == "(")
                    {
                        index++;
                        // Parentheses restart at the lowest precedence, so any expression, a
                        // ternary included, fits inside. No node is made for them; they only shape
                        // the tree.
                        LogicalExpression inner = ParseConditional();
                        Expect(")");
                        return inner;
                    }
                    // Any other symbol, or the End token, falls through to the error below.
                    break;
            }
            throw Error("unexpected '" + token.Text + "'", token.Position);
        }

        private LogicalExpression[] ParseArguments()
        {
            // "f()" gives an empty array; "f(a,)" fails in ParsePrimary on the ")" after the
            // comma.
            Expect("(");
            List<LogicalExpression> arguments = new List<LogicalExpression>();
            if (!IsSymbol(")"))
            {
                arguments.Add(ParseConditional());
                while (IsSymbol(","))
                {
                    index++;
                    arguments.Add(ParseConditional());
                }
            }
            Expect(")");
            return arguments.ToArray();
        }

        private static LogicalExpression ParseInteger(Token token)
        {
            int intValue;
            // NumberStyles.None accepts digits only, which is all an Integer token holds.
            // "2147483647" fits an int, "2147483648" becomes a long, and digits beyond the long
            // range fall back to a Float double; int and long values are both tagged Integer.
            if (Int32.TryParse(token.Text, NumberStyles.None, CultureInfo.InvariantCulture, out intValue))
            {
                return new ValueExpression(intValue, Domain.ValueType.Integer);
            }
            long longValue;
            if (Int64.TryParse(token.Text, NumberStyles.None, CultureInfo.InvariantCulture, out longValue))
            {
                return new ValueExpression(longValue, Domain.ValueType.Integer);
            }
            return new ValueExpression(Double.Parse(token.Text, NumberStyles.Float, CultureInfo.InvariantCulture), Domain.ValueType.Float);
        }

        private Exception Error(string message, int position)
        {
            // Only builds the exception; callers write throw Error(...) so the compiler sees each
            // error path end.
            return new ArgumentException("Syntax error at position " + position + ": " + message + " (" + text + ")");
        }
        #endregion
    }
}
