using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Quick filter class for edit controls.
    /// Class column with type Model and Query
    /// If filter type = Model, need fill DefaultValueResponsibilityAttribute
    /// </summary>
    public sealed class QuickFilter : EntityBase
    {
        /// <summary>
        /// For a Model filter this holds the value data type instead of a class definition.
        /// </summary>
        private int classDefId;
        /// <summary>
        /// Class def id for to filter
        /// If filter type = Model, is == DateType.ValueDataType
        /// </summary>
        public int ClassDefId
        {
            get { return classDefId; }
            set { classDefId = value; }
        }

        private int columnClassDefId;
        /// <summary>
        /// Column Class def id for to filter
        /// If filter type = Model, not used
        /// </summary>
        public int ColumnClassDefId
        {
            get { return columnClassDefId; }
            set { columnClassDefId = value; }
        }

        private string defaultValueString;
        /// <summary>
        /// Default filter value string
        /// If filter type = Model, not used
        /// </summary>
        public string DefaultValueString
        {
            get
            {
                return defaultValueString;
            }
            set
            {
                defaultValueString = value;
            }
        }
        private int? defaultValueInteger;
        /// <summary>
        /// Default filter value dat id
        /// If filter type = Model, not used
        /// </summary>
        public int? DefaultValueInteger
        {
            get
            {
                return defaultValueInteger;
            }
            set
            {
                defaultValueInteger = value;
            }
        }

        private string title;
        /// <summary>
        /// Filter title 
        /// If filter type = Model, not used
        /// </summary>
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        /// <summary>
        /// When true a visible control is rendered; when false only a hidden input carries the
        /// value. For Model filters it chooses between an input and a select.
        /// </summary>
        private bool show;
        /// <summary>
        /// True show control False only hidden input
        /// Filter type = Model, use filter from model - show input type, false as select
        /// </summary>
        public bool Show
        {
            get { return show; }
            set { show = value; }
        }

        private bool newRow;
        /// <summary>
        /// True for new row
        /// If filter type = Model, not used
        /// </summary>
        public bool NewRow
        {
            get { return newRow; }
            set { newRow = value; }
        }

        /// <summary>
        /// Null leaves the default width; the expected values are even spans such as 2, 4, 6 or 8.
        /// </summary>
        private int? colSpan;
        /// <summary>
        /// Column columns (td colspan = 2|4|6|8)
        /// If filter type = Model, not used
        /// </summary>
        public int? ColSpan
        {
            get { return colSpan; }
            set { colSpan = value; }
        }

        private QuickFilterControlType controlType;
        /// <summary>
        /// Type of control
        /// If filter type = Model, not used
        /// </summary>
        public QuickFilterControlType ControlType
        {
            get { return controlType; }
            set { controlType = value; }
        }

        /// <summary>
        /// Position of the filter both on the form and in the SQL condition string, so reordering
        /// changes both.
        /// </summary>
        private int order;
        /// <summary>
        /// Filter - control order. Say at which position (place filter into sql condition string) add control to form.
        /// </summary>
        public int Order
        {
            get { return order; }
            set { order = value; }
        }

        public override string ToString()
        {
            return string.Format("QuickFilter[ColumnClassDefId={0};Show={1}]", ColumnClassDefId, Show);
        }
    }
}
