/*
 * Reads and writes per-person UI settings as strings keyed by the code constants through
 * PersonSettingDL, converting them to numbers, flags or lists. Getters supply defaults when
 * nothing is stored or no person is given. Save methods write the matching string form, with null
 * for the cleared state. The flag settings use two resource strings as their stored values, so the
 * getters and setters must agree on them.
 */
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.BusinessLayers
{
    public class PersonSettingBL : BLOGBase
    {
        /// <summary>
        /// Stored keys for the settings rows. Renaming one would leave existing values under the
        /// old key unreadable.
        /// </summary>
        public const string UserFavoriteCode = "UserFav";
        public const string NewVersionCode = "NewVer";
        public const string ShowRowsCode = "ShowRows";
        public const string ShowMenuCode = "ShowMenu";
        public const string DefaultPageCode = "DefPage";

        public PersonSettingBL() { }

        public PersonSettingBL(DataLayer dl) : base(dl)
        { }

        /// <summary>
        /// An empty or missing value gives the default. A stored value that is not an integer makes
        /// int.Parse throw FormatException.
        /// </summary>
        private int GetNumberByCode(int personId, string code, int defaultValue)
        {
            string value = this.DL.PersonSettingDL.GetByCode(personId, code);
            if (!string.IsNullOrEmpty(value))
            {
                return int.Parse(value);
            }
            return defaultValue;
        }

        /// <summary>
        /// Returns null, not an empty list, when nothing is stored.
        /// </summary>
        public StringItemList GetUserFavorite(int personId)
        {
            StringItemList list = null;

            string value = this.DL.PersonSettingDL.GetByCode(personId, UserFavoriteCode);
            if (!string.IsNullOrEmpty(value))
            {
                list = StringHelper.Parse(value);
            }
            return list;
        }

        public void SaveUserFavorite(int personId, StringItemList items)
        {
            // A null list saves a null value, clearing the favorite setting.
            string value = items == null ? null : items.ToString();
            this.DL.PersonSettingDL.Save(personId, UserFavoriteCode, value);
        }

        /// <summary>
        /// True only when the stored value equals the same resource string that SaveShowMenu writes
        /// for true. A missing value gives false.
        /// </summary>
        public bool GetNewVersion(int personId)
        {
            return this.DL.PersonSettingDL.GetByCode(personId, NewVersionCode) == ResourceStrings3.GetString(-607864109);
        }

        public void SaveNewVersion(int personId, string value)
        {
            this.DL.PersonSettingDL.Save(personId, NewVersionCode, value);
        }

        /// <summary>
        /// Defaults to 50 rows when there is no person or no stored value. A stored "100" gives
        /// 100.
        /// </summary>
        public int GetShowRows(int? personId)
        {
            if (!personId. HasValue)
                return 50;
            
            return GetNumberByCode(personId.Value, ShowRowsCode, 50);
        }

        public void SaveShowRows(int personId, int rows)
        {
            this.DL.PersonSettingDL.Save(personId, ShowRowsCode, rows.ToString());
        }

        /// <summary>
        /// The menu is shown by default, both for no person and for an empty value. Any stored
        /// value other than the true string hides it.
        /// </summary>
        public bool GetShowMenu(int? personId)
        {
            if (!personId.HasValue)
                return true;

            string value = this.DL.PersonSettingDL.GetByCode(personId.Value, ShowMenuCode);
            if (string.IsNullOrEmpty(value))
                return true;

            return value == ResourceStrings3.GetString(-607864109);
        }

        public void SaveShowMenu(int personId, bool show)
        {
            string value = show ? ResourceStrings3.GetString(-607864109) : ResourceStrings3.GetString(-607864101);
            this.DL.PersonSettingDL.Save(personId, ShowMenuCode, value);
        }

        /// <summary>
        /// Returns null when unset. A non-numeric stored value makes int.Parse throw.
        /// </summary>
        public int? GetDefaultPage(int personId)
        {
            string value = this.DL.PersonSettingDL.GetByCode(personId, DefaultPageCode);
            if (!string.IsNullOrEmpty(value))
            {
                return int.Parse(value);
            }
            return null;
        }

        /// <summary>
        /// A null page id saves a null value, clearing the default page.
        /// </summary>
        public void SaveDefaultPage(int personId, int? defaultContentPageId)
        {
            string value = defaultContentPageId.HasValue ? defaultContentPageId.Value.ToString() : null;

            this.DL.PersonSettingDL.Save(personId, DefaultPageCode, value);
        }
    }
}
