using System;
using System.Collections.Generic;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Entity object representing menu element.
    /// </summary>
    [Serializable]
    public sealed class Menu : EntityBase, ICode
    {
        /// <summary>
        /// Holds the title in all languages; Title_Loc reads and writes the combined text, Title
        /// gives the current text.
        /// </summary>
        private LocalizeString title_Loc = new LocalizeString();

        /// <summary>
        /// Constructor.
        /// </summary>
        public Menu() : base() { }

        public int? ModelId { get; set; }

        public int? ParentMenuId { get; set; }

        public string Code { get; set; }

        public string Title_Loc
        {
            get { return this.title_Loc.BuildLocalizedText(); }
            set { this.title_Loc.LoadLocalizedText(value); }
        }

        public string Title
        {
            get { return this.title_Loc.Text; }
        }

        public LocalizeString Title_Ls
        {
            get { return this.title_Loc; }
        }

        /// <summary>
        /// Display order among siblings; SortByOrder and GetMaxOrder rely on it.
        /// </summary>
        public int Order { get; set; }

        //typ položky v menu
        public int Type { get; set; }

        //url položky v menu, pouze pokud je Type 430 = Adresa URL
        public string Url { get; set; }

        /// <summary>
        /// Target used with Url, only meaningful for URL items.
        /// </summary>
        public string UrlTarget { get; set; }

        // pokud je typ položky v menu 420 = Obsah,  pak tahle propojení existuje
        public int? ContentPageId { get; set; }

        // pokud je typ položky 425 = Model, pak tahle propojení existuje
        public int? LinkModelId { get; set; }
         
        // pokud je typ položky v menu 410 = Data, pak tahle propojení existuje
        public int? ClassDefId { get; set; }

        // volitelná informace o defaultním sloupeci, který se pro třídu použije
        public int? ColumnClassDefId { get; set; }

        // volitelná informace o sloupcích v listu, pokud není definováno pak se zobrazí defalutní sloupce 
        public int? ShowColumnClassDefId { get; set; }

        // volitelná informace o defaultním dotazu, který se použije pro třídu
        public int? QueryId { get; set; }

        // pokud je typ položky v menu 440 = Import, pak tahle propojení
        public int? ImportId { get; set; }

        // pokud je typ položky v menu 450 = Export, pak tahle propojení
        public int? ExportId { get; set; }

        // pokud je typ položky v menu 420 = Obsah 
        // nebo typ položky v menu 450 = Export
        // pak umožňuje exportovat do Excelu,                                         
        public bool ExportToExcel { get; set; }

        /// <summary>
        /// Filter is carried with the item and is not checked against Type.
        /// </summary>
        public string ImageUrl { get; set; }

        public DataFilter Filter { get; set; }
    }

    /// <summary>
    /// Represents filter values for Menu 
    /// </summary>
    [Serializable]
    public sealed class MenuFilter : FilterBase
    {
        /// <summary>
        /// Creates a new instance of the MenuFilter class.
        /// </summary>
        public MenuFilter() : base() { }

        /// <summary>
        /// Identifies a Model to which the Menu belongs.
        /// </summary>
        public int? ModelId { get; set; }
    }

    /// <summary>
    /// Defines a list of <see cref="Menu"/> instances.
    /// </summary>
    public sealed class MenuList : EntityListBase<Menu>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MenuList() : base() { }

        /// <summary>
        /// Create a new instance of the MenuList class by 
        /// selecting elements from the current list based on 
        /// the ModelId value.
        /// </summary>
        /// <param name="modelId">
        /// ID of the model to use when selecting elements
        /// from the current MenuList.</param>
        /// <returns>A new instance of the MenuList class.</returns>
        public MenuList GetByModelId(int? modelId)
        {
            // Null modelId matches only items with no model, not every item.
            MenuList ml = new MenuList();
            for (int i = 0; i < this.Count; i++)
            {
                Menu m = this[i];
                if ((modelId == null && m.ModelId == null) ||
                    (modelId != null && m.ModelId != null &&
                    m.ModelId.Value == modelId.Value))
                    ml.Add(m);
            }
            return ml;
        }

        /// <summary>
        /// Returns the maximum value of the order property 
        /// for Menu objects in the collection.
        /// </summary>
        /// <returns>Integer.</returns>
        public int GetMaxOrder()
        {
            // Returns 0 for an empty list or when no Order is positive.
            int i = 0;
            for (int j = 0; j < this.Count; j++)
            {
                Menu m = this[j];
                if (m.Order > i)
                    i = m.Order;
            }
            return i;
        }

        /// <summary>
        /// Creates a new instance of MenuList pased 
        /// on the current list
        /// and filtered by the contentPageId value.
        /// </summary>
        /// <param name="contentPageId">
        /// Identifies Id of the ContentPage.</param>
        /// <returns>A new instance of the MenuList class.</returns>
        public MenuList GetByContentPageId(int contentPageId)
        {
            // Items with no content page never match.
            MenuList ml = new MenuList();
            for (int i = 0; i < this.Count; i++)
            {
                Menu m = this[i];
                if (m.ContentPageId != null && m.ContentPageId.Value == contentPageId)
                    ml.Add(m);
            }
            return ml;
        }

        /// <summary>
        /// Creates a new instance of MenuList pased 
        /// on the current list
        /// and filtered by the importId value.
        /// </summary>
        /// <param name="importId">
        /// Identifies Id of the Import.</param>
        /// <returns>A new instance of the MenuList class.</returns>
        public MenuList GetByImportId(int importId)
        {
            MenuList ml = new MenuList();
            for (int i = 0; i < this.Count; i++)
            {
                Menu m = this[i];
                if (m.ImportId != null && m.ImportId.Value == importId)
                    ml.Add(m);
            }
            return ml;
        }

        /// <summary>
        /// Creates a new instance of MenuList pased 
        /// on the current list
        /// and filtered by the exportId value.
        /// </summary>
        /// <param name="exportId">Identifies Id of the Export.</param>
        /// <returns>A new instance of the MenuList class.</returns>
        public MenuList GetByExportId(int exportId)
        {
            MenuList ml = new MenuList();
            for (int i = 0; i < this.Count; i++)
            {
                Menu m = this[i];
                if (m.ExportId != null && m.ExportId.Value == exportId)
                    ml.Add(m);
            }
            return ml;
        }

        /// <summary>
        /// Both arguments match by value, and null matches only null, so (null, null) gives the
        /// top-level items that have no model.
        /// </summary>
        public MenuList GetByParent(int? parentMenuId, int? modelId)
        {
            MenuList ml = new MenuList();
            for (int i = 0; i < this.Count; i++)
            {
                Menu m = this[i];
                if ((modelId != null && m.ModelId != null &&
                     modelId.Value == m.ModelId.Value) || 
                    (modelId == null && m.ModelId == null))
                    if ((parentMenuId != null && m.ParentMenuId != null &&
                         parentMenuId.Value == m.ParentMenuId.Value) ||
                        (parentMenuId == null && m.ParentMenuId == null))
                        ml.Add(m);
            }
            return ml;
        }

        /// <summary>
        /// List Sort is not stable, so items with equal Order may swap places.
        /// </summary>
        public void SortByOrder()
        {
            this.Sort(new OrderComparer());
        }

        private sealed class OrderComparer : IComparer<Menu>
        {
            public OrderComparer() { }

            public int Compare(Menu x, Menu y)
            {
                return x.Order.CompareTo(y.Order);
            }
        }
    }
}
