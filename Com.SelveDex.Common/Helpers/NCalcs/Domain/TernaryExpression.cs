namespace Com.SelveDex.Common.Helpers.NCalcs.Domain
{
    /// <summary>
    /// condition ? left : right; only the chosen branch is evaluated.
    /// </summary>
    public class TernaryExpression : LogicalExpression
    {
        private LogicalExpression _leftExpression;
        private LogicalExpression _middleExpression;
        private LogicalExpression _rightExpression;

        public TernaryExpression(LogicalExpression leftExpression, LogicalExpression middleExpression, LogicalExpression rightExpression)
        {
            LeftExpression = leftExpression;
            MiddleExpression = middleExpression;
            RightExpression = rightExpression;
        }

        #region Properties

        /// <summary>
        /// The condition.
        /// </summary>
        public LogicalExpression LeftExpression
        {
            get { return _leftExpression; }
            set { _leftExpression = value; }
        }

        /// <summary>
        /// The value when the condition is true.
        /// </summary>
        public LogicalExpression MiddleExpression
        {
            get { return _middleExpression; }
            set { _middleExpression = value; }
        }

        /// <summary>
        /// The value when the condition is false.
        /// </summary>
        public LogicalExpression RightExpression
        {
            get { return _rightExpression; }
            set { _rightExpression = value; }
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
