/*
 * Describes content pages, the filters used to query them and lists of them. A ContentPage keeps
 * its title in a LocalizeString, exposing the stored localized form through Title_Loc and the
 * plain text through Title. It combines its model text with the title into ModelPageDisplayText.
 * ContentPageList filters pages by model and sorts them in place with private comparers over Title
 * or ModelPageDisplayText.
 */
using System;
using System.Collections.Generic;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
	public sealed class ContentPage : EntityBase, ICode
	{
		/// <summary>
		/// Created together with the page and never reassigned, so Title, Title_Ls and Title_Loc
		/// always work on the same LocalizeString.
		/// </summary>
		private LocalizeString _Title = new LocalizeString();
		private int? _ModelId;
		private string _ModelDisplayText;
		private string _Code;
		private bool _HideMenu;
		private bool _HideOGTemplate;
		private Int32 _Type;
		private bool _ShowInDefaultMenu;
		private string _ImageUrl;
		private string _Script;
		private string _ScriptFlag;
		private string _InfoDescription;
		private string _PageDesign;
		private string _MobilePageDesign;

		public ContentPage()
		{

		}

		public string Title_Loc
		{
			get
			{
				return _Title.BuildLocalizedText();
			}
			// Setting Title_Loc loads the given text into the existing LocalizeString instead of
			// replacing it, so references taken from Title_Ls stay current.
			set
			{
				_Title.LoadLocalizedText(value);
			}
		}

		public int? ModelId
		{
			get
			{
				return _ModelId;
			}
			set
			{
				_ModelId = value;
			}
		}

		public string ModelDisplayText
		{
			get
			{
				return _ModelDisplayText;
			}
			set
			{
				_ModelDisplayText = value;
			}
		}

		public string Code
		{
			get
			{
				return _Code;
			}
			set
			{
				_Code = value;
			}
		}

		public bool HideMenu
		{
			get
			{
				return _HideMenu;
			}
			set
			{
				_HideMenu = value;
			}
		}

		public bool HideOGTemplate
		{
			get
			{
				return _HideOGTemplate;
			}
			set
			{
				_HideOGTemplate = value;
			}
		}

		public string Title
		{
			get
			{
				return _Title.Text;
			}
		}

		/// <summary>
		/// Returns the live LocalizeString, so changes made through it affect this page.
		/// </summary>
		public LocalizeString Title_Ls
		{
			get
			{
				return _Title;
			}
		}

		public Int32 Type
		{
			get
			{
				return _Type;
			}
			set
			{
				_Type = value;
			}
		}

		public bool ShowInDefaultMenu
		{
			get
			{
				return _ShowInDefaultMenu;
			}
			set
			{
				_ShowInDefaultMenu = value;
			}
		}

		public string ImageUrl
		{
			get
			{
				return _ImageUrl;
			}
			set
			{
				_ImageUrl = value;
			}
		}

		public string Script
		{
			get
			{
				return _Script;
			}
			set
			{
				_Script = value;
			}
		}

		public string ScriptFlag
		{
			get
			{
				return _ScriptFlag;
			}
			set
			{
				_ScriptFlag = value;
			}
		}

		public string InfoDescription
		{
			get
			{
				return _InfoDescription;
			}
			set
			{
				_InfoDescription = value;
			}
		}

		public string PageDesign
		{
			get
			{
				return _PageDesign;
			}
			set
			{
				_PageDesign = value;
			}
		}

		public string MobilePageDesign
		{
			get
			{
				return _MobilePageDesign;
			}
			set
			{
				_MobilePageDesign = value;
			}
		}

		public string ModelPageDisplayText
		{
			get
			{
				// Pages without a ModelId use a localized fallback text in place of
				// ModelDisplayText, and the two parts are joined to the title by a resource
				// separator.
				return (ModelId.HasValue ? ModelDisplayText : LocalizedResources.LocalizedText689()) + ResourceStrings3.GetString(-607864944) + Title;
			}
		}
	}


	[System.Serializable]
	public sealed class ContentPageFilter : FilterBase
	{
		public ContentPageFilter()
		{
		}

		public int? ModelId 
		{
			get;
			set;
		}

		public List<int> ModelIds
		{
			get;
			set;
		}

		public string Code
		{
			get;
			set;
		}

        public bool WithoutModel
        {
            get;
            set;
        }
	}


	public sealed class ContentPageList : EntityListBase<ContentPage>
	{
		public ContentPageList()
		{

		}

		public ContentPageList GetByModelId(int? modelId)
		{
			ContentPageList newObjectList = new ContentPageList();

			for (int i = 0; i < Count; i++)
			{
				ContentPage page = this[i];
				// Matches pages whose ModelId equals modelId, where null matches only null; the
				// new list holds the same page objects, not copies.
				if (((modelId == null) && (page.ModelId == null)) || ((modelId != null) && (page.ModelId != null) && (page.ModelId.Value == modelId.Value)))
				{
					newObjectList.Add(page);
				}
			}
			return newObjectList;
		}

		public void SortByTitle()
		{
			// Sorts this list in place; the comparer calls CompareTo on the first page's Title, so
			// titles must not be null.
			Sort(new ContentPageList.TitleComparer());
		}

		public void SortByModelPage()
		{
			Sort(new ContentPageList.ModelPageComparer());
		}

		private sealed class ModelPageComparer : IComparer<ContentPage>
		{
			public ModelPageComparer()
			{
			}

			public int Compare(ContentPage a, ContentPage b)
			{
				// string.CompareTo compares by the current culture.
				return a.ModelPageDisplayText.CompareTo(b.ModelPageDisplayText);
			}
		}

		private sealed class TitleComparer : IComparer<ContentPage>
		{
			public TitleComparer()
			{
			}

			public int Compare(ContentPage a, ContentPage b)
			{
				return a.Title.CompareTo(b.Title);
			}
		}
	}
}
