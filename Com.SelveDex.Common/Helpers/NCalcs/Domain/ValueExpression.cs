namespace Com.SelveDex.Common.Helpers.NCalcs.Domain
{
    /// <summary>
    /// A literal of the formula: a number, a text, a date or a boolean, already converted to its
    /// .NET value.
    /// </summary>
    public class ValueExpression : LogicalExpression
    {
        private object _value;
        private ValueType _type;

        public ValueExpression(object value, ValueType type)
        {
            Value = value;
            Type = type;
        }

        #region Properties

        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public ValueType Type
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
