/*
 * Holds a function call node: the called name as an Identifier and the argument nodes. Accept
 * hands the node to a visitor.
 */
namespace Com.SelveDex.Common.Helpers.NCalcs.Domain
{
    /// <summary>
    /// A call name(arg1, arg2, ...). The arguments stay unevaluated until the function asks for them.
    /// </summary>
    public class Function : LogicalExpression
    {
        private Identifier _identifier;
        /// <summary>
        /// Argument nodes in call order. The evaluation visitor wraps each one in its own
        /// Expression and reads them by index from zero, so an empty array is a call with no
        /// arguments.
        /// </summary>
        private LogicalExpression[] _expressions;

        public Function(Identifier identifier, LogicalExpression[] expressions)
        {
            Identifier = identifier;
            Expressions = expressions;
        }

        #region Properties

        public Identifier Identifier
        {
            get { return _identifier; }
            set { _identifier = value; }
        }

        public LogicalExpression[] Expressions
        {
            get { return _expressions; }
            set { _expressions = value; }
        }

        #endregion

        #region Methods

        public override void Accept(LogicalExpressionVisitor visitor)
        {
            visitor.Visit(this);
        }

        #endregion
    }
}
