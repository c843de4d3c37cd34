namespace Com.SelveDex.Common.Helpers.NCalcs.Domain
{
    /// <summary>
    /// A node of a parsed formula. Each kind of node hands itself to the matching Visit overload of
    /// a visitor, which evaluates it.
    /// </summary>
    public abstract class LogicalExpression
    {
        #region Methods

        public abstract void Accept(LogicalExpressionVisitor visitor);

        #endregion
    }
}
