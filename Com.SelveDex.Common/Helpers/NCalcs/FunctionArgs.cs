using System;

namespace Com.SelveDex.Common.Helpers.NCalcs
{
    /// <summary>
    /// Event data of a function call in a formula: the unevaluated arguments, the expression that
    /// makes the call, and the result a handler supplies. HasResult tells a set null apart from no
    /// value set at all.
    /// </summary>
    public class FunctionArgs : EventArgs
    {
        private object result;
        private Expression[] parameters = new Expression[0];

        public FunctionArgs()
        {
        }

        /// <summary>
        /// The expression being evaluated when the function was called; it carries the row context
        /// (DataRow, PreviousDataRow, GridRowIndex).
        /// </summary>
        public Expression Expression { get; set; }

        /// <summary>
        /// One expression per argument; a handler evaluates only the ones it needs.
        /// </summary>
        public Expression[] Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public object Result
        {
            get { return result; }
            set
            {
                result = value;
                // Set on every assignment, including null, so the evaluator can see that a
                // handler answered.
                HasResult = true;
            }
        }

        public Boolean HasResult { get; set; }
    }
}
