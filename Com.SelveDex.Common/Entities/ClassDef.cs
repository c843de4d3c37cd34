/*
 * Holds the settings of one data class of a model as plain properties, with a few computed
 * members. The localized name lives in one LocalizeString: Name_Loc reads and writes its full
 * localized text, Name returns its current text, and Name_Ls hands out the instance itself. The
 * URL properties build app-relative links from Prom and Id. FullImageUrl and FullImageUrlBig
 * prefix the stored image paths, and Validate checks the RSS row count.
 */
using System;
using System.Collections.Generic;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Definition of a data class of a model: its name and code, the list and detail settings,
    /// the archive, RSS, calendar and time-interval options and the scripts run on its pages.
    /// The rows of the class are DataRow entities with this class as parent.
    /// </summary>
    [Serializable]
    public sealed class ClassDef : EntityBase, IClassDefBase, ICode, IIdentificationEntity
    {
        /// <summary>
        /// Put between Prom and Id in the keys of the view-state entries kept per class.
        /// </summary>
        public const string ViewStatePrefix = "_vs_";

        /// <summary>
        /// Created together with the entity, so Name_Loc, Name and Name_Ls never meet a null
        /// instance.
        /// </summary>
        private LocalizeString name_Loc = new LocalizeString();

        public ClassDef()
        {
        }

        /// <summary>
        /// Route segment of the class list; ListUrl builds on it.
        /// </summary>
        public string Prom
        {
            get { return "c"; }
        }

        /// <summary>
        /// Constant per type, so code holding only IClassDefBase can tell a class from a query.
        /// </summary>
        public ClassDefEntityType EntityType
        {
            get { return ClassDefEntityType.ClassDef; }
        }

        #region Generic
        public int ModelId
        {
            get;
            set;
        }
        /// <summary>
        /// The getter builds the localized text from the shared LocalizeString and the setter loads
        /// text into it; no separate string is stored.
        /// </summary>
        public string Name_Loc
        {
            get { return name_Loc.BuildLocalizedText(); }
            set { name_Loc.LoadLocalizedText(value); }
        }
        /// <summary>
        /// Read-only, so it changes only through Name_Loc or Name_Ls.
        /// </summary>
        public string Name
        {
            get { return name_Loc.Text; }
        }
        /// <summary>
        /// Returns the same instance, so changes made through it also show in Name and Name_Loc.
        /// </summary>
        public LocalizeString Name_Ls
        {
            get { return name_Loc; }
        }
        public string Code
        {
            get;
            set;
        }
        public string Description
        {
            get;
            set;
        }
        public string FormatDisplayName
        {
            get;
            set;
        }
        public bool ShowInDefaultMenu
        {
            get;
            set;
        }
        public bool ExportToEmail
        {
            get;
            set;
        }
        public int DeleteType
        {
            get;
            set;
        }
        public int DeleteAsk
        {
            get;
            set;
        }
        public bool AllowInsert
        {
            get;
            set;
        }
        public bool AllowUpdate
        {
            get;
            set;
        }
        public bool AllowShowDeletedRowInList
        {
            get;
            set;
        }
        public bool AllowNavigationInDetail
        {
            get;
            set;
        }
        /// <summary>
        /// The three sort column ids pair by number with SortColumnAsc1 to SortColumnAsc3, and
        /// those flags default to false.
        /// </summary>
        public int? SortColumnId1
        {
            get;
            set;
        }
        public int? SortColumnId2
        {
            get;
            set;
        }
        public int? SortColumnId3
        {
            get;
            set;
        }
        public bool SortColumnAsc1
        {
            get;
            set;
        }
        public bool SortColumnAsc2
        {
            get;
            set;
        }
        public bool SortColumnAsc3
        {
            get;
            set;
        }
        public bool ShowRowIndex
        {
            get;
            set;
        }
        public bool ArchEnable
        {
            get;
            set;
        }
        public bool ArchShowInDetail
        {
            get;
            set;
        }
        public bool ArchShowInList
        {
            get;
            set;
        }
        public bool RssEnable
        {
            get;
            set;
        }
        public int? RssTitleColumnClassDefId
        {
            get;
            set;
        }
        public int? RssDescriptionColumnClassDefId
        {
            get;
            set;
        }
        /// <summary>
        /// Must be greater than 0 whenever RssEnable is set, which Validate checks.
        /// </summary>
        public int? RssLastRowCount
        {
            get;
            set;
        }
        public bool RssIsPublic
        {
            get;
            set;
        }
        public bool EnableMultiColumn
        {
            get;
            set;
        }
        public int? MultiColumnColumnClassDefId
        {
            get;
            set;
        }
        public bool IsAbstract
        {
            get;
            set;
        }
        public int? ParentClassDefId
        {
            get;
            set;
        }
        public bool DetailRedirectToLastChild
        {
            get;
            set;
        }
        public string RssTitleText
        {
            get;
            set;
        }
        public string RssDescriptionText
        {
            get;
            set;
        }
        public bool EnableShowList
        {
            get;
            set;
        }
        public bool EnableShowDetail
        {
            get;
            set;
        }
        public bool EnableShowDetailInList
        {
            get;
            set;
        }
        public ClassDefShowListType DefaultShowListType
        {
            get;
            set;
        }
        public bool EnableMultiChange
        {
            get;
            set;
        }
        public string ImageUrl
        {
            get;
            set;
        }
        public string ImageUrlBig
        {
            get;
            set;
        }
        public bool EnableWebServices
        {
            get;
            set;
        }
        public bool EnableMultiDelete
        {
            get;
            set;
        }
        public int? SmallImageColumnId
        {
            get;
            set;
        }
        public int? BigImageColumnId
        {
            get;
            set;
        }
        public string ScriptList
        {
            get;
            set;
        }
        public string ScriptListFlag
        {
            get;
            set;
        }
        public string ScriptDetail
        {
            get;
            set;
        }
        public string ScriptDetailFlag
        {
            get;
            set;
        }
        public int DeleteBinding
        {
            get;
            set;
        }
        public string ListInfoDescription
        {
            get;
            set;
        }
        public string DetailInfoDescription
        {
            get;
            set;
        }
        public string ScriptWebService
        {
            get;
            set;
        }
        public string ScriptWebServiceFlag
        {
            get;
            set;
        }
        public int? DateFromColumnClassDef
        {
            get;
            set;
        }
        public int? DateToColumnClassDef
        {
            get;
            set;
        }
        public bool EnableShowCalendars
        {
            get;
            set;
        }
        public int? DescriptionColumnClassDef
        {
            get;
            set;
        }
        public bool TimeCoverHistory
        {
            get;
            set;
        }
        public bool TimeCoverFuture
        {
            get;
            set;
        }
        public bool TimeIntervalWithousHoles
        {
            get;
            set;
        }
        public bool TimeOneTimeOneUniqueRow
        {
            get;
            set;
        }
        public int? TimeChangeBeforeDays
        {
            get;
            set;
        }
        public int? TimeChangeFromBegining
        {
            get;
            set;
        }
        public bool EnableCheckTimeInterval
        {
            get;
            set;
        }
        /// <summary>
        /// Has no initializer, so it is null until a caller assigns a list.
        /// </summary>
        public List<int> TimeGroupColumns
        {
            get;
            set;
        }
        /// <summary>
        /// Like TimeGroupColumns, null until assigned.
        /// </summary>
        public List<int> CalendarClassLinks
        {
            get;
            set;
        }
        public int? CalendarColorColumnId
        {
            get;
            set;
        }
        /// <summary>
        /// These three ids share the single UQMessage below.
        /// </summary>
        public int? UQColumnClassDefId1
        {
            get;
            set;
        }
        public int? UQColumnClassDefId2
        {
            get;
            set;
        }
        public int? UQColumnClassDefId3
        {
            get;
            set;
        }
        public string UQMessage
        {
            get;
            set;
        }
        #endregion

        #region Urls and images
        /// <summary>
        /// Null when no ImageUrl is set.
        /// </summary>
        public string FullImageUrl
        {
            get
            {
                // An empty ImageUrl counts as unset, like null; otherwise the resource prefix is
                // put in front of the stored path.
                if (!string.IsNullOrEmpty(ImageUrl))
                    return ResourceStrings3.GetString(-607897636) + ImageUrl;
                else
                    return null;
            }
        }

        /// <summary>
        /// Null when no ImageUrlBig is set.
        /// </summary>
        public string FullImageUrlBig
        {
            get
            {
                // Follows the same rule and uses the same prefix as FullImageUrl.
                if (!string.IsNullOrEmpty(ImageUrlBig))
                    return ResourceStrings3.GetString(-607897636) + ImageUrlBig;
                else
                    return null;
            }
        }

        public string ListUrl
        {
            // App-relative list link, for example Id 12 gives "~/c?c=12".
            get { return "~/" + this.Prom + "?c=" + Id; }
        }

        public string NewDetailUrl
        {
            // Opens an empty detail form, for example Id 12 gives "~/d?c=12&id=new".
            get { return "~/" + "d?c=" + Id + "&id=new"; }
        }
        #endregion

        /// <summary>
        /// Checks the settings that depend only on this definition: an RSS feed needs a row
        /// count greater than 0.
        /// </summary>
        public void Validate()
        {
            // Example: RssEnable true with RssLastRowCount null or 0 throws with the Code in the
            // message, and 5 passes; with RssEnable false any count passes.
            if (RssEnable && (!RssLastRowCount.HasValue || RssLastRowCount.Value <= 0))
                throw new ApplicationException(string.Format("Class {0}: the RSS row count must be greater than 0.", Code));
        }

        public string GetTextIdentitication()
        {
            // Returns the current text of the localized name.
            return Name;
        }

        public override string ToString()
        {
            // Example: Id 12 and Name "Orders" give "C[Id=12;Name=Orders]".
            return string.Format("C[Id={0};Name={1}]", Id, Name);
        }
    }
}
