using System;
using System.Collections.Generic;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.MapAttributes;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Query data
    /// </summary>
    [Serializable]
    [MovingData(DataObject.Query, DataObject.Model, "Query", 300)]
    public sealed partial class Query : EntityBase, IClassDefBase, ICode, IIdentificationEntity
    {
        /// <summary>
        /// Holds the name in every language; Name_Loc, Name and Name_Ls all read and write this one
        /// instance, so it is created here and is never null.
        /// </summary>
        private LocalizeString name_Loc = new LocalizeString(); 

        /// <summary>
        /// Query constructor
        /// </summary>
        public Query()
        {
        }

        /// <summary>
        /// Gets prom
        /// </summary>
        public string Prom
        {
            // Fixed route segment for the list page; ListUrl builds on it, so changing it moves
            // every query list link.
            get { return "q"; }
        }

        /// <summary>
        /// Constant per type, so code holding only the interface can tell a query from other class
        /// definitions.
        /// </summary>
        public ClassDefEntityType EntityType
        {
            get { return ClassDefEntityType.Query; }
        }

        /// <summary>
        /// Model Id
        /// </summary>
        [Parent(DataObject.Model, true)]
        public int ModelId { get; set; }
        /// <summary>
        /// Q Code
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Name for given language
        /// </summary>
        [MovingValueAfter]
        public string Name_Loc {
            // Returns all language variants as one serialized text; the setter parses the same
            // format back, so the two must stay in step.
            get { return name_Loc.BuildLocalizedText(); }
            set { name_Loc.LoadLocalizedText(value); }
        }
        /// <summary>
        /// Name in admin language
        /// </summary>
        public string Name
        {
            // Admin-language text only; there is no setter, so the name changes only through
            // Name_Loc or Name_Ls.
            get { return name_Loc.Text; }
        }
        /// <summary>
        /// Localized name
        /// </summary>
        public LocalizeString Name_Ls
        {
            get { return name_Loc; }
        }
        /// <summary>
        /// Sql class name
        /// </summary>
        [MovingValueAfter]
        public string SqlClass { get; set; }
        /// <summary>
        /// DbContext class name
        /// </summary>
        public string SqlDB { get; set; }
        /// <summary>
        /// Show in default menu (will be shown in role where AllowAll = true)
        /// </summary>
        [MovingValueAfter]
        public bool ShowInDefaultMenu { get; set; }
        /// <summary>
        /// Query image small (16x16)
        /// </summary>
        [MovingValueAfter]
        public string ImageUrl { get; set; }
        /// <summary>
        /// Query image big (32x32)
        /// </summary>
        [MovingValueAfter]
        public string ImageUrlBig { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        [MovingValueAfter]
        public string Description { get; set; }
        /// <summary>
        /// Suggested format for to display item.
        /// </summary>
        [MovingValueAfter]
        public string FormatDisplayName { get; set; }
        /// <summary>
        /// Enable show list
        /// </summary>
        [MovingValueAfter]
        public bool EnableShowList { get; set; }
        /// <summary>
        /// Enable show detail
        /// </summary>
        [MovingValueAfter]
        public bool EnableShowDetail { get; set; }
        /// <summary>
        /// Enable show detail in list, default false
        /// </summary>
        [MovingValueAfter]
        public bool EnableShowDetailInList { get; set; }
        /// <summary>
        /// Default show list type
        /// </summary>
        [MovingValueAfter]
        public ClassDefShowListType DefaultShowListType { get; set; }
        /// <summary>
        /// Show row index
        /// </summary>
        [MovingValueAfter]
        public bool ShowRowIndex { get; set; }
        /// <summary>
        /// Show prev - next buttons in detail
        /// </summary>
        [MovingValueAfter]
        public bool AllowNavigationInDetail { get; set; }
        /// <summary>
        /// Generate Rss channel      
        /// </summary>
        [MovingValueAfter]
        public bool RssEnable { get; set; }
        /// <summary>
        /// Rss title column
        /// </summary>
        [MovingValueAfter]
        public int? RssTitleColumnClassDefId { get; set; }
        /// <summary>
        /// Rss description column
        /// </summary>
        [MovingValueAfter]
        public int? RssDescriptionColumnClassDefId { get; set; }
        /// <summary>
        /// Rss title 
        /// </summary>
        [MovingValueAfter]
        public string RssTitleText { get; set; }
        /// <summary>
        /// Rss description
        /// </summary>
        [MovingValueAfter]
        public string RssDescriptionText { get; set; }
        /// <summary>
        /// Rss Public / private
        /// </summary>
        [MovingValueAfter]
        public bool RssIsPublic { get; set; }
        /// <summary>
        /// How many last rows to rss show.
        /// </summary>
        [MovingValueAfter]
        public int? RssLastRowCount { get; set; }
        /// <summary>
        /// Not used, if false, can be true - don't show text fields at multicolumns
        /// </summary>
        [MovingValueAfter]
        public bool EnableMultiColumn
        {
            // Always false, whatever was set, so callers may treat multicolumn display as off.
            get
            {
                return false;
            }
            // Left empty on purpose: stored data and the moving attribute may still assign it, and
            // the value is dropped.
            set
            {
            }
        }
        /// <summary>
        /// Enable web services
        /// </summary>
        [MovingValueAfter]
        public bool EnableWebServices { get; set; }
        /// <summary>
        /// Extra script in code
        /// </summary>
        [MovingValueAfter]
        public string ScriptList { get; set; }
        /// <summary>
        /// Extra script in code
        /// </summary>
        [MovingValueAfter]
        public string ScriptListFlag { get; set; }
        /// <summary>
        /// Extra script in code
        /// </summary>
        [MovingValueAfter]
        public string ScriptDetail { get; set; }
        /// <summary>
        /// Extra script in code
        /// </summary>
        [MovingValueAfter]
        public string ScriptDetailFlag { get; set; }
        /// <summary>
        /// Extra script in code
        /// </summary>
        [MovingValueAfter]
        public string ScriptWebService { get; set; }
        /// <summary>
        /// Extra script in code
        /// </summary>
        [MovingValueAfter]
        public string ScriptWebServiceFlag { get; set; }
        /// <summary>
        /// Description in list view
        /// </summary>
        [MovingValueAfter]
        public string ListInfoDescription { get; set; }
        /// <summary>
        /// Description in detail
        /// </summary>
        [MovingValueAfter]
        public string DetailInfoDescription { get; set; }
        /// <summary>
        /// Sort column 1 for list button
        /// </summary>
        [MovingValueAfter]
        public int? SortColumnId1 { get; set; }
        /// <summary>
        /// Sort column 2 for list button
        /// </summary>
        [MovingValueAfter]
        public int? SortColumnId2 { get; set; }
        /// <summary>
        /// Sort column 3 for list button
        /// </summary>
        [MovingValueAfter]
        public int? SortColumnId3 { get; set; }
        /// <summary>
        /// Ascending sort column 1 for list button
        /// </summary>
        [MovingValueAfter]
        public bool SortColumnAsc1 { get; set; }
        /// <summary>
        /// Ascending sort column 2 for list button
        /// </summary>
        [MovingValueAfter]
        public bool SortColumnAsc2 { get; set; }
        /// <summary>
        /// Ascending sort column 3 for list button
        /// </summary>
        [MovingValueAfter]
        public bool SortColumnAsc3 { get; set; }

        //Calendar section
        /// <summary>
        /// Date from column for to calendar view
        /// </summary>
        public int? DateFromColumnClassDef { get; set; }
        /// <summary>
        /// Date from to for to calendar view
        /// </summary>
        public int? DateToColumnClassDef { get; set; }
        /// <summary>
        /// Description column for to calendar view
        /// </summary>
        public int? DescriptionColumnClassDef { get; set; }
        /// <summary>
        /// Show calendars
        /// </summary>
        public bool EnableShowCalendars { get; set; }

        //Times
        /// <summary>
        /// Time overflow 
        /// </summary>
        public bool EnableCheckTimeInterval { get; set; }
        /// <summary>
        /// Enable gap before
        /// </summary>
        public bool TimeCoverHistory { get; set; }
        /// <summary>
        /// Enable gap behind
        /// </summary>
        public bool TimeCoverFuture { get; set; }
        /// <summary>
        /// Continuous time
        /// </summary>
        public bool TimeIntervalWithousHoles { get; set; }
        /// <summary>
        /// Not time overflow
        /// </summary>
        public bool TimeOneTimeOneUniqueRow { get; set; }
        /// <summary>
        /// In past enable change days before today.
        /// </summary>
        public int? TimeChangeBeforeDays { get; set; }
        /// <summary>
        /// In past enable change days before today.
        /// </summary>
        public int? TimeChangeFromBegining { get; set; }

        /// <summary>
        /// Calendar class links (calendars with related calendar view)
        /// </summary>
        public List<int> CalendarClassLinks { get; set; }
        /// <summary>
        /// Calendar color column (calendars with related calendar view)
        /// </summary>
        public int? CalendarColorColumnId { get; set; }

        /// <summary>
        /// Full image url
        /// </summary>
        public string FullImageUrl
        {
            get
            {
                // An empty or null ImageUrl gives null rather than a bare prefix, so callers can
                // tell that no image is set.
                if (!string.IsNullOrEmpty(ImageUrl))
                    return ResourceStrings3.GetString(-607897636) + ImageUrl;
                else
                    return null;
            }
        }
        /// <summary>
        /// Full image url big
        /// </summary>
        public string FullImageUrlBig
        {
            get
            {
                // Same rule as FullImageUrl: null when ImageUrlBig is null or empty.
                if (!string.IsNullOrEmpty(ImageUrlBig))
                    return ResourceStrings3.GetString(-607897636) + ImageUrlBig;
                else
                    return null;
            }
        }

        /// <summary>
        /// Used to identify the entity in text; it is the admin-language name and may be empty.
        /// </summary>
        public string GetTextIdentitication()
        {
            return Name;
        }
        public override string ToString()
        {
            // Short debug form, for example "Q[Id=12;Name=Orders]".
            return string.Format("Q[Id={0};Name={1}]", Id, Name);
        }
        public string ListUrl
        {
            // App-relative list link, for example Id 12 gives "~/q?q=12"; it depends on Prom.
            get { return "~/" + this.Prom + "?q=" + Id; }
        }
        public string NewDetailUrl
        {
            // Opens an empty detail form, for example Id 12 gives "~/d?q=12&id=new".
            get { return "~/" + "d?q=" + Id + "&id=new"; }
        }
    }
}
