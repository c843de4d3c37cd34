/*
 * Event arguments that carry an optional result object along with a flag recording whether a
 * result was assigned.
 */
using System;

namespace Com.SelveDex.Common.Helpers.NCalcs
{
    public class ParameterArgs : EventArgs
    {
        private object result;

        public ParameterArgs()
        {
        }

        public object Result
        {
            get { return result; }
            set
            {
                result = value;
                // Set even when the value is null, so HasResult tells an assigned null apart from
                // no assignment.
                HasResult = true;
            }
        }

        public Boolean HasResult { get; set; }
    }
}
