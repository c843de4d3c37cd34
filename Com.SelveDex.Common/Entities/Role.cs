/*
 * Describes a user role as an entity with a code, name, directory name, type, enabled and
 * default-assigned flags, a note and a localized description. Most properties are plain get/set
 * wrappers over private fields. Name, ADName, Description_Loc, Note, Enabled and DefaultAssigned
 * carry MovingValueAfter, while Code and Type do not. The class also exposes fixed role
 * identifiers as constants and static fields.
 */
using System;
using System.Text;
using Com.SelveDex.Common.MapAttributes;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// User Role
    /// </summary>
    [MovingData(DataObject.Role, DataObject.None, "Role", 100)]
    public sealed class Role : EntityBase, ICode, IIdentificationEntity
    {
        //basic roles
        /// <summary>
        /// Code "authenticated_users"
        /// </summary>
        public const string Code_AuthenticateUsers = "authenticated_users";
        /// <summary>
        /// Active Directory name "authenticated_users"
        /// </summary>
        public const string ADName_AuthenticateUsers = "authenticated_users";

        /// <summary>
        /// Backs Code; the setter stores any value, including null or a duplicate, without checks.
        /// </summary>
        private string code;
        /// <summary>
        /// Unique code identificator
        /// </summary>
        public string Code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }

        private string name;
        /// <summary>
        /// Name
        /// </summary>
        [MovingValueAfter]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Backs ADName, which is kept separate from Code even though the built-in constants above
        /// give both the same value.
        /// </summary>
        private string adName;
        /// <summary>
        /// Active directory name.
        /// </summary>
        [MovingValueAfter]
        public string ADName
        {
            get
            {
                return adName;
            }
            set
            {
                adName = value;
            }
        }

        private RoleType type;
        /// <summary>
        /// Role type
        /// </summary>
        public RoleType Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        /// <summary>
        /// Created with the role and never reassigned here, so Description_Loc, Description and
        /// Description_Ls all work on this one LocalizeString.
        /// </summary>
        private LocalizeString descriptionLoc = new LocalizeString();
        /// <summary>
        /// Description for given language
        /// </summary>
        [MovingValueAfter]
        public string Description_Loc
        {
            get { return descriptionLoc.BuildLocalizedText(); }
            // Loads into the shared instance, so a value set here is what Description and
            // Description_Ls then read from.
            set { descriptionLoc.LoadLocalizedText(value); }
        }
        /// <summary>
        /// Description in admin language
        /// </summary>
        public string Description
        {
            get { return descriptionLoc.Text; }
        }
        /// <summary>
        /// Localized description
        /// </summary>
        public LocalizeString Description_Ls
        {
            get { return descriptionLoc; }
        }

        private string note;
        /// <summary>
        /// Note
        /// </summary>
        [MovingValueAfter]
        public string Note
        {
            get { return note; }
            set { note = value; }
        }

        private bool enabled;
        /// <summary>
        /// Is role enabled
        /// </summary>
        [MovingValueAfter]
        public bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
            }
        }

        private bool defaultAssigned;
        /// <summary>
        /// Is role default assigned to user
        /// </summary>
        [MovingValueAfter]
        public bool DefaultAssigned
        {
            get
            {
                return defaultAssigned;
            }
            set
            {
                defaultAssigned = value;
            }
        }

        /// <summary>
        /// Both fields are filled from the same ResourceStrings3 lookup when the class is first
        /// initialized, so Code_Report and ADName_Report start out equal; unlike the constants
        /// above, they are settable statics.
        /// </summary>
        public static string Code_Report = ResourceStrings3.GetString(-608135019);
        public static string ADName_Report = ResourceStrings3.GetString(-608135019);

        /// <summary>
        /// Get text identification
        /// </summary>
        public string GetTextIdentitication()
        {
            // Identifies the role by Name, which is null until set.
            return Name;
        }
    }
}
