/*
 * Describes which roles may perform which operations on content pages. A ContentPageRole links a
 * page, an optional model and a role to one operation with an Enabled flag, and keeps the model
 * and page names in LocalizeString fields. ContentPageRoleList filters and searches these links
 * with linear scans. Its Add creates a link, with an Id one above GetMaxId(), only when no link
 * for the same role and operation exists.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
	[System.Serializable]
	public sealed class ContentPageRole : EntityBase, ICloneable
	{
		private LocalizeString modelName_Loc = new LocalizeString();
		private LocalizeString contentPageName_Loc = new LocalizeString();

		public ContentPageRole()
		{
		}

		public int? ModelId
		{
			get;
			set;
		}

		public int ContentPageId
		{
			get;
			set;
		}
		public int RoleId
		{
			get;
			set;
		}
		public ContentPageRoleOperation Operation
		{
			get;
			set;
		}

		public string RoleName
		{
			get;
			set;
		}

		public string ModelName
		{
			get
			{
				return modelName_Loc.Text;
			}
		}

		public string ModelName_Loc
		{
			get
			{
				return modelName_Loc.BuildLocalizedText();
			}

			set
			{
				modelName_Loc.LoadLocalizedText(value);
			}
		}

		public string ContentPageName
		{
			get
			{
				return contentPageName_Loc.Text;
			}
		}

		public string ContentPageName_Loc
		{
			get
			{
				return contentPageName_Loc.BuildLocalizedText();
			}

			set
			{
				contentPageName_Loc.LoadLocalizedText(value);
			}
		}

		public string RoleADNameLower
		{
			get;
			set;
		}

		public bool Enabled
		{
			get;
			set;
		}

		public string ConvertOperationString
		{
			get
			{
				return ConvertOperationToString(Operation);
			}

		}

		/// <summary>
		/// Only Show has a text, and any other operation value throws.
		/// </summary>
		public static string ConvertOperationToString(ContentPageRoleOperation operation)
		{
            switch (operation)
			{
                case ContentPageRoleOperation.Show:
                    return LocalizedResources.LocalizedText690();
					
                default:
                    throw new ApplicationException(LocalizedResources.LocalizedText692());
			}
		}

		/// <summary>
		/// Builds a separate copy field by field. The names go through the _Loc setters with the
		/// plain Text values, so the clone gets its own LocalizeString objects rather than sharing
		/// this one's.
		/// </summary>
		public object Clone()
		{
			ContentPageRole newObj = new ContentPageRole();
			newObj.Id = Id;
			newObj.IdTemp = IdTemp;
			newObj.ModelId = ModelId;
			newObj.ContentPageId = ContentPageId;
			newObj.RoleId = RoleId;
			newObj.Operation = Operation;
			newObj.ModelName_Loc = ModelName;
			newObj.ContentPageName_Loc = ContentPageName;
			newObj.RoleName = RoleName;
			newObj.RoleADNameLower = RoleADNameLower;
			newObj.Enabled = Enabled;
			return newObj;
		}
	}


	[System.Serializable]
	public sealed class ContentPageRoleFilter : FilterBase
	{
		public ContentPageRoleFilter()
		{
		}

		public int? ModelId 
		{
			get;
			set;
		}

		public int? ContentPageId 
		{
			get;
			set;
		}
		public int? RoleId 
		{
			get;
			set;
		}
	}


	[System.Serializable]
	public sealed class ContentPageRoleList : EntityListBase<ContentPageRole>
	{
		public ContentPageRoleList()
		{
		}

		public ContentPageRoleList GetByContentPageId(int contentPageId)
		{
			ContentPageRoleList newList = new ContentPageRoleList();
			for (int i = 0; i < Count; i++)
			{
				ContentPageRole objRole = this[i];
				if (objRole.ContentPageId == contentPageId)
				{
					newList.Add(objRole);
				}
			}

			return newList;
		}

		public ContentPageRoleList GetRoleInfoByModel(int? modelId, bool cloneInstantion)
		{
			ContentPageRoleList roleList = new ContentPageRoleList();
			for (int i = 0; i < Count; i++)
			{
				var role = this[i];
				// && binds before ||, so this reads as equal model ids, or both without a model;
				// with modelId 5, a role with ModelId 5 matches and a role with no ModelId does
				// not.
				if (modelId.HasValue && (role.ModelId == modelId.Value) || (!modelId.HasValue && !role.ModelId.HasValue))
				{
					// cloneInstantion decides whether callers get copies they can change freely or
					// the list's own objects.
					roleList.Add(cloneInstantion ? (ContentPageRole)role.Clone() : role);
				}
			}

			return roleList;
		}


		internal bool HasEnabledOperation(int contentPageId, ContentPageRoleOperation operation, string[] roleADNames)
		{
			for (int i = 0; i < Count; i++)
			{
				var role = this[i];
				// roleADNames is searched with Enumerable.Contains and default string equality, so
				// names must match RoleADNameLower exactly, case included. A null array throws
				// ArgumentNullException once a role passes the other checks.
				if ((role.Enabled) && (role.ContentPageId == contentPageId) && (role.Operation == operation) && (roleADNames.Contains(role.RoleADNameLower)))
				{
					return true;
				}
			}

			return false;
		}

		public ContentPageRoleList GetByRoleId(int roleId)
		{
			ContentPageRoleList newList = new ContentPageRoleList();
			for (int i = 0; i < Count; i++)
			{
				ContentPageRole objRole = this[i];
				if (objRole.RoleId == roleId)
				{
					newList.Add(objRole);
				}
			}

			return newList;
		}

		public void Add(int contentPageId, int roleId, string roleName, ContentPageRoleOperation operation, bool enabled)
		{
			// Exists ignores contentPageId, so a role that already holds this operation on any
			// page in the list blocks the add without notice.
			if (!Exists(roleId, operation))
			{
				ContentPageRole role = new ContentPageRole();
				// The new Id is one more than GetMaxId(), for example 8 when it returns 7; ModelId
				// is left null.
				role.Id = GetMaxId() + 1;
				role.ContentPageId = contentPageId;
				role.RoleId = roleId;
				role.RoleName = roleName;
				role.Operation = operation;
				role.Enabled = enabled;
				Add(role);
			}
		}

		public bool Exists(int roleId, ContentPageRoleOperation operation)
		{
			for (int i = 0; i < Count; i++)
			{
				var role = this[i];
				if ((role.RoleId == roleId) && (role.Operation == operation))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns the first matching link, or null when none matches.
		/// </summary>
		internal ContentPageRole FindByPageRoleOperation(int contentPageId, int roleId, ContentPageRoleOperation operation)
		{
			for (int i = 0; i < Count; i++)
			{
				var role = this[i];
				if ((role.ContentPageId == contentPageId) && (role.RoleId == roleId) && (role.Operation == operation))
				{
					return role;
				}
			}

			return null;
		}

		public ContentPageRoleList GetByOperation(ContentPageRoleOperation operation)
		{
			ContentPageRoleList newList = new ContentPageRoleList();
			for (int i = 0; i < Count; i++)
			{
				var role = this[i];
				if (role.Operation == operation)
				{
					newList.Add(role);
				}
			}

			return newList;
		}

		public void SortByTitle()
		{
			Sort(new ContentPageRoleList.ContentPageNameComparer());
		}


		private sealed class ContentPageNameComparer : IComparer<ContentPageRole>
		{
			public ContentPageNameComparer()
			{
			}

			public int Compare(ContentPageRole a, ContentPageRole b)
			{
				// CompareTo is called on the first item's ContentPageName, so names must not be
				// null.
				return a.ContentPageName.CompareTo(b.ContentPageName);
			}
		}
	}
}
