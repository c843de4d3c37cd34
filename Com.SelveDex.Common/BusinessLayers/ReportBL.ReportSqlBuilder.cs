using System;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
	public sealed partial class ReportBL
	{
		/// <summary>
		/// One source of the report's FROM part: the table (or sub-query) of a class, its alias and
		/// the sources joined to it through class links (Children).
		/// </summary>
		private sealed partial class ReportSqlBuilder
		{
			public string Alias { get { return alias; } set { alias = value; } }

			public int ClassDefId { get { return classDefId; } set { classDefId = value; } }

			public string TableName { get { return tableName; } set { tableName = value; } }

			public string SubQuery { get { return subQuery; } set { subQuery = value; } }

			/// <summary>
			/// Put before the source (the join of a child source).
			/// </summary>
			public string Prefix { get { return prefix; } set { prefix = value; } }

			public string Postfix { get { return postfix; } set { postfix = value; } }

			/// <summary>
			/// 0 for the outer source; the joined sources get higher numbers.
			/// </summary>
			public int Index { get { return index; } set { index = value; } }

			/// <summary>
			/// Position in the column path at which this source is reached (0 for the outer source).
			/// </summary>
			public int Level { get { return level; } set { level = value; } }

			/// <summary>
			/// The join condition of a child source.
			/// </summary>
			public string Condition { get { return condition; } set { condition = value; } }

			public string Where { get { return where; } set { where = value; } }

			public ReportSqlBuilderList Children { get { return children; } set { children = value; } }

			/// <summary>
			/// Adds a report column whose path (ColumnsForSqlMap) is at this source from position
			/// level on: the last column of the path is read from this source (from the table of
			/// the ancestor class that defines it, when that is not this class), a class link on the
			/// way leads to a child source, shared by the columns going through the same link.
			/// Sets the column's ParentDBName to the alias of the source that holds it.
			/// </summary>
			public void AddColumn(int level, ReportColumn column, ref int columnCounter)
			{
				ColumnClassDefList path = column.ColumnsForSqlMap;
				ColumnClassDef current = path[level];

				if (level == path.Count - 1)
				{
					columnCounter++;
					column.ParentDBName = Alias;
					// A column defined by an ancestor class of this one is read from the ancestor's
					// table, joined in ToString.
					if (ClassDefId > 0 && current.ParentColumnType == ClassDefEntityType.ClassDef
						&& current.ParentId != ClassDefId && !current.IsSystemColumn)
					{
						string key = @"f" + current.Id;
						if (!columnMap.ContainsKey(key))
							columnMap[key] = new Tuple<int, string>(current.ParentId, key);
					}
					return;
				}

				// A class link: the next part of the path is read from the linked class.
				ReportSqlBuilder child = null;
				string childAlias = Alias + @"_" + current.Id;
				foreach (ReportSqlBuilder b in Children)
				{
					if (b.Alias == childAlias)
					{
						child = b;
						break;
					}
				}

				if (child == null)
				{
					child = new ReportSqlBuilder();
					child.Alias = childAlias;
					child.Level = level + 1;
					child.Index = Index + Children.Count + 1;
					child.ClassDefId = current.ClassLinkForeingClassDefId ?? 0;
					// The table of a class is named as the outer source's table (ReportBL.GetSql).
					child.TableName = ResourceStrings3.GetString(-607875169) + child.ClassDefId;
					child.Prefix = @"LEFT JOIN";
					child.Condition = child.Alias + @".Id = " + Alias + @".f" + current.Id;
					child.Postfix = String.Empty;
					Children.Add(child);
				}

				child.AddColumn(level + 1, column, ref columnCounter);
			}
		}
	}
}
