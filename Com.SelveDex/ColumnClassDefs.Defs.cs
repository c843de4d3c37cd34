namespace Com.SelveDex
{
    public partial class ColumnClassDefs
    {
        /// <summary>
        /// A text of the page, read in the current UI culture when asked for.
        /// </summary>
        private sealed class PageText
        {
            private readonly string _key;

            public PageText(string key)
            {
                this._key = key;
            }

            public string Get()
            {
                return SelveDex_Strings.ResourceManager.GetString(this._key, SelveDex_Strings.Culture);
            }
        }

        /// <summary>
        /// Addresses (each ends with the name of the id it takes) and titles of the pages the
        /// column list links to, and the session key of its checkbox.
        /// </summary>
        private static class Defs
        {
            public static class Page
            {
                public static class ColumnClassDef
                {
                    public static class Create
                    {
                        public const string Url = "ColumnClassDefNew.aspx?" + Constants.ClassDefId + "=";
                    }

                    public static class List
                    {
                        public const string Url = "ColumnClassDefs.aspx?" + Constants.ClassDefId + "=";
                        public static readonly PageText Title = new PageText("ColumnClassDefListTitle");
                    }

                    public static class QueryList
                    {
                        public static readonly PageText Title = new PageText("ColumnClassDefQueryListTitle");
                    }
                }

                public static class ClassDef
                {
                    public static class List
                    {
                        public const string Url = "ClassDefs.aspx?" + QueryAttr.ModelId + "=";
                        public static readonly PageText Title = new PageText("ClassDefListTitle");
                    }
                }

                public static class Query
                {
                    public static class List
                    {
                        public const string Url = "Queries.aspx?ModelId=";
                        public static readonly PageText Title = new PageText("QueryListTitle");
                    }
                }

                /// <summary>
                /// The data rows of the class or query.
                /// </summary>
                public static class ObjectDef
                {
                    public static class List
                    {
                        public const string Url = "Datas.aspx?parentId=";
                    }

                    public static class ListByQuery
                    {
                        public const string Url = "Datas.aspx?QId=";
                    }
                }
            }

            public static class Session
            {
                public static class User
                {
                    public const string ShowWithoutSystemColumnIsChecked = "ColumnClassDefs_ShowWithoutSystemColumn";
                }
            }
        }

        /// <summary>
        /// Names of the columns every class has.
        /// </summary>
        private static class BuildInSystemColumn
        {
            public static class PersonId
            {
                public static readonly PageText Name = new PageText("PersonIdColumn");
            }

            public static readonly PageText IsSystemColumn = new PageText("SystemColumn");
        }
    }
}
