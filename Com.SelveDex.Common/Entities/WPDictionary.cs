/*
 * Stores WPDictionary settings: a nullable id, three nullable column ids, two display flags and a
 * DataFilter reference. Each is exposed through a plain get/set property with no validation, and
 * the class adds no behaviour to WPBase beyond this storage.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Defines WPDictionary.
    /// </summary>
    public sealed class WPDictionary : WPBase
    {
        #region - Members -

        private Int32? classDefId;
        private Int32? descriptionColumnClassDefId;
        /// <summary>
        /// The three column ids start null and are not checked against ClassDefId, so any
        /// combination can be set, including column ids with no ClassDefId.
        /// </summary>
        private Int32? activeColumnClassDefId;
        private Int32? urlColumnClassDefId;
        /// <summary>
        /// Both flags start false until their setters run.
        /// </summary>
        private bool hideDescription;
        private bool clickableTitle;
        private DataFilter filter;

        #endregion

        #region - Constructors -

        /// <summary>
        /// Creates a new instance of WPDictionary.
        /// </summary>
        public WPDictionary()
            : base() { }

        #endregion

        #region - Properties -

        public Int32? ClassDefId
        {
            get { return this.classDefId; }
            set { this.classDefId = value; }
        }
        public Int32? DescriptionColumnClassDefId
        {
            get { return this.descriptionColumnClassDefId; }
            set { this.descriptionColumnClassDefId = value; }
        }
        public Int32? ActiveColumnClassDefId
        {
            get { return this.activeColumnClassDefId; }
            set { this.activeColumnClassDefId = value; }
        }
        public Int32? UrlColumnClassDefId
        {
            get { return this.urlColumnClassDefId; }
            set { this.urlColumnClassDefId = value; }
        }

        public bool HideDescription
        {
            get { return this.hideDescription; }
            set { this.hideDescription = value; }
        }
        public bool ClickableTitle
        {
            get { return this.clickableTitle; }
            set { this.clickableTitle = value; }
        }

        public DataFilter Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }
        #endregion
    }
}
