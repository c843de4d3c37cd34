using System;
using System.Collections.Generic;
using Com.SelveDex.Common.Helpers.NCalcs.Domain;

namespace Com.SelveDex.Common.Helpers.NCalcs
{
    /// <summary>
    /// A formula of the rules: parsed from its text, then evaluated against its parameters, the
    /// functions of the EvaluateFunction handlers and the built-in functions. DataRow,
    /// PreviousDataRow and GridRowIndex carry the row context to the handlers.
    /// </summary>
    public class Expression
    {
        #region Private members
        private readonly string originalExpression;
        private LogicalExpression parsedExpression;
        private EvaluateOptions options;
        private Dictionary<string, object> parameters;
        #endregion

        #region Public Constructors
        public Expression(string expression, EvaluateOptions options)
        {
            if (expression == null)
            {
                throw new ArgumentNullException("expression");
            }
            this.originalExpression = expression;
            this.options = options;
        }

        /// <summary>
        /// An expression over a node that is already parsed, e.g. one argument of a function call.
        /// </summary>
        public Expression(LogicalExpression expression, EvaluateOptions options)
        {
            if (expression == null)
            {
                throw new ArgumentNullException("expression");
            }
            this.parsedExpression = expression;
            this.options = options;
        }
        #endregion

        #region Events
        public event EvaluateFunctionHandler EvaluateFunction;

        public event EvaluateParameterHandler EvaluateParameter;
        #endregion

        #region Public Properties
        public EvaluateOptions Options
        {
            get { return options; }
            set { options = value; }
        }

        /// <summary>
        /// The row the formula is evaluated for; read by the caller's functions.
        /// </summary>
        public object DataRow { get; set; }

        /// <summary>
        /// The row as it was before the change, for functions that compare old and new values.
        /// </summary>
        public object PreviousDataRow { get; set; }

        /// <summary>
        /// Index of the grid row the formula is evaluated for, when it runs in a grid.
        /// </summary>
        public int? GridRowIndex { get; set; }

        /// <summary>
        /// Values of the names used in the formula. With EvaluateOptions.IgnoreCase the names are
        /// matched without case.
        /// </summary>
        public Dictionary<string, object> Parameters
        {
            get
            {
                if (parameters == null)
                {
                    parameters = new Dictionary<string, object>(IgnoreCase ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal);
                }
                return parameters;
            }
            set { parameters = value; }
        }

        /// <summary>
        /// The parsed formula; the text is parsed on first use and a syntax error throws.
        /// </summary>
        public LogicalExpression ParsedExpression
        {
            get
            {
                if (parsedExpression == null)
                {
                    parsedExpression = new ExpressionParser(originalExpression).Parse();
                }
                return parsedExpression;
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Evaluates the formula and gives its value (int, long, double, decimal, string, bool,
        /// DateTime, or whatever a parameter or function gives).
        /// </summary>
        public object Evaluate()
        {
            EvaluationVisitor visitor = new EvaluationVisitor(this);
            ParsedExpression.Accept(visitor);
            return visitor.Result;
        }
        #endregion

        #region Internal methods
        internal bool IgnoreCase
        {
            get { return (options & EvaluateOptions.IgnoreCase) == EvaluateOptions.IgnoreCase; }
        }

        /// <summary>
        /// An expression for one argument of a function called from this one: it shares the
        /// parameters and handlers and starts with the same row context.
        /// </summary>
        internal Expression CreateArgument(LogicalExpression argument)
        {
            Expression expression = new Expression(argument, options);
            expression.parameters = Parameters;
            expression.EvaluateFunction = EvaluateFunction;
            expression.EvaluateParameter = EvaluateParameter;
            expression.DataRow = DataRow;
            expression.PreviousDataRow = PreviousDataRow;
            expression.GridRowIndex = GridRowIndex;
            return expression;
        }

        internal void OnEvaluateFunction(string name, FunctionArgs args)
        {
            EvaluateFunctionHandler handler = EvaluateFunction;
            if (handler != null)
            {
                handler(name, args);
            }
        }

        internal void OnEvaluateParameter(string name, ParameterArgs args)
        {
            EvaluateParameterHandler handler = EvaluateParameter;
            if (handler != null)
            {
                handler(name, args);
            }
        }
        #endregion
    }
}
