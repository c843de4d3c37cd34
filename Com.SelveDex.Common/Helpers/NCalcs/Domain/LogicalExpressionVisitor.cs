namespace Com.SelveDex.Common.Helpers.NCalcs.Domain
{
    /// <summary>
    /// Walks a parsed formula: one Visit overload per kind of node. The visitor decides whether and
    /// when the operands of a node are visited.
    /// </summary>
    public abstract class LogicalExpressionVisitor
    {
        #region Methods

        public abstract void Visit(TernaryExpression expression);

        public abstract void Visit(BinaryExpression expression);

        public abstract void Visit(UnaryExpression expression);

        public abstract void Visit(ValueExpression expression);

        public abstract void Visit(Function function);

        public abstract void Visit(Identifier identifier);

        #endregion
    }
}
