/*
 * Represents one binary node in an expression tree: an operator kind and two operand subtrees, set
 * by the constructor and replaceable later through the properties. The node does no evaluation
 * itself; Accept passes it to a LogicalExpressionVisitor, which does the processing.
 */
using System;

namespace Com.SelveDex.Common.Helpers.NCalcs.Domain
{
    /// <summary>
    /// Defines a binary expression
    /// </summary>
    public class BinaryExpression: LogicalExpression
    {
        private LogicalExpression _leftExpression;
        private LogicalExpression _rightExpression;
        private BinaryExpressionType _type;

        public BinaryExpression(BinaryExpressionType type, LogicalExpression leftExpression, LogicalExpression rightExpression)
        {
            Type = type;
            LeftExpression = leftExpression;
            RightExpression = rightExpression;
        }

        #region Properties

        public LogicalExpression LeftExpression
        {
            get { return _leftExpression; }
            set { _leftExpression = value; }
        }

        public LogicalExpression RightExpression
        {
            get { return _rightExpression; }
            set { _rightExpression = value; }
        }

        public BinaryExpressionType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Overload resolution uses the static type of this, BinaryExpression, which lets the
        /// visitor choose a method for this node kind.
        /// </summary>
        public override void Accept(LogicalExpressionVisitor visitor)
        {
            visitor.Visit(this);
        }

        #endregion

    }

}
