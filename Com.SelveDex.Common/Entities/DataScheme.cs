/*
 * Stores a data scheme for a class definition with a localized name. Name_Loc reads and writes the
 * full serialized text through one LocalizeString, Name returns that object's current text, and
 * Name_Ls hands out the same instance.
 */
using System;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class DataScheme : EntityBase, ICode
    {
        //must call here because of Serializable (if not => exception is called)
        LocalizeString name_Loc = new LocalizeString();

        public DataScheme() { }

        public int ClassDefId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public bool DefaultScheme { get; set; }

        public string Name_Loc { get { return name_Loc.BuildLocalizedText(); } set { name_Loc.LoadLocalizedText(value); } }
        public string Name { get { return name_Loc.Text; } }
        /// <summary>
        /// Changes made through this instance show up in Name and Name_Loc, because all three share
        /// one object.
        /// </summary>
        public LocalizeString Name_Ls { get { return name_Loc; } }
    }
}
