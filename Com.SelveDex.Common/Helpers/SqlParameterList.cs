/*
 * Collects typed SqlParameters in call order through SqlParameterCreator and hands them out as an
 * array inside the assembly. The list is created on the first add, so an instance that never
 * received a parameter reports null instead of an empty array.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
namespace Com.SelveDex.Common.Helpers
{

    /// <summary>
    /// Each Add method wraps one SqlParameterCreator factory, so the null and empty rules are the
    /// ones described there.
    /// </summary>
    public class SqlParameterList
    {

        /// <summary>
        /// Stays null until Append first runs.
        /// </summary>
        private System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters;

        public SqlParameterList()
        {
        }

        /// <summary>
        /// Returns null when nothing was added, not an empty array; otherwise a new array in call
        /// order.
        /// </summary>
        internal System.Data.SqlClient.SqlParameter[] GetParameterArray()
        {
            if ((this.parameters == null))
            {
                return null;
            }
            return this.parameters.ToArray();
        }

        /// <summary>
        /// Creates the list on first use, then appends, keeping call order; duplicate names are not
        /// checked.
        /// </summary>
        private void Append(System.Data.SqlClient.SqlParameter parameter)
        {
            if ((this.parameters == null))
            {
                this.parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
            }
            this.parameters.Add(parameter);
        }

        /// <summary>
        /// Null and empty strings both end up as DBNull.Value.
        /// </summary>
        public void AddNvarchar(string parameterName, string value)
        {
            this.Append(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNVarcharParameter(parameterName, value));
        }

        public void AddInt(string parameterName, int value)
        {
            this.Append(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateIntParameter(parameterName, value));
        }

        /// <summary>
        /// The long overload still produces an Int-typed parameter.
        /// </summary>
        public void AddInt(string parameterName, long value)
        {
            this.Append(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateIntParameter(parameterName, value));
        }

        /// <summary>
        /// A null value is sent as DBNull.Value.
        /// </summary>
        public void AddNullInt(string parameterName, System.Nullable<int> value)
        {
            this.Append(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNullIntParameter(parameterName, value));
        }

        public void AddFloat(string parameterName, double value)
        {
            this.Append(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateFloatParameter(parameterName, value));
        }

        public void AddNullFloat(string parameterName, System.Nullable<double> value)
        {
            this.Append(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNullFloatParameter(parameterName, value));
        }

        public void AddDateTime(string parameterName, System.DateTime value)
        {
            this.Append(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateDateTimeParameter(parameterName, value));
        }

        /// <summary>
        /// A null value is sent as DBNull.Value.
        /// </summary>
        public void AddNullDateTime(string parameterName, System.Nullable<System.DateTime> value)
        {
            this.Append(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNullDateTimeParameter(parameterName, value));
        }

        public void AddTimeSpan(string parameterName, System.TimeSpan value)
        {
            this.Append(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateTimeSpanParameter(parameterName, value));
        }

        public void AddNullTimeSpan(string parameterName, System.Nullable<System.TimeSpan> value)
        {
            this.Append(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNullTimeSpanParameter(parameterName, value));
        }

        public void AddBit(string parameterName, bool value)
        {
            this.Append(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateBitParameter(parameterName, value));
        }

        /// <summary>
        /// A null value is sent as DBNull.Value.
        /// </summary>
        public void AddNullBit(string parameterName, System.Nullable<bool> value)
        {
            this.Append(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNullBitParameter(parameterName, value));
        }

        public void AddUniqueIdentifier(string parameterName, System.Guid value)
        {
            this.Append(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateUniqueIdentifierParameter(parameterName, value));
        }

        public void AddNullUniqueIdentifier(string parameterName, System.Nullable<System.Guid> value)
        {
            this.Append(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNullUniqueIdentifierParameter(parameterName, value));
        }

        /// <summary>
        /// A null array is sent as DBNull.Value; an empty array is kept.
        /// </summary>
        public void AddImage(string parameterName, byte[] value)
        {
            this.Append(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateImageParameter(parameterName, value));
        }
    }
}
