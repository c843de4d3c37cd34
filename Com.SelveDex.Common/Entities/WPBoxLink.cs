using System;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Reprezentuje WP BoxLink.
    /// </summary>
    public sealed class WPBoxLink : WPBase
    {
        /// <summary>
        /// Vrac nebo nastav mrk urujc potet zobrazovanch sloupc (v BoxLink v1tp).
        /// </summary>
        public Int32 ColumnCount { get; set; }

        /// <summary>
        /// Vrac nebo nastav mrk urujc zpsob zobrazen Webpartu.
        /// </summary>
        public WPBoxLinkShowStyleType ShowStyleType { get; set; }

        /// <summary>
        /// Vrac nebo nastav mrk urujc vztah mezi vybranou entitou a textovou hodnotou.
        /// </summary>    
        public WPBoxLinkShowParentLevelType ShowParentLevelType { get; set; }

        /// <summary>
        /// /// Vrac nebo nastav mrk urujc zda se bude u 1.rovn zobrazovat dl mympomocno nic (1tp).
        /// </summary>
        public Boolean AlwaysShowRecord { get; set; }

        /// <summary>
        /// Vrac nebo nastav id datov tdy 1.rovn.
        /// </summary>
        public Nullable<Int32> Level1ClassDefId { get; set; }

        /// <summary>
        /// Vrac nebo nastav Sloupec, kter se zobraz jako guid v 1.rovni.
        /// </summary>
        public Nullable<Int32> Level1TitleColumnId { get; set; }
        /// <summary>
        /// Vrac nebo nastav Sloupec s datem pro zvraznn, ve 3 rovni zobrazen zznam s nejven hodnotou datumu (1,3tp).
        /// </summary>
        public Nullable<Int32> Level1DateColumnId { get; set; }
        /// <summary>
        /// Vrac nebo nastav Sloupec s textem pro zvraznn, ve 3 rovni zobrazen zznam s nmi rzn od textu ve sloupci (1,3tp).
        /// </summary>
        public Nullable<Int32> Level1TextColumnId { get; set; }
        /// <summary>
        /// Vrac nebo nastav Sloupec s hlasovnm pro zvraznn, ve 3 rovni zobrazen zznam s nejvtm hlasem (1,3tp)
        /// </summary>
        public Nullable<Int32> Level1RatingColumnId { get; set; }
        /// <summary>
        /// Vrac nebo nastav Sloupec pro zobrazen/hledn na 1 rovni.
        /// </summary>
        public Nullable<Int32> Level1ColumnId1 { get; set; }
        /// <summary>
        /// Vrac nebo nastav Sloupec2 pro zobrazen/hledn na 1 rovni.
        /// </summary>
        public Nullable<Int32> Level1ColumnId2 { get; set; }

        /// <summary>
        /// Vrac nebo nastav informaci, zda se ve sloupci  Level1ColumnId1 bude hledat.
        /// </summary>
        public Boolean Level1ColumnId1Search { get; set; }
        /// <summary>
        /// Vrac nebo nastav informaci, zda se ve sloupci  Level1ColumnId2 bude hledat.
        /// </summary>
        public Boolean Level1ColumnId2Search { get; set; }

        /// <summary>
        /// Vrac nebo nastav Sloupec pro doplujc informace vztahu 1-2rovn. 
        /// </summary>
        public Nullable<Int32> Level12LinkColumnId { get; set; }

        /// <summary>
        /// Vrac nebo nastav id datov tdy 2.rovn.
        /// </summary>
        public Nullable<Int32> Level2ClassDefId { get; set; }

        /// <summary>
        /// Vrac nebo nastav Sloupec, kter se zobraz jako guid ve 2.rovni.
        /// </summary>
        public Nullable<Int32> Level2TitleColumnId { get; set; }
        /// <summary>
        /// Vrac nebo nastav Sloupec, kter se zobraz jako description ve 2.rovni (1tp)
        /// </summary>
        public Nullable<Int32> Level2DescriptionColumnId { get; set; }
        /// <summary>
        /// Vrac nebo nastav Sloupec s datem vytvoen ke zjitn nejnovjch zznam.
        /// </summary>
        public Nullable<Int32> Level2ShowRowByColumnId { get; set; }
        /// <summary>
        /// Vrac nebo nastav nejvy potet obsahovch zznam datov tdy na 2.rovni (1tp).
        /// </summary>
        public Int32 Level2ShowMaxRow { get; set; }
        /// <summary>
        /// Vrac nebo nastav Sloupec pro doplujc informace vztahu 2-3rovn. 
        /// </summary>
        public Nullable<Int32> Level23LinkColumnId { get; set; }
        /// <summary>
        /// Vrac nebo nastav id datov tdy 3.rovn.
        /// </summary>
        public Nullable<Int32> Level3ClassDefId { get; set; }
        /// <summary>
        /// Vrac nebo nastav Sloupec, kter se zobraz jako guid ve 3.rovni.
        /// </summary>
        public Nullable<Int32> Level3TitleColumnId { get; set; }
        /// <summary>
        /// Vrac nebo nastav Sloupec, kter se zobraz jako description ve 3.rovni.
        /// </summary>
        public Nullable<Int32> Level3DescriptionColumnId { get; set; }
        /// <summary>
        /// Vrac nebo nastav Sloupec s datem vytvoen ke zjitn nejnovjch zznam.
        /// </summary>
        public Nullable<Int32> Level3ShowRowByColumnId { get; set; }
        /// <summary>
        /// Vrac nebo nastav nejvy potet obsahovch zznam datov tdy na 3.rovni.
        /// </summary>
        public Int32 Level3ShowMaxRow { get; set; }
        /// <summary>
        /// Vrac nebo nastav text, kter obsahuje url s parametry o rozen.
        /// </summary>
        public string Level1AddToUrl { get; set; }
        /// <summary>
        /// Vrac nebo nastav text, kter se zobraz jako informace pokud nen nalezen dn zznam (1tp).
        /// </summary>
        public string NoFindDataRow { get; set; }
        /// <summary>
        /// Vrac nebo nastav text, kter obsahuje js script.
        /// </summary>
        public string Script { get; set; }
        /// <summary>
        /// Vrac nebo nastav text, jednoznan identifikuje jakou skupinu vyhledvn nastavuj hodnoty u Level1SearchColumnId1.
        /// </summary>
        public string Level1ColumnId1SearchGroup { get; set; }
        /// <summary>
        /// Vrac nebo nastav text, jednoznan identifikuje jakou skupinu vyhledvn nastavuj hodnoty u Level1SearchColumnId2.
        /// </summary>
        public string Level1ColumnId2SearchGroup { get; set; }
        /// <summary>
        /// Vrac nebo nastav text, jednoznan identifikuje jakou skupinu vyhledvn nastavuj hodnoty u Level1ColumnImageId.
        /// </summary>
        public Nullable<Int32> Level1ColumnImageId { get; set; }
        /// <summary>
        /// Vrac nebo nastav text, jednoznan identifikuje jakou skupinu vyhledvn nastavuj hodnoty u Level12ColumnImageId.
        /// </summary>
        public Nullable<Int32> Level2ColumnImageId { get; set; }
        /// <summary>
        /// Vrac nebo nastav text, jednoznan identifikuje jakou skupinu vyhledvn nastavuj hodnoty u Level13ColumnImageId.
        /// </summary>
        public Nullable<Int32> Level3ColumnImageId { get; set; }

        /// <summary>
        /// Vrac nebo nastav text, jednoznan identifikuje jakou skupinu vyhledvn nastavuj hodnoty u Level2SearchGroup.
        /// </summary>
        public string Level2SearchGroup { get; set; }
        /// <summary>
        /// Vrac nebo nastav text, jednoznan identifikuje jakou skupinu vyhledvn nastavuj hodnoty u Level3SearchGroup.
        /// </summary>
        public string Level3SearchGroup { get; set; }
    }
}
