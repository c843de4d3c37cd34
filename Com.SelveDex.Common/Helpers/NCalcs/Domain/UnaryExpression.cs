/*
 * Holds a one-operand node: the operator kind and the operand node. The evaluation visitor
 * evaluates the operand first and then applies the operator chosen by Type.
 */
namespace Com.SelveDex.Common.Helpers.NCalcs.Domain
{
    /// <summary>
    /// An operator applied to one operand: not, negation or bitwise complement.
    /// </summary>
    public class UnaryExpression : LogicalExpression
    {
        private LogicalExpression _expression;
        /// <summary>
        /// Selects which case of the evaluation visitor's switch is applied to the operand's value.
        /// </summary>
        private UnaryExpressionType _type;

        public UnaryExpression(UnaryExpressionType type, LogicalExpression expression)
        {
            Type = type;
            Expression = expression;
        }

        #region Properties

        public LogicalExpression Expression
        {
            get { return _expression; }
            set { _expression = value; }
        }

        public UnaryExpressionType Type
        {
            get { return _type; }
            set { _type = value; }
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
