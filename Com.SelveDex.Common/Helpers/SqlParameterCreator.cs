/*
 * Creates a SqlParameter with a given name and SqlDbType for each supported .NET type. The
 * nullable variants store DBNull.Value when there is no value, and some use a sentinel or the
 * empty string to mean no value. SqlBuilder and SqlParameterList build all their parameters
 * through these factories.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace Com.SelveDex.Common.Helpers
{

    /// <summary>
    /// Stateless; each call returns a new parameter whose direction and size are left at the
    /// SqlParameter defaults.
    /// </summary>
    public static class SqlParameterCreator
    {

        /// <summary>
        /// Stores the int boxed as the value, typed Int.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateIntParameter(string parameterName, int value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.Int);
            parameter.Value = value;
            return parameter;
        }

        /// <summary>
        /// The long is stored as the value while the type stays Int, so it is converted to a 32-bit
        /// integer when the command runs.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateIntParameter(string parameterName, long value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.Int);
            parameter.Value = value;
            return parameter;
        }

        /// <summary>
        /// No value gives DBNull.Value; otherwise the nullable int is stored boxed, as its
        /// underlying int.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateNullIntParameter(string parameterName, System.Nullable<int> value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.Int);
            if ((value.HasValue == false))
            {
                parameter.Value = System.DBNull.Value;
            }
            else
            {
                parameter.Value = value;
            }
            return parameter;
        }

        /// <summary>
        /// Treats nullValue as a sentinel meaning no value: value -1 with nullValue -1 gives
        /// DBNull.Value, while value 0 with nullValue -1 sends 0.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateNullIntParameter(string parameterName, int value, int nullValue)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.Int);
            if ((value == nullValue))
            {
                parameter.Value = System.DBNull.Value;
            }
            else
            {
                parameter.Value = value;
            }
            return parameter;
        }

        /// <summary>
        /// Sends true as 1 and false as 0 in an Int column; never null despite the name.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateNullInt01Parameter(string parameterName, bool value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.Int);
            parameter.Value = (value ? 1 : 0);
            return parameter;
        }

        /// <summary>
        /// Null gives DBNull.Value; true and false map to 1 and 0 as in the bool overload.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateNullInt01Parameter(string parameterName, System.Nullable<bool> value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.Int);
            if ((value.HasValue == false))
            {
                parameter.Value = System.DBNull.Value;
            }
            else
            {
                parameter.Value = (value.Value ? 1 : 0);
            }
            return parameter;
        }

        /// <summary>
        /// A null entity gives DBNull.Value; otherwise its Id is sent, through the nullable int
        /// overload.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateNullIntParameter(string parameterName, Com.SelveDex.Common.Entities.EntityBase entity)
        {
            return Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNullIntParameter(parameterName, ((entity != null) ? new System.Nullable<int>(entity.Id) : new System.Nullable<int>()));
        }

        /// <summary>
        /// Maps true and false to two resource strings in an NVarChar parameter; never null.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateNullNVarchar01Parameter(string parameterName, bool value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.NVarChar);
            parameter.Value = (value ? ResourceStrings3.GetString(-607864109) : ResourceStrings3.GetString(-607864101));
            return parameter;
        }

        /// <summary>
        /// Null gives DBNull.Value; otherwise the same two resource strings as the bool overload.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateNullNVarchar01Parameter(string parameterName, System.Nullable<bool> value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.NVarChar);
            if ((value.HasValue == false))
            {
                parameter.Value = System.DBNull.Value;
            }
            else
            {
                parameter.Value = (value.Value ? ResourceStrings3.GetString(-607864109) : ResourceStrings3.GetString(-607864101));
            }
            return parameter;
        }

        /// <summary>
        /// Float is a double-precision SQL type, so the double is sent without narrowing.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateFloatParameter(string parameterName, double value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.Float);
            parameter.Value = value;
            return parameter;
        }

        /// <summary>
        /// No value gives DBNull.Value; otherwise the double is stored.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateNullFloatParameter(string parameterName, System.Nullable<double> value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.Float);
            if ((value.HasValue == false))
            {
                parameter.Value = System.DBNull.Value;
            }
            else
            {
                parameter.Value = value;
            }
            return parameter;
        }

        /// <summary>
        /// Both null and empty strings become DBNull.Value, so an empty string can never be sent
        /// through this factory.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateNVarcharParameter(string parameterName, string value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.NVarChar);
            if (string.IsNullOrEmpty(value))
            {
                parameter.Value = System.DBNull.Value;
            }
            else
            {
                parameter.Value = value;
            }
            return parameter;
        }

        /// <summary>
        /// The DateTime is stored as given, with no time-zone conversion.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateDateTimeParameter(string parameterName, System.DateTime value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.DateTime);
            parameter.Value = value;
            return parameter;
        }

        /// <summary>
        /// No value gives DBNull.Value; otherwise the DateTime is stored.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateNullDateTimeParameter(string parameterName, System.Nullable<System.DateTime> value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.DateTime);
            if ((value.HasValue == false))
            {
                parameter.Value = System.DBNull.Value;
            }
            else
            {
                parameter.Value = value;
            }
            return parameter;
        }

        /// <summary>
        /// A TimeSpan goes into a Time-typed parameter.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateTimeSpanParameter(string parameterName, System.TimeSpan value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.Time);
            parameter.Value = value;
            return parameter;
        }

        /// <summary>
        /// No value gives DBNull.Value; otherwise the TimeSpan is stored.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateNullTimeSpanParameter(string parameterName, System.Nullable<System.TimeSpan> value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.Time);
            if ((value.HasValue == false))
            {
                parameter.Value = System.DBNull.Value;
            }
            else
            {
                parameter.Value = value;
            }
            return parameter;
        }

        /// <summary>
        /// Bit parameter holding the bool itself, not 1 or 0.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateBitParameter(string parameterName, bool value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.Bit);
            parameter.Value = value;
            return parameter;
        }

        /// <summary>
        /// No value gives DBNull.Value; otherwise the bool is stored.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateNullBitParameter(string parameterName, System.Nullable<bool> value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.Bit);
            if ((value.HasValue == false))
            {
                parameter.Value = System.DBNull.Value;
            }
            else
            {
                parameter.Value = value;
            }
            return parameter;
        }

        /// <summary>
        /// Guid stored in a UniqueIdentifier-typed parameter.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateUniqueIdentifierParameter(string parameterName, System.Guid value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.UniqueIdentifier);
            parameter.Value = value;
            return parameter;
        }

        /// <summary>
        /// No value gives DBNull.Value; otherwise the Guid is stored.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateNullUniqueIdentifierParameter(string parameterName, System.Nullable<System.Guid> value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.UniqueIdentifier);
            if ((value.HasValue == false))
            {
                parameter.Value = System.DBNull.Value;
            }
            else
            {
                parameter.Value = value;
            }
            return parameter;
        }

        /// <summary>
        /// A null array gives DBNull.Value, while an empty array is stored as is, unlike
        /// CreateNVarcharParameter's handling of empty strings.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter CreateImageParameter(string parameterName, byte[] value)
        {
            System.Data.SqlClient.SqlParameter parameter;
            parameter = new System.Data.SqlClient.SqlParameter(parameterName, System.Data.SqlDbType.Image);
            if ((value == null))
            {
                parameter.Value = System.DBNull.Value;
            }
            else
            {
                parameter.Value = value;
            }
            return parameter;
        }
    }
}
