using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Builds the WHERE and ORDER BY parts of a list statement from filter values. Every value goes in
/// as a parameter; sort columns are taken only from a fixed list, so no caller text reaches the
/// statement.
/// </summary>
internal sealed class FilterQuery
{
    private StringBuilder where = new StringBuilder();
    private List<SqlParameter> parameters = new List<SqlParameter>();

    private string NextName()
    {
        return "@p" + parameters.Count;
    }

    private void AddCondition(string condition)
    {
        where.Append(where.Length == 0 ? " WHERE " : " AND ").Append(condition);
    }

    internal void Add(string column, int? value)
    {
        if (!value.HasValue)
            return;
        string name = NextName();
        parameters.Add(SqlParameterCreator.CreateIntParameter(name, value.Value));
        AddCondition(column + " = " + name);
    }

    internal void Add(string column, bool? value)
    {
        if (!value.HasValue)
            return;
        string name = NextName();
        parameters.Add(SqlParameterCreator.CreateBitParameter(name, value.Value));
        AddCondition(column + " = " + name);
    }

    /// <summary>
    /// An empty or null list adds nothing.
    /// </summary>
    internal void Add(string column, List<int> values)
    {
        if (values == null || values.Count == 0)
            return;
        StringBuilder names = new StringBuilder();
        foreach (int value in values)
        {
            string name = NextName();
            parameters.Add(SqlParameterCreator.CreateIntParameter(name, value));
            if (names.Length > 0)
                names.Append(", ");
            names.Append(name);
        }
        AddCondition(column + " IN (" + names + ")");
    }

    internal void AddExactly(string column, string value)
    {
        if (string.IsNullOrEmpty(value))
            return;
        string name = NextName();
        parameters.Add(SqlParameterCreator.CreateNVarcharParameter(name, value));
        AddCondition(column + " = " + name);
    }

    internal void AddLike(string column, string value)
    {
        if (string.IsNullOrEmpty(value))
            return;
        string name = NextName();
        parameters.Add(SqlParameterCreator.CreateNVarcharParameter(name, "%" + value + "%"));
        AddCondition(column + " LIKE " + name);
    }

    internal void AddIsNull(string column)
    {
        AddCondition(column + " IS NULL");
    }

    internal string Where
    {
        get { return where.ToString(); }
    }

    internal SqlParameter[] Parameters
    {
        get { return parameters.ToArray(); }
    }

    /// <summary>
    /// ORDER BY list from a grid sort expression ("Column" or "Column desc") when the column is one
    /// of the allowed ones; otherwise the default order.
    /// </summary>
    internal static string OrderBy(string sort, string[] allowedColumns, string defaultOrder)
    {
        if (!string.IsNullOrEmpty(sort))
        {
            string[] parts = sort.Trim().Split(' ');
            foreach (string column in allowedColumns)
            {
                if (string.Equals(column, parts[0].Trim('[', ']'), StringComparison.OrdinalIgnoreCase))
                {
                    bool desc = parts.Length > 1 && string.Equals(parts[parts.Length - 1], "desc", StringComparison.OrdinalIgnoreCase);
                    return " ORDER BY [" + column + "]" + (desc ? " DESC" : " ASC");
                }
            }
        }
        return " ORDER BY " + defaultOrder;
    }

    /// <summary>
    /// The rows of the filter's page (Filter_StartRowIndex, Filter_MaximumRows); the whole list when
    /// the filter sets no page.
    /// </summary>
    internal static TList Page<TList>(TList list, FilterBase filter) where TList : IList, new()
    {
        if (filter == null || (!filter.Filter_StartRowIndex.HasValue && !filter.Filter_MaximumRows.HasValue))
            return list;
        int start = filter.Filter_StartRowIndex.HasValue ? filter.Filter_StartRowIndex.Value : 0;
        int max = filter.Filter_MaximumRows.HasValue && filter.Filter_MaximumRows.Value > 0 ? filter.Filter_MaximumRows.Value : int.MaxValue;
        TList page = new TList();
        for (int i = start; i < list.Count && page.Count < max; i++)
            page.Add(list[i]);
        return page;
    }
}
