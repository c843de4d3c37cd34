/*
 * Holds the fields of one database view and derives its name. RefreshName recomputes Name from
 * Type, EntityType, ModelCode, ParentCode and Column through CreateViewName, so those must be set
 * first. NameByType adds a prefix when Type is not none. ApiDbViewList finds a view by exact name.
 */
namespace Com.SelveDex.Common.Entities
{
	public sealed class ApiDbView : EntityBase
	{
		public ApiDbView()
			: base()
		{}

		#region Properties

		private string m_Name;
		public string Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}

		private string m_ModelCode;
		public string ModelCode
		{
			get
			{
				return m_ModelCode;
			}
			set
			{
				m_ModelCode = value;
			}
		}

		private ClassDefEntityType m_EntityType;
		public ClassDefEntityType EntityType
		{
			get
			{
				return m_EntityType;
			}
			set
			{
				m_EntityType = value;
			}
		}

		private string m_ParentCode;
		public string ParentCode
		{
			get
			{
				return m_ParentCode;
			}
			set
			{
				m_ParentCode = value;
			}
		}

		private ApiDbViewType m_Type;
		public ApiDbViewType Type
		{
			get
			{
				return m_Type;
			}
			set
			{
				m_Type = value;
			}
		}

		private ApiDbViewStatus m_Status;
		public ApiDbViewStatus Status
		{
			get
			{
				return m_Status;
			}
			set
			{
				m_Status = value;
			}
		}

		private IClassDefBase m_Parent;
		public IClassDefBase Parent
		{
			get
			{
				return m_Parent;
			}
			set
			{
				m_Parent = value;
			}
		}

		private ColumnClassDef m_Column;
		public ColumnClassDef Column
		{
			get
			{
				return m_Column;
			}
			set
			{
				m_Column = value;
			}
		}

		public string StatusText
		{
			get
			{
				// NoExist maps to an empty string. Any value other than the three handled cases
				// throws ApplicationException.
				switch (Status)
				{
					case ApiDbViewStatus.NoExist:
						return string.Empty;
					case ApiDbViewStatus.Actual:
						return ResourceStrings3.GetString(-608131535);
					case ApiDbViewStatus.Modify:
						return ResourceStrings3.GetString(-608131584);
					default:
						throw new System.ApplicationException("Неизвестный вид ApiDbViewStatus: " + this.Status.ToString());
				}
			}
		}

		public string NameByType
		{
			get
			{
				// With Type none and Name "vw_a" the result is "vw_a"; with any other Type it is
				// "__itf_vw_a".
				return ((this.Type == ApiDbViewType.none) ? string.Empty : @"__itf_") + this.Name;
			}
		}

		public string ParentName
		{
			get
			{
				// Throws NullReferenceException when Parent is null.
				return Parent.Name;
			}
		}

		internal void RefreshName()
		{
			Name = CreateViewName(Type, EntityType, ModelCode, ParentCode, Column);
		}

		/// <summary>
		/// For type file, ClassDef, "m1", "p2" and a column with Code "c3", the result is
		/// "vw_api_cls_m1_p2_c3_file". Any other entity type gives "att". The column is read only
		/// for file, so it may be null for other types.
		/// </summary>
		public static string CreateViewName(ApiDbViewType type, ClassDefEntityType EntityType, string modelCode, string parentCode, ColumnClassDef column)
		{
			string _typestring = (EntityType == ClassDefEntityType.ClassDef) ? "cls" : "att";
			string _name = string.Format("vw_api_{0}_{1}_{2}", _typestring, modelCode, parentCode);
			if (type == ApiDbViewType.file)
			{
				_name += "_" + column.Code;
			}
			if (type != ApiDbViewType.none)
			{
				_name += "_" + type.ToString();
			}
			return _name;
		}

		#endregion Properties
	}

	public class ApiDbViewList : EntityListBase<ApiDbView>
	{
		public ApiDbViewList()
			: base()
		{
		}

		#region Methods

		/// <summary>
		/// A linear scan that returns the first item whose Name matches by ordinal, case-sensitive
		/// equality, or null when none matches.
		/// </summary>
		internal ApiDbView FindByName(string name)
		{
			for (int i = 0; i < this.Count; i++)
			{
				ApiDbView item = this[i];
				if (item.Name == name)
				{
					return item;
				}
			}
			return null;
		}

		#endregion Methods
	}
}
