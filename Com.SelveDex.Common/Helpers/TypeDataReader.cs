using System;
using System.Data;
using System.Data.SqlClient;

namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// Typed wrapper over a data reader: reads columns by name and maps DBNull to null, or to the
    /// default the caller passes.
    /// </summary>
    public sealed class TypeDataReader : IDisposable
    {
        private IDataReader dataReader;

        public TypeDataReader(IDataReader dataReader)
        {
            this.dataReader = dataReader;
        }

        /// <summary>
        /// The wrapped reader, for field metadata (FieldCount, GetName, GetFieldType).
        /// </summary>
        public IDataReader DataReader
        {
            get { return dataReader; }
        }

        public bool Read()
        {
            return dataReader.Read();
        }

        public void Close()
        {
            if (!dataReader.IsClosed)
                dataReader.Close();
        }

        public void Dispose()
        {
            Close();
            dataReader.Dispose();
        }

        /// <summary>
        /// The column value, or null for DBNull.
        /// </summary>
        public object GetObject(string name)
        {
            object value = dataReader[name];
            return value == DBNull.Value ? null : value;
        }

        public string GetString(string name)
        {
            return GetString(name, null);
        }

        public string GetString(string name, string defaultValue)
        {
            object value = GetObject(name);
            if (value == null)
                return defaultValue;
            return value as string ?? Convert.ToString(value);
        }

        /// <summary>
        /// A NULL column gives 0; use GetNullInteger where NULL has a meaning.
        /// </summary>
        public int GetInteger(string name)
        {
            return GetInteger(name, 0);
        }

        public int GetInteger(string name, int defaultValue)
        {
            int? value = GetNullInteger(name);
            return value.HasValue ? value.Value : defaultValue;
        }

        public int? GetNullInteger(string name)
        {
            object value = GetObject(name);
            if (value == null)
                return null;
            if (value is int)
                return (int)value;
            if (value is bool)
                return (bool)value ? 1 : 0;
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// A NULL column gives false.
        /// </summary>
        public bool GetBoolean(string name)
        {
            return GetBoolean(name, false);
        }

        public bool GetBoolean(string name, bool defaultValue)
        {
            bool? value = GetNullBoolean(name);
            return value.HasValue ? value.Value : defaultValue;
        }

        public bool? GetNullBoolean(string name)
        {
            object value = GetObject(name);
            if (value == null)
                return null;
            if (value is bool)
                return (bool)value;
            string text = value as string;
            if (text != null)
            {
                text = text.Trim();
                if (text == "1") return true;
                if (text == "0") return false;
                return Boolean.Parse(text);
            }
            return Convert.ToBoolean(value);
        }

        public DateTime? GetNullDateTime(string name)
        {
            object value = GetObject(name);
            if (value == null)
                return null;
            if (value is DateTimeOffset)
                return ((DateTimeOffset)value).DateTime;
            return Convert.ToDateTime(value);
        }

        /// <summary>
        /// A NULL column gives DateTime.MinValue; use GetNullDateTime where NULL has a meaning.
        /// </summary>
        public DateTime GetDateTime(string name)
        {
            DateTime? value = GetNullDateTime(name);
            return value.HasValue ? value.Value : DateTime.MinValue;
        }

        public double? GetNullDouble(string name)
        {
            object value = GetObject(name);
            if (value == null)
                return null;
            return Convert.ToDouble(value);
        }

        /// <summary>
        /// Reads a time column; a datetime value gives its time of day.
        /// </summary>
        public TimeSpan? GetNullTimeSpan(string name)
        {
            object value = GetObject(name);
            if (value == null)
                return null;
            if (value is TimeSpan)
                return (TimeSpan)value;
            if (value is DateTime)
                return ((DateTime)value).TimeOfDay;
            return TimeSpan.Parse(Convert.ToString(value));
        }

        /// <summary>
        /// A NULL column gives Guid.Empty; use GetNullGuid where NULL has a meaning.
        /// </summary>
        public Guid GetGuid(string name)
        {
            Guid? value = GetNullGuid(name);
            return value.HasValue ? value.Value : Guid.Empty;
        }

        public Guid? GetNullGuid(string name)
        {
            object value = GetObject(name);
            if (value == null)
                return null;
            if (value is Guid)
                return (Guid)value;
            return new Guid(Convert.ToString(value));
        }
    }
}
