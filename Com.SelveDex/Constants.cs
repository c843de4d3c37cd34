namespace Com.SelveDex
{
    /// <summary>
    /// Fixed values of the web site's navigation controls and system web parts: line end, HTML
    /// pieces of the web parts' tables, control id prefixes, pages, icons and sort expressions.
    /// </summary>
    public static partial class Constants
    {
        /// <summary>Line end after each navigation node.</summary>
        public const string STR_LF = "\n";

        /// <summary>
        /// HTML pieces of the tables that the web parts build around their items.
        /// </summary>
        public static class StringFormat
        {
            public const string WebPartTable_Table_Begin = "<table class=\"wpTable\">";
            /// <summary>Table of items that show their descriptions.</summary>
            public const string WebPartTable_Table_Commented_Begin = "<table class=\"wpTable commented\">";
            public const string WebPartTable_Table_End = "</table>";
            /// <summary>A one-cell table for a message; closed by WebPartTable_Table_End.</summary>
            public const string WebPartTable_Td_Styled_Begin = "<table class=\"wpTable\"><tr><td class=\"wpMessage\">";
            /// <summary>Row of a label and a value: the label follows, then WebPartTable_Tr5_th1_Colon and the value.</summary>
            public const string WebPartTable_Tr5_th1_td_Begin = "<tr><th>";
            public const string WebPartTable_Tr5_th1_Colon = ":</th><td>";
            /// <summary>Row of an item: its title follows, then WebPartTable_Tr6_td_Begin, the item and WebPartTable_Tr6_td_th2_End.</summary>
            public const string WebPartTable_Tr6_th2_Begin = "<tr><th>";
            public const string WebPartTable_Tr6_td_Begin = "</th><td>";
            public const string WebPartTable_Tr6_td_th2_End = "</td></tr>";
        }

        /// <summary>
        /// Id prefixes of the controls that the web parts create.
        /// </summary>
        public static class WPNames
        {
            public const string EvtCommandFilter = "CommandFilter";
            public const string PrmID = "PrmText";
            public const string PrmIntID = "PrmInt";
            public const string PrmDateID = "PrmDate";
            public const string PrmBoolID = "PrmBool";
            public const string PrmText = "PrmTitle";
            public const string EdtText = "EdtText";
            public const string EdtLastWriteTime = "LastWriteTime";
        }

        /// <summary>
        /// Ids of the web parts' container controls.
        /// </summary>
        public static class ClassNames
        {
            public const string TabControl = "TabControl";
            public const string TabPage = "TabPage";
            public const string UIDictionary = "UIDictionary";
        }

        /// <summary>
        /// Sort expressions of the data row filter.
        /// </summary>
        public static class Param
        {
            /// <summary>Prefix of a user column's id in a sort expression (";" and the id).</summary>
            public const string OrdNN = ";";
            /// <summary>No sort expression: the class's or query's default order is used.</summary>
            public const string OrdOrder = "";
        }

        /// <summary>
        /// Pages and images of the web parts.
        /// </summary>
        public static class Pages
        {
            /// <summary>
            /// Settings pages of the web parts.
            /// </summary>
            public static class ObjectWebParts
            {
                /// <summary>The content page that shows the web part.</summary>
                public const string View = "~/WebContentPage.aspx";
                public const string Dictionary = "~/DictionarySourceData.aspx";
                public const string EditFiles = "~/EditFilesSourceData.aspx";
            }

            /// <summary>
            /// Title and button images of the web parts.
            /// </summary>
            public static class Icons
            {
                public const string ColumnClassDefUrl = "~/Images/system/application_view_columns.png";
                public const string CountDown = "~/Images/Desings/WP/countdown.png";
                public const string DataParameter = "~/Images/Desings/WP/parameters.png";
                public const string Parameter = "~/Images/system/user_param.png";
                public const string Save = "~/Images/Toolbar/save.png";
            }
        }
    }
}
