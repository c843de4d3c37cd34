using System.Text;
using System.Data;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Entity class presenting language for the localization.
    /// </summary>
    public sealed class Language : EntityBase
    {
        /// <summary>
        /// Fields back the public properties with no validation.
        /// </summary>
        string name; 
        string code;
        bool localizeApp;
        bool localizeData;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Language() : base() { }

        /// <summary>
        /// Name of the language.
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }        

        /// <summary>
        /// Language code.
        /// </summary>
        public string Code
        {
            get { return this.code; }
            set { this.code = value; }
        }

        /// <summary>
        /// If it is true application is localized in this language.
        /// </summary>
        public bool LocalizeApp
        {
            get { return this.localizeApp; }
            set { this.localizeApp = value; }
        }

        /// <summary>
        /// If it is true entity data is localized in this language.
        /// </summary>
        public bool LocalizeData
        {
            get { return this.localizeData; }
            set { this.localizeData = value; }
        }

        /// <summary>
        /// Copies field by field into a new instance, Id included, so the copy still points at the
        /// same stored language.
        /// </summary>
        internal Language Duplicate()
        {
            Language l = new Language();
            l.Id = this.Id;
            l.Name = this.Name;
            l.Code = this.Code;
            l.LocalizeApp = this.LocalizeApp;
            l.LocalizeData = this.LocalizeData;
            return l;
        }

        public string ImageUrl
        {
            // Builds the flag image path from the language code; a null Code just leaves that part
            // out of the concatenation.
            get { return ResourceStrings3.GetString(-608134851) + Code + ResourceStrings3.GetString(-607862284); }
        }
    }

    /// <summary>
    /// Defines a list of <see cref="Language"/> instances.
    /// </summary>
    public sealed class LanguageList : EntityListBase<Language>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public LanguageList() : base() { }

        /// <summary>
        /// Returns language in the list of the code code.
        /// </summary>
        /// <param name="code">Language code.</param>
        /// <returns>Instance of the language.</returns>
        public Language GetByCode(string code)
        {
            // Linear search with exact, case-sensitive string equality; returns the first match on
            // duplicate codes and null if none is found.
            for (int i = 0; i < this.Count; i++)
            {
                Language l = this[i];
                if (l.Code == code)
                    return l;
            }
            return null;
        }
    }
}
