/*
 * Settings control for a class definition's time and calendar options. OnInit fills the "change
 * from beginning" list. SetDataParent must be called with the owning class definition; it keeps
 * the parent in view state, loads that parent's columns and sorts them by type. The sorted columns
 * fill the lists for date from and to, description, calendar color, calendar class links and time
 * group columns. SetPeopleColumns decides whether the time group list binds to people columns,
 * based on the parent's entity type.
 */
using System;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public partial class ClassDefTimeUC : UserControlBaseUC
    {
        /// <summary>
        /// Columns of the current parent; only SetDataParent fills and reads it.
        /// </summary>
        private ColumnClassDefList columnClassDefs;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.TimeChangeFromBegining.FillItems(BL.Instance.ClassDef.GetAllTimeChangeFromBegining());
            SetPeopleColumns();
        }

        /// <summary>
        /// Kept in view state, so the object stored there has to be serializable.
        /// </summary>
        private IClassDefBase DataParent
        {
            get { return (IClassDefBase)this.ViewState["dtprnt"]; }
            set { this.ViewState["dtprnt"] = value; }
        }

        public void SetDataParent(IClassDefBase dataParent)
        {
            this.DataParent = dataParent;
            this.SetPeopleColumns();
            // Keeps only the column definitions whose parent id equals the given parent's Id.
            columnClassDefs = BL.Instance.ColumnClassDef.GetAll().GetByParentId(dataParent.Id);

            ColumnClassDefList dateColumnClassDefs = new ColumnClassDefList();
            ColumnClassDefList descriptionColumnClassDefs = new ColumnClassDefList();
            ColumnClassDefList calendarClassLinks = new ColumnClassDefList();
            ColumnClassDefList timeGroupColumns = new ColumnClassDefList();
            ColumnClassDefList calendarColorColumns = new ColumnClassDefList();

            // Each column lands in at most one of the four type lists, the first matching branch
            // winning. Separately, it may also join the time group list.
            foreach (ColumnClassDef col in columnClassDefs)
            {
                if (col.ColumnType == ColumnType.DateTime)
                {
                    dateColumnClassDefs.Add(col);
                }
                else if (col.ColumnType == ColumnType.Color)
                {
                    calendarColorColumns.Add(col);
                }
                else if (col.ColumnType == ColumnType.SmallText || col.ColumnType == ColumnType.LongText || col.ColumnType == ColumnType.MiddleText)
                {
                    descriptionColumnClassDefs.Add(col);
                }
                else if (col.ColumnType == ColumnType.ClassLink && !col.ClassLinkIsPerson.Value && col.ClassLinkType.Value == (int)ClassLinkType.SingleLink && col.ClassLinkForeingClassDefId != null)
                {
                    calendarClassLinks.Add(col);
                }

                // Time group candidates exclude system columns and columns without a database
                // column name. Unlike calendar links, they also admit person single links.
                // SmallText is not a listed type, so a SmallText column can be a description
                // column but never a time group column.
                if (!col.IsSystemColumn && !col.IsEmptyDBColumnName)
                {
                    if (col.ColumnType == ColumnType.Color || col.ColumnType == ColumnType.DateTime || col.ColumnType == ColumnType.ServerImage
                        || col.ColumnType == ColumnType.Integer || col.ColumnType == ColumnType.MiddleText
                        || col.ColumnType == ColumnType.Boolean || col.ColumnType == ColumnType.LongText || col.ColumnType == ColumnType.Double
                        || (col.ColumnType == ColumnType.ClassLink && col.ClassLinkType.Value == (int)ClassLinkType.SingleLink && col.ClassLinkForeingClassDefId != null))
                    {
                        timeGroupColumns.Add(col);
                    }
                }
            }

            // The same date columns feed both the date-from and the date-to list.
            this.DateFromColumnClassDef.FillItems(dateColumnClassDefs);
            this.DateToColumnClassDef.FillItems(dateColumnClassDefs);
            this.DescriptionColumnClassDef.FillItems(descriptionColumnClassDefs);
            this.CalendarColorColumnId.FillItems(calendarColorColumns);
            this.CalendarClassLinks.SetItems(calendarClassLinks);
            this.TimeGroupColumns.SetItems(timeGroupColumns);

            // The time limit group is hidden each time a parent is set.
            this.giTimeLimit.Visible = false;
        }

        private void SetPeopleColumns()
        {
            // The people-columns data field is used only when the parent is a Project entity;
            // otherwise the data field is an empty string.
            this.TimeGroupColumns.DataField = this.DataParent != null && this.DataParent.EntityType == ClassDefEntityType.Project ? DataFieldNames.PeopleColumns : string.Empty;
        }
    }
}
