/*
 * Assembles the text of a SQL query and its SqlParameter list from four inputs: a column-mapping
 * string, an optional sort expression, paging bounds taken from a FilterBase, and conditions added
 * one at a time. Callers construct it, adjust properties, then call the Add methods. Most Add
 * methods append both a parameter and a condition; a few append only a condition. Reading Sql
 * stitches the select list, inner and outer sort lists from GetOrderBy, the source, the joined
 * conditions and optional text into a resource format string. Reading Parameters appends the
 * paging bounds once and returns everything collected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Com.SelveDex.Common.Entities;
namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// Holds mutable per-query state: conditions and parameters only accumulate and the paging pair
    /// is appended once, so one instance builds one query.
    /// </summary>
    public sealed class SqlBuilder
    {
        private string tableName;
        private string sort;
        /// <summary>
        /// Set once EnsurePagingParameters has run, whether or not it added anything, so later
        /// reads of Parameters never add the paging pair again.
        /// </summary>
        private bool pagingParametersAdded;
        /// <summary>
        /// Entries are separated by MappingColumnSeparator; each is a column or two colon-separated
        /// parts, and any part may be "expression/name". An entry starting with '-' is left out of
        /// the select list but can still be used for sorting, for example as the default when it is
        /// the first entry.
        /// </summary>
        private string mappingColumns;
        private System.Nullable<int> startRowIndex;
        private System.Nullable<int> maximumRows;
        /// <summary>
        /// Used as the source argument instead of the table when tableName is null or empty.
        /// </summary>
        private string subSelect;
        private bool applyDistinct;
        private char mappingColumnSeparator;
        private string preSelect;
        private string postSelect;
        /// <summary>
        /// Optional map from a caller's sort token to the name that is then looked up in the
        /// mappings.
        /// </summary>
        private System.Collections.Hashtable sortRemap;
        private bool addOuterOrderBy;
        /// <summary>
        /// Filled by the Add methods in call order and, on the first read of Parameters, by the
        /// paging pair.
        /// </summary>
        private System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters;
        /// <summary>
        /// Condition texts in call order, joined by GetWhereClause.
        /// </summary>
        private System.Collections.Specialized.StringCollection conditions;

        /// <summary>
        /// A null filter leaves sort and both paging bounds null, so the query gets only the
        /// default sort and no paging. mapCol must not be null, because GetSelectColumns and
        /// GetOrderBy split it without a check.
        /// </summary>
        public SqlBuilder(Com.SelveDex.Common.Entities.FilterBase filter, string tableName, string mapCol)
        {
            this.parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
            this.conditions = new System.Collections.Specialized.StringCollection();
            this.MappingColumnSeparator = ',';
            this.tableName = tableName;
            if ((filter != null))
            {
                this.sort = filter.Filter_Sort;
                this.StartRowIndex = filter.Filter_StartRowIndex;
                this.MaximumRows = filter.Filter_MaximumRows;
            }
            this.mappingColumns = mapCol;
            this.ApplyDistinct = false;
            this.AddOuterOrderBy = true;
        }

        /// <summary>
        /// Row offset. EnsurePagingParameters sends StartRowIndex + 1 as the first bound, so 0
        /// means start at row 1. Set it before the first read of Parameters, since the paging pair
        /// is built only once.
        /// </summary>
        public System.Nullable<int> StartRowIndex
        {
            get
            {
                return this.startRowIndex;
            }
            set
            {
                this.startRowIndex = value;
            }
        }

        /// <summary>
        /// Page size. When it is null, or when it and StartRowIndex sum below 1, the upper bound is
        /// widened by 99999999 rows instead.
        /// </summary>
        public System.Nullable<int> MaximumRows
        {
            get
            {
                return this.maximumRows;
            }
            set
            {
                this.maximumRows = value;
            }
        }

        /// <summary>
        /// Only read by Sql when no table name was given.
        /// </summary>
        public string SubSelect
        {
            get
            {
                return this.subSelect;
            }
            set
            {
                this.subSelect = value;
            }
        }

        /// <summary>
        /// When true, a resource string fills format argument 0; otherwise that slot is empty.
        /// </summary>
        public bool ApplyDistinct
        {
            get
            {
                return this.applyDistinct;
            }
            set
            {
                this.applyDistinct = value;
            }
        }

        /// <summary>
        /// Splits mappingColumns only; sort items are always split on ','.
        /// </summary>
        public char MappingColumnSeparator
        {
            get
            {
                return this.mappingColumnSeparator;
            }
            set
            {
                this.mappingColumnSeparator = value;
            }
        }

        /// <summary>
        /// Placed, followed by a newline, into format argument 7; an empty or null value leaves the
        /// slot empty.
        /// </summary>
        public string PreSelect
        {
            get
            {
                return this.preSelect;
            }
            set
            {
                this.preSelect = value;
            }
        }

        /// <summary>
        /// Placed after a newline into format argument 8; empty or null leaves the slot empty.
        /// </summary>
        public string PostSelect
        {
            get
            {
                return this.postSelect;
            }
            set
            {
                this.postSelect = value;
            }
        }

        /// <summary>
        /// A value that is not a string makes GetOrderBy throw InvalidCastException when its key is
        /// used.
        /// </summary>
        public System.Collections.Hashtable SortRemap
        {
            get
            {
                return this.sortRemap;
            }
            set
            {
                this.sortRemap = value;
            }
        }

        /// <summary>
        /// When false, argument 5 is empty and GetOrderBy(true) is not called at all.
        /// </summary>
        public bool AddOuterOrderBy
        {
            get
            {
                return this.addOuterOrderBy;
            }
            set
            {
                this.addOuterOrderBy = value;
            }
        }

        /// <summary>
        /// Reading Sql changes no state and adds no parameters. The row-filter text in argument 6
        /// is chosen by the same HasValue checks that EnsurePagingParameters uses, so the two agree
        /// as long as paging is not changed between reading Sql and first reading Parameters.
        /// </summary>
        public string Sql
        {
            get
            {
                string from;
                // With no table name, SubSelect is used as is; a null SubSelect is rendered empty
                // by String.Format. Otherwise a resource prefix goes before the table name.
                from = (string.IsNullOrEmpty(this.tableName) ? this.SubSelect : (ResourceStrings3.GetString(-608120086) + this.tableName));
                string outerOrderBy;
                // The outer sort uses expression parts (first=true). Argument 2 gets the inner
                // sort from GetOrderBy(false), which takes name parts.
                outerOrderBy = (this.AddOuterOrderBy ? (ResourceStrings3.GetString(-608120071) + this.GetOrderBy(true)) : string.Empty);
                string format;
                // The format fetched here takes nine arguments, filled in the order below.
                format = ResourceStrings3.GetString(-608120119);
                object[] args;
                args = new object[9];
                args[0] = (this.ApplyDistinct ? ResourceStrings3.GetString(-608120393) : string.Empty);
                args[1] = this.GetSelectColumns();
                args[2] = this.GetOrderBy(false);
                args[3] = from;
                args[4] = this.GetWhereClause();
                args[5] = outerOrderBy;
                string rowFilter;
                // Row-filter text is added when either bound is set.
                if ((!this.StartRowIndex.HasValue && !this.MaximumRows.HasValue))
                {
                    rowFilter = string.Empty;
                }
                else
                {
                    rowFilter = ResourceStrings3.GetString(-608120424);
                }
                args[6] = rowFilter;
                args[7] = (string.IsNullOrEmpty(this.PreSelect) ? string.Empty : (this.PreSelect + System.Environment.NewLine));
                args[8] = (string.IsNullOrEmpty(this.PostSelect) ? string.Empty : (System.Environment.NewLine + this.PostSelect));
                return String.Format(format, args);
            }
        }

        /// <summary>
        /// Returns an empty string when there are no conditions. Otherwise it returns a resource
        /// prefix followed by all conditions, joined by a resource separator in the order they were
        /// added.
        /// </summary>
        private string GetWhereClause()
        {
            if ((this.conditions.Count > 0))
            {
                return (ResourceStrings3.GetString(-607874747) + Com.SelveDex.Common.Helpers.Utils.ConvertToSeparatedString(this.conditions, ResourceStrings3.GetString(-607867079), string.Empty));
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds the sort list for the inner query (outer=false) or the outer one (outer=true).
        /// index picks which colon part of a two-part mapping to use: 0 for outer, 1 for inner.
        /// Each comma-separated sort item takes the first mapping it matches, and items matching
        /// nothing are dropped. If there is no sort or nothing matched, the first mapping entry is
        /// used.
        /// </summary>
        private string GetOrderBy(bool outer)
        {
            string orderBy;
            string[] sortParts, mappingParts;
            int g;
            int index;
            index = (outer ? 0 : 1);
            string[] defaultParts;
            if ((!string.IsNullOrEmpty(this.sort)))
            {
                // A sort starting with this resource prefix bypasses the mappings. Everything
                // after its first four characters becomes the column, still split on '/' by
                // SelectColumnName.
                if (this.sort.StartsWith(ResourceStrings3.GetString(-608120332)))
                {
                    return SelectColumnName(this.sort.Substring(4), outer);
                }
                orderBy = string.Empty;
                char[] mappingSeparators;
                mappingSeparators = new char[1];
                mappingSeparators[0] = this.MappingColumnSeparator;
                string mapping;
                string[] mappings;
                mappings = this.mappingColumns.Split(mappingSeparators);
                char[] sortSeparators;
                sortSeparators = new char[1];
                sortSeparators[0] = ',';
                foreach (string sortItem in this.sort.Split(sortSeparators))
                {
                    char[] spaceSeparators, colonSeparators;
                    string trimmedItem;
                    trimmedItem = sortItem.Trim();
                    spaceSeparators = new char[1];
                    spaceSeparators[0] = ' ';
                    sortParts = trimmedItem.Split(spaceSeparators);
                    // The remap is applied before matching, so the replacement, not the caller's
                    // token, must match a mapping.
                    if (((this.SortRemap != null)
                                && this.SortRemap.ContainsKey(sortParts[0])))
                    {
                        sortParts[0] = ((string)(this.SortRemap[sortParts[0]]));
                    }
                    for (g = 0; (g < mappings.Length); g = (g + 1))
                    {
                        mapping = mappings[g];
                        // A mapping matches when, with a resource suffix appended, it starts with
                        // the token plus that same suffix, or with a resource prefix followed by
                        // the token and the suffix.
                        if (((mapping + ResourceStrings3.GetString(-607866891)).StartsWith(sortParts[0] + ResourceStrings3.GetString(-607866891))
                                    || (mapping + ResourceStrings3.GetString(-607866891)).StartsWith(ResourceStrings3.GetString(-607869698) + sortParts[0] + ResourceStrings3.GetString(-607866891))))
                        {
                            colonSeparators = new char[1];
                            colonSeparators[0] = ':';
                            mappingParts = mapping.Split(colonSeparators);
                            if (!string.IsNullOrEmpty(orderBy))
                            {
                                orderBy = (orderBy + ResourceStrings3.GetString(-607863674));
                            }
                            // For outer use, a two-part mapping whose second part contains '/'
                            // switches index to 1, so the outer sort uses that part's expression.
                            // Worked: mapping "Name:n.FullName/FullName" gives "n.FullName" for
                            // outer (index 1, text before '/') and "FullName" for inner (index 1,
                            // text after '/').
                            if ((outer
                                        && ((mappingParts.Length == 2)
                                        && mappingParts[1].Contains('/'))))
                            {
                                index = 1;
                            }
                            string column;
                            // A one-part mapping has any leading '-' stripped; two-part mappings
                            // use the part chosen by index.
                            column = SelectColumnName(((mappingParts.Length == 1) ? RemoveHiddenPrefix(mappingParts[0]) : mappingParts[index]), outer);
                            string direction;
                            // Only the second space-separated token can be a direction.
                            direction = ((sortParts.Length == 1) ? string.Empty : sortParts[1]);
                            // Anything other than asc or desc, ignoring case, is dropped, so "Name
                            // down" sorts by Name with no direction.
                            if (!direction.Equals("asc", StringComparison.OrdinalIgnoreCase)
                                        && !direction.Equals("desc", StringComparison.OrdinalIgnoreCase))
                            {
                                direction = string.Empty;
                            }
                            orderBy = orderBy + column + (string.IsNullOrEmpty(direction) ? string.Empty : (ResourceStrings3.GetString(-607863650) + direction));
                            // Stops at the first match, so each sort item adds at most one column.
                            break;
                        }
                    }
                }
                // An empty result, meaning no item matched, falls through to the default below.
                if (!string.IsNullOrEmpty(orderBy))
                {
                    return orderBy;
                }
            }
            string firstMapping;
            char[] columnSeparators;
            columnSeparators = new char[1];
            columnSeparators[0] = this.MappingColumnSeparator;
            char[] partSeparators;
            partSeparators = new char[1];
            partSeparators[0] = ':';
            // Default: the first mapping entry. An empty mappingColumns yields one empty entry,
            // and RemoveHiddenPrefix then throws on column[0].
            firstMapping = this.mappingColumns.Split(columnSeparators)[0];
            defaultParts = firstMapping.Split(partSeparators);
            // Two-part first entries use the part given by index: for "a:b/c", inner (index 1)
            // gives "c" and outer (index 0) gives "a".
            if ((defaultParts.Length != 1))
            {
                return SelectColumnName(defaultParts[index], outer);
            }
            return SelectColumnName(RemoveHiddenPrefix(defaultParts[0]), outer);
        }

        /// <summary>
        /// Strips one leading '-'. It requires a non-empty string, since column[0] throws on an
        /// empty one.
        /// </summary>
        private string RemoveHiddenPrefix(string column)
        {
            if ((column[0] != '-'))
            {
                return column;
            }
            return column.Substring(1);
        }

        /// <summary>
        /// Lists each mapping entry that is non-empty and does not start with '-', joined by a
        /// resource separator. Two-part entries use their second part, and only the text before '/'
        /// is kept. Example: "Id,-Secret,Name:n.FullName/FullName" gives Id and n.FullName.
        /// </summary>
        private string GetSelectColumns()
        {
            StringBuilder columns;
            columns = new StringBuilder();
            char[] separators;
            separators = new char[1];
            separators[0] = this.MappingColumnSeparator;
            string[] parts;
            string column;
            foreach (string mapping in this.mappingColumns.Split(separators))
            {
                if (((mapping.Length > 0)
                            && (mapping[0] != '-')))
                {
                    if ((columns.Length > 0))
                    {
                        columns.Append(ResourceStrings3.GetString(-607869057));
                    }
                    char[] colonSeparators;
                    colonSeparators = new char[1];
                    colonSeparators[0] = ':';
                    parts = mapping.Split(colonSeparators);
                    // RemoveHiddenPrefix has nothing to strip here, because '-' entries were
                    // skipped above.
                    column = ((parts.Length == 1) ? RemoveHiddenPrefix(parts[0]) : parts[1]);
                    column = SelectColumnName(column, true);
                    columns.Append(column);
                }
            }
            return columns.ToString();
        }

        /// <summary>
        /// Returns the expression part (first=true) or the name part (first=false) of an
        /// "expression/name" column; text without '/' is returned whole.
        /// </summary>
        private string SelectColumnName(string column, bool first)
        {
            string columnExpression, parameterName;
            return SplitColumnName(column, first, out columnExpression, out parameterName);
        }

        /// <summary>
        /// Parts after a second '/' are ignored: "a/b/c" gives expression a and name b. Without
        /// '/', the expression and the name are the same text.
        /// </summary>
        private string SplitColumnName(string column, bool first, out string columnExpression, out string parameterName)
        {
            string[] parts;
            char[] separators;
            separators = new char[1];
            separators[0] = '/';
            parts = column.Split(separators);
            if ((parts.Length == 1))
            {
                columnExpression = parts[0];
                parameterName = columnExpression;
                return parts[0];
            }
            columnExpression = parts[0];
            parameterName = parts[1];
            if ((first == false))
            {
                return parts[1];
            }
            return parts[0];
        }

        /// <summary>
        /// Each read returns a new array of the list, after the paging pair has been appended on
        /// the first read only.
        /// </summary>
        public System.Data.SqlClient.SqlParameter[] Parameters
        {
            get
            {
                this.EnsurePagingParameters();
                return this.parameters.ToArray();
            }
        }

        /// <summary>
        /// Turns the offset and page size into two Int bounds, first row start + 1 and last row
        /// start + count, appended after every parameter added so far.
        /// </summary>
        private void EnsurePagingParameters()
        {
            if ((this.pagingParametersAdded == false))
            {
                int start;
                int count;
                if ((this.StartRowIndex.HasValue || this.MaximumRows.HasValue))
                {
                    // Examples: start 20 with max 10 gives bounds 21 and 30. Start 20 with no max
                    // gives 21 and 100000019. Start 0 with max 0 sums below 1, so it gives 1 and
                    // 99999999.
                    start = (this.StartRowIndex.HasValue ? this.StartRowIndex.Value : 0);
                    count = (this.MaximumRows.HasValue ? this.MaximumRows.Value : 0);
                    if ((!this.MaximumRows.HasValue || ((start + count)
                                < 1)))
                    {
                        count = 99999999;
                    }
                    // Both parameter names come from resources and are fixed, so they must not
                    // collide with names produced by the Add methods.
                    this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-608120369), (start + 1)));
                    this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-608120354), (count + start)));
                }
                // Set even when no bounds exist, so paging set after the first read of Parameters
                // adds nothing.
                this.pagingParametersAdded = true;
            }
        }

        /// <summary>
        /// Adds a parameter without any condition, for use by text supplied through AddSql,
        /// PreSelect or PostSelect.
        /// </summary>
        public void AddParameter(System.Data.SqlClient.SqlParameter parameter)
        {
            this.parameters.Add(parameter);
        }

        /// <summary>
        /// Shared pattern of the typed Add methods: the column goes through SplitColumnName,
        /// GetColParName cleans the name part, a parameter named by a resource prefix plus that
        /// name is added, and a condition is formatted from the expression and the cleaned name. A
        /// null value adds nothing. Example: "o.CustomerId" gives the name o_CustomerId;
        /// "o.CustomerId/Cust" gives Cust.
        /// </summary>
        public void Add(string columnName, System.Nullable<int> value)
        {
            if (value.HasValue)
            {
                string columnExpression;
                string parameterName;
                this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
                // Calling twice with the same column adds two parameters with the same name.
                parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
                this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateIntParameter((ResourceStrings3.GetString(-608120533) + parameterName), value.Value));
                this.conditions.Add(String.Format(ResourceStrings3.GetString(-608131972), columnExpression, parameterName));
            }
        }

        /// <summary>
        /// Unlike the nullable overload, this always adds a condition, including for 0.
        /// </summary>
        public void Add(string columnName, int value)
        {
            string columnExpression;
            string parameterName;
            this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
            parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
            this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateIntParameter((ResourceStrings3.GetString(-608120533) + parameterName), value));
            this.conditions.Add(String.Format(ResourceStrings3.GetString(-608131972), columnExpression, parameterName));
        }

        /// <summary>
        /// Sends a Float parameter; the nullable overload below wraps the same value for
        /// CreateNullFloatParameter.
        /// </summary>
        public void Add(string columnName, double value)
        {
            string columnExpression;
            string parameterName;
            this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
            parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
            this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateFloatParameter((ResourceStrings3.GetString(-608120533) + parameterName), value));
            this.conditions.Add(String.Format(ResourceStrings3.GetString(-608131972), columnExpression, parameterName));
        }

        public void Add(string columnName, System.Nullable<double> value)
        {
            if (value.HasValue)
            {
                string columnExpression;
                string parameterName;
                this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
                parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
                this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNullFloatParameter((ResourceStrings3.GetString(-608120533) + parameterName), new System.Nullable<double>(value.Value)));
                this.conditions.Add(String.Format(ResourceStrings3.GetString(-608131972), columnExpression, parameterName));
            }
        }

        /// <summary>
        /// Uses a DateTime parameter with the same condition template as the other plain Add
        /// overloads.
        /// </summary>
        public void Add(string columnName, System.DateTime value)
        {
            string columnExpression;
            string parameterName;
            this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
            parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
            this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateDateTimeParameter((ResourceStrings3.GetString(-608120533) + parameterName), value));
            this.conditions.Add(String.Format(ResourceStrings3.GetString(-608131972), columnExpression, parameterName));
        }

        public void Add(string columnName, System.Nullable<System.DateTime> value)
        {
            if (value.HasValue)
            {
                string columnExpression;
                string parameterName;
                this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
                parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
                this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNullDateTimeParameter((ResourceStrings3.GetString(-608120533) + parameterName), new System.Nullable<System.DateTime>(value.Value)));
                this.conditions.Add(String.Format(ResourceStrings3.GetString(-608131972), columnExpression, parameterName));
            }
        }

        /// <summary>
        /// Same steps as Add, with a different condition template. AddGe, AddGt, AddLe and AddLt
        /// each have their own template, and each skips null values.
        /// </summary>
        public void AddGe(string columnName, System.Nullable<System.DateTime> value)
        {
            if (value.HasValue)
            {
                string columnExpression;
                string parameterName;
                this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
                parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
                this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNullDateTimeParameter((ResourceStrings3.GetString(-608120533) + parameterName), new System.Nullable<System.DateTime>(value.Value)));
                this.conditions.Add(String.Format(ResourceStrings3.GetString(-608132269), columnExpression, parameterName));
            }
        }

        /// <summary>
        /// Integer variant that shares the AddGe condition template.
        /// </summary>
        public void AddGe(string columnName, System.Nullable<int> value)
        {
            if (value.HasValue)
            {
                string columnExpression;
                string parameterName;
                this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
                parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
                this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNullIntParameter((ResourceStrings3.GetString(-608120533) + parameterName), new System.Nullable<int>(value.Value)));
                this.conditions.Add(String.Format(ResourceStrings3.GetString(-608132269), columnExpression, parameterName));
            }
        }

        /// <summary>
        /// DateTime-only; it has no integer overload.
        /// </summary>
        public void AddGt(string columnName, System.Nullable<System.DateTime> value)
        {
            if (value.HasValue)
            {
                string columnExpression;
                string parameterName;
                this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
                parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
                this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNullDateTimeParameter((ResourceStrings3.GetString(-608120533) + parameterName), new System.Nullable<System.DateTime>(value.Value)));
                this.conditions.Add(String.Format(ResourceStrings3.GetString(-608132564), columnExpression, parameterName));
            }
        }

        /// <summary>
        /// AddLe shares its template between this and the integer overload below.
        /// </summary>
        public void AddLe(string columnName, System.Nullable<System.DateTime> value)
        {
            if (value.HasValue)
            {
                string columnExpression;
                string parameterName;
                this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
                parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
                this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNullDateTimeParameter((ResourceStrings3.GetString(-608120533) + parameterName), new System.Nullable<System.DateTime>(value.Value)));
                this.conditions.Add(String.Format(ResourceStrings3.GetString(-608132223), columnExpression, parameterName));
            }
        }

        public void AddLe(string columnName, System.Nullable<int> value)
        {
            if (value.HasValue)
            {
                string columnExpression;
                string parameterName;
                this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
                parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
                this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNullIntParameter((ResourceStrings3.GetString(-608120533) + parameterName), new System.Nullable<int>(value.Value)));
                this.conditions.Add(String.Format(ResourceStrings3.GetString(-608132223), columnExpression, parameterName));
            }
        }

        /// <summary>
        /// Also used by the nullable AddDatTimeInterval when only an end date is given.
        /// </summary>
        public void AddLt(string columnName, System.Nullable<System.DateTime> value)
        {
            if (value.HasValue)
            {
                string columnExpression;
                string parameterName;
                this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
                parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
                this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNullDateTimeParameter((ResourceStrings3.GetString(-608120533) + parameterName), new System.Nullable<System.DateTime>(value.Value)));
                this.conditions.Add(String.Format(ResourceStrings3.GetString(-608132138), columnExpression, parameterName));
            }
        }

        /// <summary>
        /// Compares against the entity's Id as an Int parameter; a null entity adds nothing.
        /// </summary>
        public void Add(string columnName, Com.SelveDex.Common.Entities.EntityBase value)
        {
            if ((value != null))
            {
                string columnExpression;
                string parameterName;
                this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
                parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
                this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateIntParameter((ResourceStrings3.GetString(-608120533) + parameterName), value.Id));
                this.conditions.Add(String.Format(ResourceStrings3.GetString(-608131972), columnExpression, parameterName));
            }
        }

        /// <summary>
        /// Puts the integers into the condition text, joined by a resource separator, instead of
        /// adding parameters; a null list adds nothing.
        /// </summary>
        public void Add(string columnName, System.Collections.Generic.List<int> values)
        {
            if ((values != null))
            {
                string columnExpression;
                string parameterName;
                this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
                parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
                // Each integer is written into the SQL text itself, so the condition changes with
                // every distinct list.
                this.conditions.Add(String.Format(ResourceStrings3.GetString(-608120541), columnExpression, Com.SelveDex.Common.Helpers.Utils.ConvertToSeparatedString(values, ResourceStrings3.GetString(-607863674), string.Empty)));
            }
        }

        /// <summary>
        /// A value wrapped in double quotes has the quotes removed and uses one of two templates,
        /// chosen by whether '%' or '_' appears. Any other value uses a third template. The
        /// parameter always holds the text after quote removal, so "\"abc\"" is sent as abc.
        /// </summary>
        public void Add(string columnName, string value)
        {
            if ((string.IsNullOrEmpty(value) == false))
            {
                string columnExpression;
                string parameterName;
                this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
                parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
                // A lone '"' passes both checks because it is the same character, and Substring(1,
                // -1) then throws ArgumentOutOfRangeException. Two quotes alone become an empty
                // string, which CreateNVarcharParameter sends as DBNull.
                if (((value[0] == '"')
                            && (value[(value.Length - 1)] == '"')))
                {
                    value = value.Substring(1, (value.Length - 2));
                    // '%' or '_' in a quoted value selects a separate template from the plain Add
                    // one used in the else branch.
                    if ((value.Contains('%') || value.Contains('_')))
                    {
                        this.conditions.Add(string.Format(ResourceStrings3.GetString(-608120522), columnExpression, parameterName));
                    }
                    else
                    {
                        this.conditions.Add(String.Format(ResourceStrings3.GetString(-608131972), columnExpression, parameterName));
                    }
                }
                else
                {
                    this.conditions.Add(string.Format(ResourceStrings3.GetString(-608120550), columnExpression, parameterName));
                }
                this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNVarcharParameter((ResourceStrings3.GetString(-608120533) + parameterName), value));
            }
        }

        /// <summary>
        /// Skips the quote handling of Add(string): the raw value, quotes included, goes into an
        /// NVarChar parameter with the plain Add template.
        /// </summary>
        public void AddNoLike(string columnName, string value)
        {
            if ((string.IsNullOrEmpty(value) == false))
            {
                string columnExpression;
                string parameterName;
                this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
                parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
                this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNVarcharParameter((ResourceStrings3.GetString(-608120533) + parameterName), value));
                this.conditions.Add(String.Format(ResourceStrings3.GetString(-608131972), columnExpression, parameterName));
            }
        }

        /// <summary>
        /// Bit parameter; false is sent as well, unlike AddIfTrue.
        /// </summary>
        public void Add(string columnName, bool value)
        {
            string columnExpression;
            string parameterName;
            this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
            parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
            this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateBitParameter((ResourceStrings3.GetString(-608120533) + parameterName), value));
            this.conditions.Add(String.Format(ResourceStrings3.GetString(-608131972), columnExpression, parameterName));
        }

        /// <summary>
        /// A null value adds nothing; true and false both add a condition.
        /// </summary>
        public void Add(string columnName, System.Nullable<bool> value)
        {
            if (value.HasValue)
            {
                string columnExpression;
                string parameterName;
                this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
                parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
                this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateBitParameter((ResourceStrings3.GetString(-608120533) + parameterName), value.Value));
                this.conditions.Add(String.Format(ResourceStrings3.GetString(-608131972), columnExpression, parameterName));
            }
        }

        /// <summary>
        /// Adds a condition only for true; false and null add nothing.
        /// </summary>
        public void AddIfTrue(string columnName, System.Nullable<bool> value)
        {
            if ((value.HasValue && value.Value))
            {
                string columnExpression;
                string parameterName;
                this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
                parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
                this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateBitParameter((ResourceStrings3.GetString(-608120533) + parameterName), value.Value));
                this.conditions.Add(String.Format(ResourceStrings3.GetString(-608131972), columnExpression, parameterName));
            }
        }

        /// <summary>
        /// Appends raw text as a condition with no parameter; it is joined with the others
        /// unchanged.
        /// </summary>
        public void AddSql(string sql)
        {
            this.conditions.Add(sql);
        }

        /// <summary>
        /// columnName goes into the template as is, without SplitColumnName. parameterName gets two
        /// different resource prefixes without GetColParName, so the caller supplies a name that is
        /// already valid.
        /// </summary>
        public void AddDatTimeInterval(string columnName, string parameterName, System.DateTime dateFrom, System.DateTime dateTo)
        {
            this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateDateTimeParameter((ResourceStrings3.GetString(-608120454) + parameterName), dateFrom));
            this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateDateTimeParameter((ResourceStrings3.GetString(-608120502) + parameterName), dateTo));
            this.conditions.Add(string.Format(ResourceStrings3.GetString(-608120488), columnName, parameterName));
        }

        /// <summary>
        /// Both bounds give the two-parameter interval, only a start gives AddGe, only an end gives
        /// AddLt, and neither adds nothing. The single-bound branches split and clean columnName
        /// themselves and ignore parameterName.
        /// </summary>
        public void AddDatTimeInterval(string columnName, string parameterName, System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo)
        {
            if ((dateFrom.HasValue && dateTo.HasValue))
            {
                this.AddDatTimeInterval(columnName, parameterName, dateFrom.Value, dateTo.Value);
            }
            else
            {
                if (dateFrom.HasValue)
                {
                    this.AddGe(columnName, dateFrom);
                }
                else
                {
                    if (dateTo.HasValue)
                    {
                        this.AddLt(columnName, dateTo);
                    }
                }
            }
        }

        /// <summary>
        /// Uses only the expression part of columnName; no parameter is added.
        /// </summary>
        public void AddIsNull(string columnName)
        {
            string columnExpression;
            string parameterName;
            this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
            this.conditions.Add(String.Format(ResourceStrings3.GetString(-608132240), columnExpression));
        }

        /// <summary>
        /// Same steps as AddIsNull with its own template.
        /// </summary>
        public void AddIsNotNull(string columnName)
        {
            string columnExpression;
            string parameterName;
            this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
            this.conditions.Add(String.Format(ResourceStrings3.GetString(-608132246), columnExpression));
        }

        /// <summary>
        /// Same steps as AddNoLike: no quote handling and the plain Add template.
        /// </summary>
        public void Add_Exactly(string columnName, string value)
        {
            if ((string.IsNullOrEmpty(value) == false))
            {
                string columnExpression;
                string parameterName;
                this.SplitColumnName(columnName, true, out columnExpression, out parameterName);
                parameterName = Com.SelveDex.Common.Helpers.SqlBuilder.GetColParName(parameterName);
                this.parameters.Add(Com.SelveDex.Common.Helpers.SqlParameterCreator.CreateNVarcharParameter((ResourceStrings3.GetString(-608120533) + parameterName), value));
                this.conditions.Add(String.Format(ResourceStrings3.GetString(-608131972), columnExpression, parameterName));
            }
        }

        /// <summary>
        /// Adds the AddIsNull condition only for true; false and null add nothing.
        /// </summary>
        public void AddIsNullIfTrue(string columnName, System.Nullable<bool> condition)
        {
            if ((condition.HasValue && condition.Value))
            {
                this.AddIsNull(columnName);
            }
        }

        /// <summary>
        /// Adds the AddIsNull condition only for false; true and null add nothing.
        /// </summary>
        public void AddIsNullIfFalse(string columnName, System.Nullable<bool> condition)
        {
            if ((condition.HasValue && (condition.Value == false)))
            {
                this.AddIsNull(columnName);
            }
        }

        /// <summary>
        /// Replaces '.', '[', ']' and '-' with '_'; for example "[o].[Id]" becomes "_o___Id_".
        /// Other characters, spaces included, are kept, and a null name throws.
        /// </summary>
        public static string GetColParName(string columnName)
        {
            return columnName.Replace('.', '_').Replace('[', '_').Replace(']', '_').Replace('-', '_');
        }
    }
}
