/*
 * Holds one master-detail relation of a class as a plain data object. Ids, numbers and flags are
 * kept exactly as set, while each of the four localized texts lives in its own LocalizeString that
 * is reached in three ways. ClassDefMDRelationList reads and changes these objects: ChangeOrder
 * swaps Order values between neighbours, and SetFirstLastFlag fills IsFirst and IsLast. The static
 * converters turn a stored Position into a fixed lowercase word.
 */
using System;
using System.Collections.Generic;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Master-detail relation shown on the detail page of a class: the detail rows reached through a
    /// column (ColumnClassDefId), shown as a tab or group (ShowAs, Position) with the chosen columns
    /// (Columns) and the default and user filters. IsFirst/IsLast mark the ends of the ordered list.
    /// </summary>
    [Serializable]
    public sealed class ClassDefMDRelation : EntityBase
    {
        /// <summary>
        /// Each localized text gets its own LocalizeString, created with the object, so the
        /// properties over it never meet null. The _Loc setter loads a text into it and the _Loc
        /// getter builds the text back. The plain property returns its Text, and the _Ls property
        /// hands out the instance itself, so changes made through it show in the other two.
        /// </summary>
        private LocalizeString columnClassDefDisplayName_Loc = new LocalizeString();
        private LocalizeString groupName_Loc = new LocalizeString();
        private LocalizeString tabName_Loc = new LocalizeString();
        private LocalizeString description_Loc = new LocalizeString();

        public ClassDefMDRelation()
        {
        }

        #region Generic
        public int ClassDefId
        {
            get;
            set;
        }
        public int? ColumnClassDefId
        {
            get;
            set;
        }
        public string ColumnClassDefDisplayName_Loc
        {
            get { return columnClassDefDisplayName_Loc.BuildLocalizedText(); }
            set { columnClassDefDisplayName_Loc.LoadLocalizedText(value); }
        }
        public string ColumnClassDefDisplayName
        {
            get { return columnClassDefDisplayName_Loc.Text; }
        }
        public LocalizeString ColumnClassDefDisplayName_Ls
        {
            get { return columnClassDefDisplayName_Loc; }
        }
        public string GroupName_Loc
        {
            get { return groupName_Loc.BuildLocalizedText(); }
            set { groupName_Loc.LoadLocalizedText(value); }
        }
        public string GroupName
        {
            get { return groupName_Loc.Text; }
        }
        public LocalizeString GroupName_Ls
        {
            get { return groupName_Loc; }
        }
        public string TabName_Loc
        {
            get { return tabName_Loc.BuildLocalizedText(); }
            set { tabName_Loc.LoadLocalizedText(value); }
        }
        public string TabName
        {
            get { return tabName_Loc.Text; }
        }
        public LocalizeString TabName_Ls
        {
            get { return tabName_Loc; }
        }
        public string Description_Loc
        {
            get { return description_Loc.BuildLocalizedText(); }
            set { description_Loc.LoadLocalizedText(value); }
        }
        public string Description
        {
            get { return description_Loc.Text; }
        }
        public LocalizeString Description_Ls
        {
            get { return description_Loc; }
        }
        public int ShowAs
        {
            get;
            set;
        }
        public int Position
        {
            get;
            set;
        }
        public bool Enabled
        {
            get;
            set;
        }
        /// <summary>
        /// Ranks the relation among those of the same class. ChangeOrder on the list swaps it with
        /// a neighbour's value, and LastOrderWithDistince takes the maximum for placing a new
        /// relation.
        /// </summary>
        public int Order
        {
            get;
            set;
        }
        public bool EnableDelete
        {
            get;
            set;
        }
        public bool EnableNew
        {
            get;
            set;
        }
        public string NewReturnUrlPart
        {
            get;
            set;
        }
        public int Type
        {
            get;
            set;
        }
        /// <summary>
        /// Columns, Filter and UserFilter start as null and stay null until set.
        /// </summary>
        public List<int> Columns
        {
            get;
            set;
        }
        public DataFilter Filter
        {
            get;
            set;
        }
        public DataFilter UserFilter
        {
            get;
            set;
        }
        /// <summary>
        /// SetFirstLastFlag on the list sets both flags from the current list order, so after the
        /// order changes they are only right once that call runs again.
        /// </summary>
        public bool IsFirst
        {
            get;
            set;
        }
        public bool IsLast
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Display text of a stored position value; an unknown value throws.
        /// </summary>
        public static string ConvertPositionToString(int position)
        {
            // Casting an int to the enum never fails, so the defined check runs first and a value
            // the enum does not define throws here rather than being cast.
            if (!Enum.IsDefined(typeof(ClassDefMDRelationPosition), position))
                throw new ApplicationException("Not defined.");

            return ConvertPositionToString((ClassDefMDRelationPosition)position);
        }

        public static string ConvertPositionToString(ClassDefMDRelationPosition position)
        {
            switch (position)
            {
                case ClassDefMDRelationPosition.Top:
                    return "top";
                case ClassDefMDRelationPosition.Middle:
                    return "middle";
                case ClassDefMDRelationPosition.Bottom:
                    return "bottom";
                // Any enum value without a case above throws the same exception as the int
                // overload, whether or not the enum defines it.
                default:
                    throw new ApplicationException("Not defined.");
            }
        }
    }
}
