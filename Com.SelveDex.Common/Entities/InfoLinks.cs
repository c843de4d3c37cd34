/*
 * Declares an image-type enum and a sealed settings holder that derives from WPBase and calls its
 * parameterless constructor. The holder keeps seventeen private fields: seven nullable integer
 * ids, one enum value, six strings, two boolean flags and a DataFilter reference. A matching
 * public property reads and writes each field. Each getter returns the field, and each setter
 * stores the incoming value unchanged. Because nothing here checks ranges, nulls or consistency
 * between fields, callers that need such checks must apply them before setting.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    #region - Enums -

    /// <summary>
    /// Members take implicit values 0, 1 and 2 in declaration order, so Image is the value an unset
    /// field of this type holds. Reordering the members changes their numeric values and which
    /// member is the default.
    /// </summary>
    public enum WPInfoLinkImageType
    {
        Image,
        OwnImage,
        Letter
    }

    #endregion //Enums

    /// <summary>
    /// Defines WPInfoLink.
    /// </summary>
    public sealed class WPInfoLink : WPBase
    {
        #region - Members -

        /// <summary>
        /// Every nullable id in this class starts as null until its setter runs, and no member of
        /// this class treats null in any special way.
        /// </summary>
        private Int32? classDefId;
        private Int32? queryId;
        private Int32? categoryColumnClassDefId;
        private Int32? titleColumnClassDefId;
        private Int32? descriptionColumnClassDefId;
        /// <summary>
        /// Starts as Image, the enum's zero value, until ImageType is set.
        /// </summary>
        private WPInfoLinkImageType imageType;
        private Int32? titleLinkColumnClassDefId;
        private string ownImageUrl;
        private string addToUrl;
        private Int32? toClassDefColumnlId;
        /// <summary>
        /// Both button flags start false, and the four button strings below start null.
        /// </summary>
        private bool toClassDefShowNewButton;
        private bool toClassDefShowListButton;
        private string toClassDefTextNewButton;
        private string toClassDefTextListButton;
        private string toClassDefImageUrlNewButton;
        private string toClassDefImageUrlListButton;
        /// <summary>
        /// Holds whatever reference the Filter setter received and starts as null.
        /// </summary>
        private DataFilter filter;

        #endregion //Members

        #region - Constructors -

        /// <summary>
        /// Creates a new instance of WPInfoLink.
        /// </summary>
        public WPInfoLink()
            : base() { }

        #endregion //Constructors

        #region - Properties -

        public Int32? ClassDefId
        {
            get { return this.classDefId; }
            set { this.classDefId = value; }
        }
        public Int32? QueryId
        {
            get { return this.queryId; }
            set { this.queryId = value; }
        }
        public Int32? CategoryColumnClassDefId
        {
            get { return this.categoryColumnClassDefId; }
            set { this.categoryColumnClassDefId = value; }
        }
        public Int32? TitleColumnClassDefId
        {
            get { return this.titleColumnClassDefId; }
            set { this.titleColumnClassDefId = value; }
        }
        public Int32? DescriptionColumnClassDefId
        {
            get { return this.descriptionColumnClassDefId; }
            set { this.descriptionColumnClassDefId = value; }
        }
        /// <summary>
        /// Accepts any value of the enum type, including a number cast to it that matches none of
        /// the three named members, because the setter does no check.
        /// </summary>
        public WPInfoLinkImageType ImageType
        {
            get { return this.imageType; }
            set { this.imageType = value; }
        }
        public Int32? TitleLinkColumnClassDefId
        {
            get { return this.titleLinkColumnClassDefId; }
            set { this.titleLinkColumnClassDefId = value; }
        }
        /// <summary>
        /// Stored as given and not tied to ImageType, so it can be set or left null whatever
        /// ImageType holds.
        /// </summary>
        public string OwnImageUrl
        {
            get { return this.ownImageUrl; }
            set { this.ownImageUrl = value; }
        }
        public string AddToUrl
        {
            get { return this.addToUrl; }
            set { this.addToUrl = value; }
        }
        /// <summary>
        /// The property name keeps the field's spelling, ColumnlId, so refer to it by exactly that
        /// name elsewhere.
        /// </summary>
        public Int32? ToClassDefColumnlId
        {
            get { return this.toClassDefColumnlId; }
            set { this.toClassDefColumnlId = value; }
        }
        public bool ToClassDefShowNewButton
        {
            get { return this.toClassDefShowNewButton; }
            set { this.toClassDefShowNewButton = value; }
        }
        public bool ToClassDefShowListButton
        {
            get { return this.toClassDefShowListButton; }
            set { this.toClassDefShowListButton = value; }
        }
        public string ToClassDefTextNewButton
        {
            get { return this.toClassDefTextNewButton; }
            set { this.toClassDefTextNewButton = value; }
        }
        public string ToClassDefTextListButton
        {
            get { return this.toClassDefTextListButton; }
            set { this.toClassDefTextListButton = value; }
        }
        public string ToClassDefImageUrlNewButton
        {
            get { return this.toClassDefImageUrlNewButton; }
            set { this.toClassDefImageUrlNewButton = value; }
        }
        public string ToClassDefImageUrlListButton
        {
            get { return this.toClassDefImageUrlListButton; }
            set { this.toClassDefImageUrlListButton = value; }
        }

        public DataFilter Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }
        #endregion
    }
}
