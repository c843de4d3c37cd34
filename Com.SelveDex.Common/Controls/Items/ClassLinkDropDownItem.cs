/*
 * Drop-down listing the data rows that belong to a linked class definition, labelled by their
 * DBC_DESCRIPTION column. The static CreateFilter turns a link class id, an optional sort column
 * and a direction into a DataRowFilter, and ReFillItems loads rows with it through the DataRow
 * business layer and fills the list. Unless IsItemRestricted is set, OnInit does this with the
 * item's own properties; otherwise filling is left to the caller. SetData adds a placeholder item
 * for a value not in the list before selecting it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// Class Link DropDown item
    /// </summary>
    public class ClassLinkDropDownItem : DropDownItem
    {
        private int linkClassDefId;
        private bool isItemRestricted;
        private Nullable<int> sortColumnClassDefId;
        /// <summary>
        /// Defaults to false, so unless SortAscending is set the list is sorted descending.
        /// </summary>
        private bool sortAscending;

        /// <summary>
        /// Constructor
        /// </summary>
        public ClassLinkDropDownItem() : base() { }

        /// <summary>
        /// LinkClassDefId
        /// </summary>
        public int LinkClassDefId
        {
            get { return this.linkClassDefId; }
            set { this.linkClassDefId = value; }
        }

        /// <summary>
        /// IsItemRestricted
        /// </summary>
        public bool IsItemRestricted
        {
            get { return this.isItemRestricted; }
            set { this.isItemRestricted = value; }
        }

        /// <summary>
        /// SortColumnClassDefId
        /// </summary>
        public Nullable<int> SortColumnClassDefId
        {
            get { return this.sortColumnClassDefId; }
            set { this.sortColumnClassDefId = value; }
        }

        /// <summary>
        /// SortAscending
        /// </summary>
        public bool SortAscending
        {
            get { return this.sortAscending; }
            set { this.sortAscending = value; }
        }

        /// <summary>
        /// OnInit
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The properties must be set before Init for this automatic fill to use them.
            if (!this.IsItemRestricted)
            {
                this.ReFillItems(this.CreateFilter());
            }
        }

        /// <summary>
        /// Create Filter
        /// </summary>
        /// <param name="linkClassDefId">Link ClassDef Id</param>
        /// <param name="sortColumnClassDefId">Sort column ClassDef Id</param>
        /// <param name="sortAscending">Sort Ascending</param>
        /// <returns></returns>
        public static DataRowFilter CreateFilter(int linkClassDefId, Nullable<int> sortColumnClassDefId, bool sortAscending)
        {
            DataRowFilter f = new DataRowFilter();
            f.PropertiesLoad = new DataRowPropertiesLoad();
            f.PropertiesLoad.ColumnIds = new List<int>();

            // Sort text examples: with no sort column and ascending it stays DBC_DESCRIPTION; with
            // non-system column 42 and descending it becomes DCOLUMN42 DESC. A system column sorts
            // by its own database column name instead.
            string sort = "DBC_DESCRIPTION";
            if (sortColumnClassDefId.HasValue)
            {
                ColumnClassDef cdcSortCol = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetById(sortColumnClassDefId.Value);
                if (cdcSortCol.IsSystemColumn)
                {
                    sort = cdcSortCol.DBColumnName;
                }
                else
                {
                    sort = "DCOLUMN" + cdcSortCol.Id;
                }
                // The sort column is also added to the filter's ColumnIds, so its values are
                // requested along with the rows.
                f.PropertiesLoad.ColumnIds.Add(cdcSortCol.Id);
            }
            if (!sortAscending)
            {
                sort += " DESC";
            }

            f.ParentId = linkClassDefId;
            f.ParentColumnType = ClassDefEntityType.ClassDef;
            f.Filter_Sort = sort;

            // Audit, parent short description and sub-entity loading are switched off for these
            // rows.
            f.PropertiesLoad.Audit = false;
            f.PropertiesLoad.ParentShortDescription = false;
            f.Filter_LoadSubEntity = false;
            
            return f;
        }

        /// <summary>
        /// CreateFilter
        /// </summary>
        /// <returns></returns>
        public DataRowFilter CreateFilter()
        {
            return ClassLinkDropDownItem.CreateFilter(this.LinkClassDefId, this.SortColumnClassDefId, this.SortAscending);
        }

        /// <summary>
        /// FillItems from Filter
        /// </summary>
        /// <param name="f">Filter</param>
        /// <returns></returns>
        public DataRowList ReFillItems(DataRowFilter f)
        {
            DataRowList drl = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(f);
            this.FillItems(drl);
            // The loaded list is returned so callers can reuse the rows after the fill.
            return drl;
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            // Labels come from DBC_DESCRIPTION, the same column CreateFilter sorts on by default.
            this.DataTextField = "DBC_DESCRIPTION";
        }

        /// <summary>
        /// Set value
        /// </summary>
        /// <param name="value"></param>
        public override void SetData(object value)
        {
            if (value != null)
            {
                string v = value.ToString();
                // A value missing from the list gets an added item with that value as its key; for
                // example link class 4 and value 15 give the text [NOT SHOW. ITEMID=4 IS
                // LOCKED=15], so the base can still select it. A null value skips this and goes
                // straight to the base.
                if (!this.ExistValue(v))
                {
                    this.AddItem("[NOT SHOW. ITEMID=" + LinkClassDefId + " IS LOCKED=" + v + "]",v);
                }
            }
            base.SetData(value);
        }
    }
}
