/*
 * Describes database columns by name, type and link details, and finds one in a list by name.
 */
using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
	public sealed class DBColumnInfoList : List<DBColumnInfo>
	{
		/// <summary>
		/// The comparison ignores case, so "Name" and "NAME" match. The first match is returned, or
		/// null when none matches.
		/// </summary>
		internal DBColumnInfo FindByName(string colName)
		{
			for (int i = 0; i < this.Count; i++)
			{
				if (String.Compare(this[i].Name, colName, true) == 0)
				{
					return this[i];
				}
			}
			return null;
		}
	}

	public sealed class DBColumnInfo
	{
		public DBColumnInfo(){}

		string type;
		public string Type
		{
			get { return this.type; }
			set { this.type = value; }
		}

		string name;
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		string subName;
		public string SubName
		{
			get { return this.subName; }
			set { this.subName = value; }
		}

		int? classLinkClassDefId;
		public int? ClassLinkClassDefId
		{
			get { return this.classLinkClassDefId; }
			set { this.classLinkClassDefId = value; }
		}

		int? multiColumnId;
		public int? MultiColumnId
		{
			get { return this.multiColumnId; }
			set { this.multiColumnId = value; }
		}

        bool isPersonClassLink;
        public bool IsPersonClassLink
		{
			get { return this.isPersonClassLink; }
			set { this.isPersonClassLink = value; }
		}

		/// <summary>
		/// Joins name and type with a space, for example "Title nvarchar".
		/// </summary>
		public override string ToString()
		{
			return Name + " " + Type;
		}
	}
}
