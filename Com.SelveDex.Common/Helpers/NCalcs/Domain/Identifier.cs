namespace Com.SelveDex.Common.Helpers.NCalcs.Domain
{
    /// <summary>
    /// A parameter named in the formula (name or [name]); its value comes from the expression's
    /// parameters or from an EvaluateParameter handler.
    /// </summary>
    public class Identifier : LogicalExpression
    {
        private string _name;

        public Identifier(string name)
        {
            Name = name;
        }

        #region Properties

        public string Name
        {
            get { return _name; }
            set { _name = value; }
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
