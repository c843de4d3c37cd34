/*
 * Evaluates a formula tree depth first and leaves each node's value in Result. Each Visit overload
 * reaches its children through Evaluate, which runs Accept and reads Result back, so Result is
 * overwritten at every step and a parent keeps one child's value in a local before visiting the
 * next. Function arguments are instead wrapped by the owner in child Expressions, each evaluated
 * with its own visitor only when a handler or built-in asks. The helpers below pick one numeric
 * type per operation, so ints, longs, decimals, doubles and numeric texts mix.
 */
using System;
using System.Globalization;
using Com.SelveDex.Common.Helpers.NCalcs.Domain;

namespace Com.SelveDex.Common.Helpers.NCalcs
{
    /// <summary>
    /// Evaluates a parsed formula for one Expression. Names come from the expression's parameters
    /// or its EvaluateParameter handlers; calls go first to its EvaluateFunction handlers and, when
    /// none answers, to the built-in functions (Abs, Acos, Asin, Atan, Ceiling, Cos, Exp, Floor,
    /// IEEERemainder, Log, Log10, Pow, Round, Sign, Sin, Sqrt, Tan, Truncate, Max, Min, if, in).
    /// and/or and ?: evaluate only the operands they need.
    /// </summary>
    internal sealed class EvaluationVisitor : LogicalExpressionVisitor
    {
        #region Private members
        /// <summary>
        /// The Expression being evaluated: the source of Parameters, IgnoreCase, Options, the
        /// handlers and the child expressions made for function arguments.
        /// </summary>
        private readonly Expression owner;
        #endregion

        #region Constructors
        public EvaluationVisitor(Expression owner)
        {
            this.owner = owner;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Value of the node visited last; read it right after Accept, because visiting any further
        /// node overwrites it.
        /// </summary>
        public object Result { get; private set; }
        #endregion

        #region Visit
        public override void Visit(TernaryExpression expression)
        {
            // Only the branch chosen by the condition is visited, so true ? 'a' : x never looks up
            // x. The condition goes through Convert.ToBoolean: null is false, a number is true
            // when not zero, and a text must read True or False.
            Result = ToBoolean(Evaluate(expression.LeftExpression))
                ? Evaluate(expression.MiddleExpression)
                : Evaluate(expression.RightExpression);
        }

        public override void Visit(BinaryExpression expression)
        {
            // And and Or are handled before both operands are evaluated, so the right side can be
            // skipped: false and x never visits x, and an undefined x there does not throw.
            if (expression.Type == BinaryExpressionType.And)
            {
                Result = ToBoolean(Evaluate(expression.LeftExpression)) && ToBoolean(Evaluate(expression.RightExpression));
                return;
            }
            if (expression.Type == BinaryExpressionType.Or)
            {
                Result = ToBoolean(Evaluate(expression.LeftExpression)) || ToBoolean(Evaluate(expression.RightExpression));
                return;
            }

            // Every other operator needs both values. The left is copied into a local before the
            // right is visited, because visiting the right overwrites Result.
            object left = Evaluate(expression.LeftExpression);
            object right = Evaluate(expression.RightExpression);
            switch (expression.Type)
            {
                // Equality goes through AreEqual, which falls back to Compare, so 1 = 1.0 and 5 =
                // '5' are both true. The ordering operators use Compare alone, where null is less
                // than any value.
                case BinaryExpressionType.Equal:
                    Result = AreEqual(left, right);
                    break;
                case BinaryExpressionType.NotEqual:
                    Result = !AreEqual(left, right);
                    break;
                case BinaryExpressionType.Lesser:
                    Result = Compare(left, right) < 0;
                    break;
                case BinaryExpressionType.LesserOrEqual:
                    Result = Compare(left, right) <= 0;
                    break;
                case BinaryExpressionType.Greater:
                    Result = Compare(left, right) > 0;
                    break;
                case BinaryExpressionType.GreaterOrEqual:
                    Result = Compare(left, right) >= 0;
                    break;
                case BinaryExpressionType.Plus:
                    // Plus joins the two as text when either side is a string, formatted in the
                    // current culture. So 1 + '2' gives '12' rather than 3, and a null on the
                    // other side adds nothing.
                    if (left is string || right is string)
                    {
                        Result = Convert.ToString(left, CultureInfo.CurrentCulture) + Convert.ToString(right, CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        Result = Arithmetic(expression.Type, left, right);
                    }
                    break;
                case BinaryExpressionType.Minus:
                case BinaryExpressionType.Times:
                case BinaryExpressionType.Div:
                case BinaryExpressionType.Modulo:
                    // These operators, and Plus on non-texts, share Arithmetic, which picks int,
                    // long, decimal or double from the operand types.
                    Result = Arithmetic(expression.Type, left, right);
                    break;
                case BinaryExpressionType.BitwiseAnd:
                case BinaryExpressionType.BitwiseOr:
                case BinaryExpressionType.BitwiseXOr:
                case BinaryExpressionType.LeftShift:
                case BinaryExpressionType.RightShift:
                    // The bitwise operators also accept two booleans, except for the shifts, and
                    // then give a logical result without skipping either side.
                    Result = Bitwise(expression.Type, left, right);
                    break;
                default:
                    // Any other operator kind stops evaluation instead of leaving the previous
                    // node's value in Result.
                    throw new InvalidOperationException("Unknown operator " + expression.Type);
            }
        }

        public override void Visit(UnaryExpression expression)
        {
            // The operand is visited first; Result holds its value until a case below overwrites
            // it.
            object value = Evaluate(expression.Expression);
            switch (expression.Type)
            {
                case UnaryExpressionType.Not:
                    Result = !ToBoolean(value);
                    break;
                case UnaryExpressionType.Negate:
                    CheckNotNull(value, "-");
                    // An int is negated as an int, except Int32.MinValue, whose negation does not
                    // fit. It goes to the long branch, so -(-2147483648) gives 2147483648L.
                    if (value is int && (int)value != Int32.MinValue)
                    {
                        Result = -(int)value;
                    }
                    else if (IsIntegral(value))
                    {
                        // Other whole types, such as short or uint, are negated as long, so
                        // negating (uint)5 gives -5L instead of wrapping.
                        Result = -Convert.ToInt64(value, CultureInfo.InvariantCulture);
                    }
                    else if (value is decimal)
                    {
                        Result = -(decimal)value;
                    }
                    else
                    {
                        Result = -ToDouble(value);
                    }
                    break;
                case UnaryExpressionType.BitwiseNot:
                    CheckNotNull(value, "~");
                    // An int stays an int. Other values, including bool and numeric text, go
                    // through Convert.ToInt64, so ~5 gives -6 and ~'5' gives -6L.
                    if (value is int)
                    {
                        Result = ~(int)value;
                    }
                    else
                    {
                        Result = ~Convert.ToInt64(value, CultureInfo.InvariantCulture);
                    }
                    break;
            }
        }

        public override void Visit(ValueExpression expression)
        {
            // Literals need no work; the stored value becomes Result unchanged.
            Result = expression.Value;
        }

        public override void Visit(Identifier identifier)
        {
            object value;
            // Parameters are looked up first, with the dictionary's own comparer. A name that is
            // present with a null value yields null, and the handlers are not asked.
            if (owner.Parameters.TryGetValue(identifier.Name, out value))
            {
                Result = value;
                return;
            }

            // Only names missing from Parameters reach the EvaluateParameter handlers. A handler
            // answers by setting a result; when none does, the name is an error.
            ParameterArgs args = new ParameterArgs();
            owner.OnEvaluateParameter(identifier.Name, args);
            if (!args.HasResult)
            {
                throw new ArgumentException("Parameter was not defined: " + identifier.Name);
            }
            Result = args.Result;
        }

        public override void Visit(Function function)
        {
            string name = function.Identifier.Name;
            // Arguments are not evaluated here. Each node is wrapped in a child Expression that
            // shares this one's parameters, handlers and row context. It is evaluated only when a
            // handler or built-in calls its Evaluate, possibly more than once.
            Expression[] arguments = new Expression[function.Expressions.Length];
            for (int i = 0; i < arguments.Length; i++)
            {
                arguments[i] = owner.CreateArgument(function.Expressions[i]);
            }

            // The handlers get the owning expression, so they can read DataRow, PreviousDataRow
            // and GridRowIndex, along with the unevaluated arguments. A handler that sets a result
            // overrides a built-in of the same name.
            FunctionArgs args = new FunctionArgs();
            args.Expression = owner;
            args.Parameters = arguments;
            owner.OnEvaluateFunction(name, args);
            if (args.HasResult)
            {
                Result = args.Result;
                return;
            }

            // The built-ins are tried only when no handler answered, so a name that neither knows
            // throws there.
            Result = EvaluateBuiltIn(name, arguments);
        }
        #endregion

        #region Built-in functions
        private object EvaluateBuiltIn(string name, Expression[] arguments)
        {
            // Built-in names are matched with case only when IgnoreCase is off; with it on, 'MAX'
            // and 'max' both reach Max.
            StringComparison comparison = owner.IgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;

            if (String.Equals(name, "if", comparison))
            {
                CheckArgumentCount(name, arguments, 3);
                // if() evaluates only the chosen argument, like ?:. Its three arguments are
                // counted before any of them is evaluated.
                return ToBoolean(arguments[0].Evaluate()) ? arguments[1].Evaluate() : arguments[2].Evaluate();
            }
            if (String.Equals(name, "in", comparison))
            {
                // in(x, a, b, ...) evaluates x once, then tests the candidates left to right and
                // stops at the first equal one. So in(2, 1, 2, y) is true without evaluating y.
                if (arguments.Length < 2)
                {
                    throw new ArgumentException(name + "() takes at least 2 arguments.");
                }
                object value = arguments[0].Evaluate();
                for (int i = 1; i < arguments.Length; i++)
                {
                    if (AreEqual(value, arguments[i].Evaluate()))
                    {
                        return true;
                    }
                }
                return false;
            }
            if (String.Equals(name, "Max", comparison) || String.Equals(name, "Min", comparison))
            {
                CheckArgumentCount(name, arguments, 2);
                object a = arguments[0].Evaluate();
                object b = arguments[1].Evaluate();
                int compared = Compare(a, b);
                // Max and Min are told apart without case, since the comparison above already let
                // the name through. On a tie both return the first argument, and the result keeps
                // the winner's type: Max(1, 2.5) gives the double 2.5, while Max(3, 2.5) gives the
                // int 3.
                bool max = String.Equals(name, "Max", StringComparison.OrdinalIgnoreCase);
                return (max ? compared >= 0 : compared <= 0) ? a : b;
            }
            if (String.Equals(name, "Abs", comparison))
            {
                CheckArgumentCount(name, arguments, 1);
                object value = arguments[0].Evaluate();
                CheckNotNull(value, name);
                // Same type ladder as unary minus: an int stays an int except Int32.MinValue,
                // other whole types become long, a decimal stays decimal, and anything else
                // becomes a double.
                if (value is int && (int)value != Int32.MinValue)
                {
                    return Math.Abs((int)value);
                }
                if (IsIntegral(value))
                {
                    return Math.Abs(Convert.ToInt64(value, CultureInfo.InvariantCulture));
                }
                if (value is decimal)
                {
                    return Math.Abs((decimal)value);
                }
                return Math.Abs(ToDouble(value));
            }
            if (String.Equals(name, "Round", comparison))
            {
                CheckArgumentCount(name, arguments, 2);
                // Midpoints round to even unless RoundAwayFromZero is in Options: Round(2.5, 0)
                // gives 2 by default and 3 with the option. The result is always a double, and
                // Math.Round rejects digit counts outside 0 to 15.
                MidpointRounding rounding = (owner.Options & EvaluateOptions.RoundAwayFromZero) == EvaluateOptions.RoundAwayFromZero
                    ? MidpointRounding.AwayFromZero : MidpointRounding.ToEven;
                return Math.Round(ToDouble(arguments[0].Evaluate()), Convert.ToInt32(arguments[1].Evaluate(), CultureInfo.InvariantCulture), rounding);
            }
            if (String.Equals(name, "Sign", comparison))
            {
                CheckArgumentCount(name, arguments, 1);
                // Sign returns an int of -1, 0 or 1; a NaN argument makes Math.Sign throw.
                return Math.Sign(ToDouble(arguments[0].Evaluate()));
            }
            if (String.Equals(name, "Log", comparison))
            {
                CheckArgumentCount(name, arguments, 2);
                // Log takes the value first and the base second: Log(8, 2) gives 3.
                return Math.Log(ToDouble(arguments[0].Evaluate()), ToDouble(arguments[1].Evaluate()));
            }
            if (String.Equals(name, "Pow", comparison))
            {
                CheckArgumentCount(name, arguments, 2);
                return Math.Pow(ToDouble(arguments[0].Evaluate()), ToDouble(arguments[1].Evaluate()));
            }
            if (String.Equals(name, "IEEERemainder", comparison))
            {
                CheckArgumentCount(name, arguments, 2);
                return Math.IEEERemainder(ToDouble(arguments[0].Evaluate()), ToDouble(arguments[1].Evaluate()));
            }

            // The remaining one-argument functions share one path. The name picks a Math method,
            // the argument is read as a double, and a double comes back, e.g. Floor(2.7) gives
            // 2.0.
            Func<double, double> math = null;
            if (String.Equals(name, "Acos", comparison)) math = Math.Acos;
            else if (String.Equals(name, "Asin", comparison)) math = Math.Asin;
            else if (String.Equals(name, "Atan", comparison)) math = Math.Atan;
            else if (String.Equals(name, "Ceiling", comparison)) math = Math.Ceiling;
            else if (String.Equals(name, "Cos", comparison)) math = Math.Cos;
            else if (String.Equals(name, "Exp", comparison)) math = Math.Exp;
            else if (String.Equals(name, "Floor", comparison)) math = Math.Floor;
            else if (String.Equals(name, "Log10", comparison)) math = Math.Log10;
            else if (String.Equals(name, "Sin", comparison)) math = Math.Sin;
            else if (String.Equals(name, "Sqrt", comparison)) math = Math.Sqrt;
            else if (String.Equals(name, "Tan", comparison)) math = Math.Tan;
            else if (String.Equals(name, "Truncate", comparison)) math = Math.Truncate;
            if (math != null)
            {
                CheckArgumentCount(name, arguments, 1);
                return math(ToDouble(arguments[0].Evaluate()));
            }

            throw new ArgumentException("Function not found: " + name);
        }

        private static void CheckArgumentCount(string name, Expression[] arguments, int count)
        {
            // The count is checked before any argument is evaluated, so a wrong call throws before
            // its arguments run.
            if (arguments.Length != count)
            {
                throw new ArgumentException(name + "() takes exactly " + count + " argument(s).");
            }
        }
        #endregion

        #region Values
        private object Evaluate(LogicalExpression expression)
        {
            // Accept makes the node call back the matching Visit overload, which sets Result;
            // reading Result straight afterwards gives that node's value.
            expression.Accept(this);
            return Result;
        }

        private static bool ToBoolean(object value)
        {
            // Convert.ToBoolean treats null as false and a number as true when not zero. A text
            // must read True or False in any case; other types throw.
            return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        private static void CheckNotNull(object value, string operation)
        {
            if (value == null)
            {
                throw new InvalidOperationException("'" + operation + "' cannot be applied to a null value.");
            }
        }

        private static bool IsIntegral(object value)
        {
            // Whole types that fit in a long. ulong is left out, so it is handled as a non-whole
            // number and computed as a double or decimal.
            return value is int || value is long || value is short || value is byte ||
                value is sbyte || value is ushort || value is uint;
        }

        private static bool IsSmallIntegral(object value)
        {
            // The types whose results are narrowed back to int when they fit. Results involving
            // long or uint stay long even when small, so 2L + 3 gives 5L.
            return value is int || value is short || value is byte || value is sbyte || value is ushort;
        }

        private static bool IsNumeric(object value)
        {
            // Any numeric primitive; Compare uses this to choose a numeric comparison.
            return IsIntegral(value) || value is double || value is float || value is decimal || value is ulong;
        }

        private static double ToDouble(object value)
        {
            if (value is string)
            {
                double parsed;
                // Text is read in the current culture first and, failing that, in the invariant
                // culture, which throws FormatException if it also fails. With a comma-decimal
                // culture, both '1,5' and '1.5' give 1.5.
                if (Double.TryParse((string)value, NumberStyles.Float, CultureInfo.CurrentCulture, out parsed))
                {
                    return parsed;
                }
                return Double.Parse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        private static object Arithmetic(BinaryExpressionType type, object left, object right)
        {
            // The symbol only feeds error messages; any operator other than the four named maps to
            // %.
            string symbol = type == BinaryExpressionType.Plus ? "+" : type == BinaryExpressionType.Minus ? "-"
                : type == BinaryExpressionType.Times ? "*" : type == BinaryExpressionType.Div ? "/" : "%";
            CheckNotNull(left, symbol);
            CheckNotNull(right, symbol);
            // Booleans are refused before any conversion, since Convert would otherwise read true
            // as 1.
            if (left is bool || right is bool)
            {
                throw new InvalidOperationException("'" + symbol + "' cannot be applied to boolean values.");
            }

            // Two whole operands are computed as long, except for division. Division falls through
            // to decimal or double, so 7 / 2 gives 3.5 rather than 3.
            if (IsIntegral(left) && IsIntegral(right) && type != BinaryExpressionType.Div)
            {
                long l = Convert.ToInt64(left, CultureInfo.InvariantCulture);
                long r = Convert.ToInt64(right, CultureInfo.InvariantCulture);
                long result;
                switch (type)
                {
                    case BinaryExpressionType.Plus: result = l + r; break;
                    case BinaryExpressionType.Minus: result = l - r; break;
                    case BinaryExpressionType.Times: result = l * r; break;
                    // The remainder takes the sign of the left operand, so -7 % 3 gives -1. A zero
                    // right operand throws DivideByZeroException here.
                    default: result = l % r; break;
                }
                // Whole numbers that fit stay int, as the literals of the formula are.
                if (IsSmallIntegral(left) && IsSmallIntegral(right) && result >= Int32.MinValue && result <= Int32.MaxValue)
                {
                    // For example, 2 + 3 gives the int 5, but 2000000000 + 2000000000 exceeds
                    // Int32.MaxValue and comes back as the long 4000000000.
                    return (int)result;
                }
                return result;
            }

            if (left is decimal || right is decimal)
            {
                // When either side is a decimal, both are computed as decimal; a text is first
                // read as a double. So 1m - '0.25' gives 0.75m, and decimal division by zero
                // throws.
                decimal l = Convert.ToDecimal(left is string ? ToDouble(left) : left, CultureInfo.InvariantCulture);
                decimal r = Convert.ToDecimal(right is string ? ToDouble(right) : right, CultureInfo.InvariantCulture);
                switch (type)
                {
                    case BinaryExpressionType.Plus: return l + r;
                    case BinaryExpressionType.Minus: return l - r;
                    case BinaryExpressionType.Times: return l * r;
                    case BinaryExpressionType.Div: return l / r;
                    default: return l % r;
                }
            }

            // Everything else is computed as a double: ulong, float, text, and one whole number
            // divided by another. Dividing by zero then gives Infinity or NaN instead of throwing,
            // so 1 / 0 gives positive infinity.
            double dl = ToDouble(left);
            double dr = ToDouble(right);
            switch (type)
            {
                case BinaryExpressionType.Plus: return dl + dr;
                case BinaryExpressionType.Minus: return dl - dr;
                case BinaryExpressionType.Times: return dl * dr;
                case BinaryExpressionType.Div: return dl / dr;
                default: return dl % dr;
            }
        }

        private static object Bitwise(BinaryExpressionType type, object left, object right)
        {
            CheckNotNull(left, type.ToString());
            CheckNotNull(right, type.ToString());
            // Two booleans combine logically for &, | and ^. A shift, or a mix of bool and number,
            // falls through to long, where true counts as 1.
            if (left is bool && right is bool && type != BinaryExpressionType.LeftShift && type != BinaryExpressionType.RightShift)
            {
                bool bl = (bool)left;
                bool br = (bool)right;
                return type == BinaryExpressionType.BitwiseAnd ? bl & br : type == BinaryExpressionType.BitwiseOr ? bl | br : bl ^ br;
            }
            // Texts are read by Convert.ToInt64 in the invariant culture, so '6' & 3 gives 2L.
            // Fractional numbers are rounded to a whole number first.
            long l = Convert.ToInt64(left, CultureInfo.InvariantCulture);
            long r = Convert.ToInt64(right, CultureInfo.InvariantCulture);
            long result;
            switch (type)
            {
                case BinaryExpressionType.BitwiseAnd: result = l & r; break;
                case BinaryExpressionType.BitwiseOr: result = l | r; break;
                case BinaryExpressionType.BitwiseXOr: result = l ^ r; break;
                // The shift count is cut to int, and a long shift uses only its low six bits, so 1
                // << 64 gives 1.
                case BinaryExpressionType.LeftShift: result = l << (int)r; break;
                default: result = l >> (int)r; break;
            }
            // As in Arithmetic, the result stays an int only when both operands are small whole
            // types and it fits, so 1 << 40 comes back as the long 1099511627776.
            if (IsSmallIntegral(left) && IsSmallIntegral(right) && result >= Int32.MinValue && result <= Int32.MaxValue)
            {
                return (int)result;
            }
            return result;
        }

        private static bool AreEqual(object left, object right)
        {
            // Null equals only null; null against any value is unequal without comparing.
            if (left == null || right == null)
            {
                return left == null && right == null;
            }
            if (left is string && right is string)
            {
                // Two texts must match exactly, ordinal and with case, so 'a' = 'A' is false even
                // with IgnoreCase, whereas ordering uses the current culture.
                return String.Equals((string)left, (string)right, StringComparison.Ordinal);
            }
            if (left.Equals(right))
            {
                return true;
            }
            // Values of different types are then compared through Compare. A conversion that fails
            // makes them unequal instead of throwing, so 5 = 'abc' is false.
            try
            {
                return Compare(left, right) == 0;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (InvalidCastException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Compares two values in the more precise of their two types: numbers as numbers, a text
        /// against a number, date or boolean is read as one; null sorts before any value.
        /// </summary>
        private static int Compare(object left, object right)
        {
            if (left == null || right == null)
            {
                return left == null ? (right == null ? 0 : -1) : 1;
            }

            if (left is string && !(right is string))
            {
                // A text on the left against a non-text is swapped and the sign flipped, so the
                // branches below only handle a text on the right.
                return -Compare(right, left);
            }

            if (IsNumeric(left) && (IsNumeric(right) || right is string))
            {
                // Two whole values compare exactly as long, so 3 against 3L gives 0.
                if (IsIntegral(left) && IsIntegral(right))
                {
                    return Convert.ToInt64(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToInt64(right, CultureInfo.InvariantCulture));
                }
                // With a decimal and no text, both sides are converted to decimal, so 0.1m against
                // the double 0.1 compares as equal.
                if ((left is decimal || right is decimal) && !(right is string))
                {
                    return Convert.ToDecimal(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(right, CultureInfo.InvariantCulture));
                }
                // All other numeric pairs, and a number against a text, compare as doubles. A text
                // that does not read as a number throws FormatException, as in 5 < 'x'.
                return ToDouble(left).CompareTo(ToDouble(right));
            }

            if (left is string && right is string)
            {
                // Two texts are ordered by the current culture, unlike the ordinal test in
                // AreEqual.
                return String.Compare((string)left, (string)right, StringComparison.CurrentCulture);
            }

            if (left is DateTime && right is string)
            {
                // A date against a text parses the text in the current culture; a text that is not
                // a date throws FormatException.
                return ((DateTime)left).CompareTo(DateTime.Parse((string)right, CultureInfo.CurrentCulture));
            }

            if (left is bool && right is string)
            {
                // A boolean against a text needs True or False in any case; false sorts before
                // true.
                return ((bool)left).CompareTo(Boolean.Parse((string)right));
            }

            // Other IComparable values compare directly when their types match. Otherwise the
            // right value is first converted to the left one's type, so a date against a number
            // throws InvalidCastException.
            IComparable comparable = left as IComparable;
            if (comparable != null)
            {
                if (left.GetType() == right.GetType())
                {
                    return comparable.CompareTo(right);
                }
                return comparable.CompareTo(Convert.ChangeType(right, left.GetType(), CultureInfo.CurrentCulture));
            }

            // Values that are not IComparable are compared by their text forms in the current
            // culture.
            return String.Compare(Convert.ToString(left, CultureInfo.CurrentCulture), Convert.ToString(right, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }
        #endregion
    }
}
