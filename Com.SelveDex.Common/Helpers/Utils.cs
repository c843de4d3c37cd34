using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// Conversions between id lists and their text forms, and a few checks shared by the layers.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Reads whole numbers separated by separator, e.g. "1,15,30"; empty parts are skipped and
        /// a null or empty text gives an empty list.
        /// </summary>
        public static List<int> ConvertToList(string text, char separator)
        {
            List<int> list = new List<int>();
            if (!String.IsNullOrEmpty(text))
            {
                foreach (string part in text.Split(separator))
                {
                    string trimmed = part.Trim();
                    if (trimmed.Length > 0)
                    {
                        list.Add(Int32.Parse(trimmed, NumberStyles.Integer, CultureInfo.InvariantCulture));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Joins the items' texts with separator, each one put between two envelope texts (e.g.
        /// quotes); a null list gives an empty text.
        /// </summary>
        public static string ConvertToSeparatedString(IEnumerable list, string separator, string envelope)
        {
            StringBuilder sb = new StringBuilder();
            if (list != null)
            {
                bool first = true;
                foreach (object item in list)
                {
                    if (!first)
                    {
                        sb.Append(separator);
                    }
                    first = false;
                    string text = Convert.ToString(item, CultureInfo.InvariantCulture);
                    sb.Append(envelope).Append(envelope == "\"" ? text.Replace("\"", "\"\"") : text).Append(envelope);
                }
            }
            return sb.ToString();
        }

        public static string ConvertToSeparatedString(IEnumerable list, string separator)
        {
            return ConvertToSeparatedString(list, separator, null);
        }

        /// <summary>
        /// Joins the ids of the entities with separator. A null or empty list gives emptyValue, or
        /// an empty text when emptyValue is null.
        /// </summary>
        public static string ConvertToSeparatedIdString(IEnumerable list, string separator, int? emptyValue)
        {
            List<int> ids = new List<int>();
            if (list != null)
            {
                foreach (object item in list)
                {
                    EntityBase entity = item as EntityBase;
                    if (entity != null)
                    {
                        ids.Add(entity.Id);
                    }
                }
            }
            if (ids.Count == 0)
            {
                return emptyValue.HasValue ? emptyValue.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
            }
            return ConvertToSeparatedString(ids, separator, null);
        }

        public static string ConvertToSeparatedIdString(IEnumerable list, string separator)
        {
            return ConvertToSeparatedIdString(list, separator, null);
        }

        /// <summary>
        /// Joins the names of the columns with separator, e.g. the path of a report column.
        /// </summary>
        public static string ConvertToNameString(IEnumerable<ColumnClassDef> columns, string separator)
        {
            List<string> names = new List<string>();
            if (columns != null)
            {
                foreach (ColumnClassDef column in columns)
                {
                    names.Add(column == null ? string.Empty : column.Name);
                }
            }
            return ConvertToSeparatedString(names, separator, null);
        }

        /// <summary>
        /// The messages as an HTML list (ul/li); the messages are inserted as they are.
        /// </summary>
        public static string ConvertToUlLi(IEnumerable messages)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<ul>");
            if (messages != null)
            {
                foreach (object message in messages)
                {
                    sb.Append("<li>").Append(Convert.ToString(message, CultureInfo.CurrentCulture)).Append("</li>");
                }
            }
            sb.Append("</ul>");
            return sb.ToString();
        }

        /// <summary>
        /// Number of items; 0 for null.
        /// </summary>
        public static int GetCount(ICollection list)
        {
            return list == null ? 0 : list.Count;
        }

        /// <summary>
        /// True when both lists hold the same ids, in any order; null counts as an empty list.
        /// </summary>
        public static bool IdListIsEqual(List<int> ids1, List<int> ids2)
        {
            List<int> a = ids1 == null ? new List<int>() : new List<int>(ids1);
            List<int> b = ids2 == null ? new List<int>() : new List<int>(ids2);
            if (a.Count != b.Count)
            {
                return false;
            }
            a.Sort();
            b.Sort();
            for (int i = 0; i < a.Count; i++)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The file's last write time as a text that changes whenever the file is written.
        /// </summary>
        public static string GetLastWriteTime(string fileName)
        {
            return File.GetLastWriteTimeUtc(fileName).Ticks.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Data tables exist only for class definitions: throws for a column of a query or other
        /// definition.
        /// </summary>
        public static void CheckIsForClassDef(ColumnClassDef column)
        {
            if (column.ParentColumnType != ClassDefEntityType.ClassDef)
            {
                throw new ApplicationException(String.Format(CultureInfo.InvariantCulture,
                    "Column {0} ({1}) does not belong to a class definition.", column.Id, column.Name));
            }
        }
    }
}
