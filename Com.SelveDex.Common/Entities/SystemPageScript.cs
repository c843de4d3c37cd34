using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Reprezentuje skripty systmovch strnek.
    /// </summary>
    [Serializable]
    public class SystemPageScript : EntityBase
    {
        /// <summary>
        /// Skript specifick pro osoby.
        /// </summary>
        public const string Script_Persons = "Persons";
        /// <summary>
        /// Skript specifick pro detail osoby.
        /// </summary>
        public const string Script_PersonDetail = "PersonDetail";
        /// <summary>
        /// Skript specifick pro quickinfo osoby.
        /// </summary>
        public const string Script_PersonQuickInfo = "PersonQuickInfo";
        /// <summary>
        /// Skript specifick pro role.
        /// </summary>
        public const string Script_Roles = "Roles";
        /// <summary>
        /// Skript specifick pro detail role.
        /// </summary>
        public const string Script_RoleDetail = "RoleDetail";
        /// <summary>
        /// Skript specifick pro zobrazen strnky s daty.
        /// </summary>
        public static string Script_ModelDetail = (char)0x52 + "" + (char)0x6F + "" + (char)0x6C + "" + (char)0x65 + "" + (char)0x44 + "" + (char)0x65 + "" + (char)0x74 + "" + (char)0x61 + "" + (char)0x69 + "" + (char)0x6C;
        /// <summary>
        /// Skript specifick pro data (stanici s grdem s daty).
        /// </summary>
        public static string Script_Datas = (char)0x52 + "" + (char)0x6F + "" + (char)0x6C + "" + (char)0x65 + "";
        /// <summary>
        /// Skript specifick pro detail dat.
        /// </summary>
        public static string Script_DataDetail = (char)0x44 + "" + (char)0x61 + "" + (char)0x74 + "" + (char)0x61 + "" + (char)0x20 + "" + (char)0x64 + "" + (char)0x65 + "" + (char)0x74 + "" + (char)0x61 + "" + (char)0x69 + "" + (char)0x6C;
        /// <summary>
        /// Skript specifick pro datov strnky.
        /// </summary>
        public static string Script_WebContentPage = (char)0x57 + "" + (char)0x65 + "" + (char)0x62 + "" + (char)0x43 + "" + (char)0x6F + "" + (char)0x6E + "" + (char)0x74 + "" + (char)0x65 + "" + (char)0x6E + "" + (char)0x74 + "" + (char)0x50 + "" + (char)0x61 + "" + (char)0x67 + "" + (char)0x65;

        #region Event_Specification

        /// <summary>
        /// Udlost, kter nastv pi nahrvn strnky.
        /// </summary>
        public const string Event_OnLoad = "OnLoad";
        /// <summary>
        /// Udlost, kter nastv pi renderovn strnky.
        /// </summary>
        public const string Event_OnPreRender = "OnPreRender";
        /// <summary>
        /// Udlost, kter nastv po uloen dat.
        /// </summary>
        public const string Event_OnAfterSave = "OnAfterSave";
        /// <summary>
        /// Udlost, kter nastv po navzn dat na datasrc.
        /// </summary>
        public const string Event_OnAfterBinding = "OnAfterBinding";
        /// <summary>
        /// Udlost, kter nastv ped navznm dat na datasrc.
        /// </summary>
        public const string Event_OnBeforeBinding = "OnBeforeBinding";
        /// <summary>
        /// Udlost, kter nastv pi vytven novho zznamu (entity) v C#.
        /// </summary>
        public const string Event_OnCreateEntity = "OnCreateEntity";
        /// <summary>
        /// Udlost, kter nastv pi vytven filtru v C#.
        /// </summary>
        public const string Event_OnCreateFilter = "OnCreateFilter";
        /// <summary>
        /// Udlost, kter nastv po nateni sloupc.
        /// </summary>
        public const string Event_OnAfterLoadColumns = "OnAfterLoadColumns";
        
        /// <summary>
        /// Udlost, kter nastv ped zskanm dat.
        /// </summary>
        public const string Event_OnBeforeGetData = "OnBeforeGetData";
        /// <summary>
        /// Udlost, kter nastv po zskn dat.
        /// </summary>
        public const string Event_OnAfterGetData = "OnAfterGetData";
        /// <summary>
        /// Udlost, kter nastv ped vkldnm dat.
        /// </summary>
        public const string Event_OnBeforeInsertData = "OnBeforeInsertData";
        /// <summary>
        /// Udlost, kter nastv po vloen dat.
        /// </summary>
        public const string Event_OnAfterInsertData = "OnAfterInsertData";
        /// <summary>
        /// Udlost, kter nastv ped prvou dat.
        /// </summary>
        public const string Event_OnBeforeUpdateData = "OnBeforeUpdateData";
        /// <summary>
        /// Udlost, kter nastv po prv dat.
        /// </summary>
        public const string Event_OnAfterUpdateData = "OnAfterUpdateData";
        /// <summary>
        /// Udlost, kter nastv ped odebrnm dat.
        /// </summary>
        public const string Event_OnBeforeDeleteData = "OnBeforeDeleteData";
        #endregion

        #region Event_Flag

        /// <summary>
        /// Udlost, kter nastv pi nahrvn strnky.
        /// </summary>
        public const char EventFlag_OnLoad = 'L';
        /// <summary>
        /// Udlost, kter nastv pi renderovn strnky.
        /// </summary>
        public const char EventFlag_OnPreRender = 'R';
        /// <summary>
        /// Udlost, kter nastv po uloen dat.
        /// </summary>
        public const char EventFlag_OnAfterSave = 'S';
        /// <summary>
        /// Udlost, kter nastv po navzn dat na datasrc.
        /// </summary>
        public const char EventFlag_OnAfterBinding = 'A';
        /// <summary>
        /// Udlost, kter nastv ped navznm dat na datasrc.
        /// </summary>
        public const char EventFlag_OnBeforeBinding = 'B';
        /// <summary>
        /// Udlost, kter nastv pi vytven novho zznamu (entity) v C#.
        /// </summary>
        public const char EventFlag_OnCreateEntity = 'C';
        /// <summary>
        /// Udlost, kter nastv pi vytven filtru v C#.
        /// </summary>
        public const char EventFlag_OnCreateFilter = 'F';
        /// <summary>
        /// Udlost, kter nastv po nateni sloupc.
        /// </summary>
        public const char EventFlag_OnAfterLoadColumns = 'O';

        /// <summary>
        /// Udlost, kter nastv ped zskanm dat.
        /// </summary>
        public const char EventFlag_OnBeforeGetData = '1';
        /// <summary>
        /// Udlost, kter nastv po zskn dat.
        /// </summary>
        public const char EventFlag_OnAfterGetData = '2';
        /// <summary>
        /// Udlost, kter nastv ped vkldnm dat.
        /// </summary>
        public const char EventFlag_OnBeforeInsertData = '5';
        /// <summary>
        /// Udlost, kter nastv po vloen dat.
        /// </summary>
        public const char EventFlag_OnAfterInsertData = '6';
        /// <summary>
        /// Udlost, kter nastv ped prvou dat.
        /// </summary>
        public const char EventFlag_OnBeforeUpdateData = '7';
        /// <summary>
        /// Udlost, kter nastv po prv dat.
        /// </summary>
        public const char EventFlag_OnAfterUpdateData = '8';
        /// <summary>
        /// Udlost, kter nastv ped odebrnm dat.
        /// </summary>
        public const char EventFlag_OnBeforeDeleteData = '9';
        #endregion
        /// <summary>
        /// Vrac nebo nastav nzev systmov strnky.
        /// </summary>
        public string Page { get; set; }
        /// <summary>
        /// Vrac nebo nastav skript.
        /// </summary>
        public string Script { get; set; }
    }

    /// <summary>
    /// Structure that contains collection of SystemPageScript.
    /// </summary>
    [Serializable]
    public class SystemPageScriptList : EntityListBase<SystemPageScript>
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public SystemPageScriptList()
        {

        }

        #region method getBy ...

        /// <summary>
        /// Vrac seznam prvk, kter maj zadan typ strnky.
        /// </summary>
        public string GetScript(string pageName)
        {
            // Returns the script text of the first entry whose Page equals pageName. Any later
            // entries for the same page are ignored.
            for (int i = 0; i < this.Count; i++)
            {
                SystemPageScript entity = this[i];
                // Page names are compared ordinally and case-sensitively, so pageName must use the
                // same casing as the Page constants above.
                if (entity.Page == pageName)
                    return entity.Script;
            }
            // null means no script is set for the page. An entry with a null Script also returns
            // null, so callers cannot tell these two cases apart.
            return null;
        }
        #endregion
    }
}
