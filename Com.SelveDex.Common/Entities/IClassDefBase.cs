using System.Collections.Generic;
using Com.SelveDex.Common.MapAttributes;
using Com.SelveDex.Common.Extensions;

namespace Com.SelveDex.Common.Entities
{
    #region IIDnEntity

    /// <summary>
    /// Definition of a data class; it also carries the code from ICode.
    /// </summary>
    public interface IClassDefBase : ICode
    {
        string Prom { get; }
        ClassDefEntityType EntityType { get; }
        int Id { get; set; }
        int ModelId { get; set; }
        string Name { get; }

        /// <summary>
        /// jmeno mozne prekladat do ruznych jazyku
        /// </summary>
        [MovingValueAfter]
        string Name_Loc { get; }

        bool ShowInDefaultMenu { get; set; }

        string Description { get; set; }

        /// <summary>
        /// Povoleni zobrazeni seznamu
        /// </summary>
        bool EnableShowList { get; set; }

        /// <summary>
        /// Povoleni zobrazení detailu
        /// </summary>
        bool EnableShowDetail { get; set; }

        /// <summary>
        /// Povoleni volby zobrazit detail z podrizeneho seznamu
        /// </summary>
        bool EnableShowDetailInList { get; set; }

        bool ShowRowIndex { get; set; }
        bool AllowNavigationInDetail { get; set; }

        string FormatDisplayName { get; set; }
        string ImageUrl { get; set; }
        string ImageUrlBig { get; set; }
        string FullImageUrl { get; }
        string FullImageUrlBig { get; }
        ClassDefShowListType DefaultShowListType { get; set; }

        /// <summary>
        /// Povoleni volani jednotlivych klasifikacnich sloupcu
        /// </summary>
        bool EnableMultiColumn { get; set; }

        bool RssEnable { get; set; }
        int? RssTitleColumnClassDefId { get; set; }
        int? RssDescriptionColumnClassDefId { get; set; }
        string RssTitleText { get; set; }
        string RssDescriptionText { get; set; }
        bool RssIsPublic { get; set; }

        /// <summary>
        /// Maximalni pocet seznamu pro RSS, musi byt vetsi jak 0
        /// </summary>
        int? RssLastRowCount { get; set; }

        /// <summary>
        /// Povoleni vystupu pres web services
        /// </summary>
        bool EnableWebServices { get; set; }

        string ScriptList { get; set; }
        string ScriptListFlag { get; set; }
        string ScriptDetail { get; set; }
        string ScriptDetailFlag { get; set; }
        string ScriptWebService { get; set; }
        string ScriptWebServiceFlag { get; set; }

        string ListInfoDescription { get; set; }
        string DetailInfoDescription { get; set; }

        /// <summary>
        /// Sloupec 1 pro nacteni ve vychozim razeni
        /// </summary>
        int? SortColumnId1 { get; set; }

        /// <summary>
        /// Sloupec 2 pro nacteni ve vychozim razeni
        /// </summary>
        int? SortColumnId2 { get; set; }

        /// <summary>
        /// Sloupec 3 pro nacteni ve vychozim razeni
        /// </summary>
        int? SortColumnId3 { get; set; }

        bool SortColumnAsc1 { get; set; }
        bool SortColumnAsc2 { get; set; }
        bool SortColumnAsc3 { get; set; }

        int? DateFromColumnClassDef { get; set; }
        int? DateToColumnClassDef { get; set; }
        bool EnableShowCalendars { get; set; }
        /// <summary>
        /// popis nebo pozmamka
        /// </summary>
        int? DescriptionColumnClassDef { get; set; }

        /// <summary>
        /// Provadet kontrolu pro překrývání časových intervalů pro každý záznam v seznamu
        /// </summary>
        bool EnableCheckTimeInterval { get; set; }

        /// <summary>
        /// pokrytí období minulostí (doba od posledního záznamu do současnosti)
        /// </summary>
        bool TimeCoverHistory { get; set; }

        /// <summary>
        /// pokrytí budoucnosti (doba od současnosti až do budoucnosti)
        /// </summary>
        bool TimeCoverFuture { get; set; }

        /// <summary>
        /// Provadet kontrolu na okamzite nasledovani intervalu bez jakekoli mezery
        /// </summary>
        bool TimeIntervalWithousHoles { get; set; }

        /// <summary>
        /// pouze jedna položka s uživatelem není mimo interval, předchozí je automaticky konec a nová začátek - v editaci při vyplnění datumu OD je automaticky navázán DO na minulý zázma
        /// </summary>
        bool TimeOneTimeOneUniqueRow { get; set; }

        /// <summary>
        /// Povoli automatickou zmenu dat v DO|OD v pripade ze nasleduje nebo předchazi další interval, que nelze pro uzivatele zmenit
        /// </summary>
        int? TimeChangeBeforeDays { get; set; }

        /// <summary>
        /// Held as a nullable int rather than the TimeChangeFromBegining enum of the same name.
        /// </summary>
        int? TimeChangeFromBegining { get; set; }

        /// <summary>
        /// Never null is not guaranteed here; callers should check before iterating.
        /// </summary>
        List<int> CalendarClassLinks { get; set; }
        int? CalendarColorColumnId { get; set; }

        string ListUrl { get; }
        string NewDetailUrl { get; }

        #endregion
    }
}
