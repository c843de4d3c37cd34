using System;
using System.Web.UI;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// Base class of the form items: a control that shows one value, binds it to an entity
    /// property (DataField) or a data row column (ColumnId and DataFieldType), and validates it.
    /// </summary>
    public abstract class ItemBase : Control
    {
        private string dataField;
        private ColumnType? dataFieldType;
        private int dataFieldIndex;
        private int columnId;
        private string tag;
        private bool canFocusedForFirstTime;

        protected ItemBase()
        {
            this.canFocusedForFirstTime = true;
        }

        #region Properties

        /// <summary>
        /// Sets the ID and lets the item rename its inner controls.
        /// </summary>
        public override string ID
        {
            get
            {
                return base.ID;
            }
            set
            {
                base.ID = value;
                IdChanged();
            }
        }

        /// <summary>
        /// Prefix of the IDs of the inner controls.
        /// </summary>
        protected string IdPrefix
        {
            get
            {
                return "i";
            }
        }

        /// <summary>
        /// Name of the entity property the item is bound to.
        /// </summary>
        public string DataField
        {
            get
            {
                return dataField;
            }
            set
            {
                dataField = value;
            }
        }

        /// <summary>
        /// Type of the data row column the item is bound to; null for a property binding.
        /// </summary>
        public ColumnType? DataFieldType
        {
            get
            {
                return dataFieldType;
            }
            set
            {
                dataFieldType = value;
            }
        }

        /// <summary>
        /// Index of the column within its type.
        /// </summary>
        public int DataFieldIndex
        {
            get
            {
                return dataFieldIndex;
            }
            set
            {
                dataFieldIndex = value;
            }
        }

        /// <summary>
        /// True when the item is bound, to a property or to a data row column.
        /// </summary>
        public bool IsSetDataField
        {
            get
            {
                return !String.IsNullOrEmpty(DataField) || DataFieldType != null;
            }
        }

        /// <summary>
        /// Id of the column definition the item shows.
        /// </summary>
        public int ColumnId
        {
            get
            {
                return columnId;
            }
            set
            {
                columnId = value;
            }
        }

        /// <summary>
        /// Free text kept with the item.
        /// </summary>
        public string Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }

        /// <summary>
        /// The item must have a value.
        /// </summary>
        public bool Mandatory
        {
            get
            {
                object o = ViewState["Mandatory"];
                return o != null ? (bool)o : false;
            }
            set
            {
                ViewState["Mandatory"] = value;
            }
        }

        /// <summary>
        /// The value is shown but can't be changed.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                object o = ViewState["ReadOnly"];
                return o != null ? (bool)o : false;
            }
            set
            {
                ViewState["ReadOnly"] = value;
            }
        }

        /// <summary>
        /// The item may take the focus when the form is first shown.
        /// </summary>
        public bool CanFocusedForFirstTime
        {
            get
            {
                return canFocusedForFirstTime;
            }
            set
            {
                canFocusedForFirstTime = value;
            }
        }

        #endregion

        #region Common Methods

        /// <summary>
        /// Called after the ID changed.
        /// </summary>
        protected virtual void IdChanged()
        {
        }

        /// <summary>
        /// Checks the value; false shows the item's error.
        /// </summary>
        public abstract bool Validate();

        /// <summary>
        /// Returns the value of the item.
        /// </summary>
        public abstract object GetData();

        /// <summary>
        /// Shows the value in the item.
        /// </summary>
        public abstract void SetData(object value);

        /// <summary>
        /// Clears the error shown by a failed validation.
        /// </summary>
        public virtual void SetAsValid()
        {
        }

        #endregion
    }
}
