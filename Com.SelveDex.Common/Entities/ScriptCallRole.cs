using System;

using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Reprezentuje pidn oprvnn pro operace nad SC.
    /// </summary>
    [Serializable]
    public class ScriptCallRole : EntityBase, ICloneable
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public ScriptCallRole()
        {

        }

        /// <summary>
        /// Vrac nebo nastav identifiktor modelu.
        /// </summary>
        public Nullable<int> ModelId { get; set; }
        /// <summary>
        /// Vrac nebo nastav id skriptu.
        /// </summary>
        public int ScriptCallId { get; set; }
        /// <summary>
        /// Vrac nebo nastav id role.
        /// </summary>
        public int RoleId { get; set; }
        /// <summary>
        /// Vrac nebo nastav operaci.
        /// </summary>
        public ScriptCallRoleOperation Operation { get; set; }

        /// <summary>
        /// Vrac nebo nastav nzev role.
        /// </summary>
        public string RoleName { get; set; }
        /// <summary>
        /// Holds the localized model name; ModelName shows the text for the current language and
        /// ModelName_Loc carries the full localized form.
        /// </summary>
        Helpers.LocalizeString modelName_Loc = new Helpers.LocalizeString();
        /// <summary>
        /// Vrac lokalizovan nzev datov ady.
        /// </summary>
        public string ModelName
        {
            // ModelName is read-only and comes from the localized holder, so it is set only
            // through ModelName_Loc.
            get { return modelName_Loc.Text; }
        }
        /// <summary>
        /// Vrac nebo nastav lokalizovan nzev datov ady.
        /// </summary>
        public string ModelName_Loc
        {
            // The getter builds the serialized localized text and the setter parses it back, so
            // this value round-trips through the holder.
            get { return modelName_Loc.BuildLocalizedText(); }
            set { modelName_Loc.LoadLocalizedText(value); }
        }
        /// <summary>
        /// Vrac nebo nastav kd skriptu.
        /// </summary>
        public string ScriptCallCode { get; set; }

        /// <summary>
        /// Vrac nebo nastav specilni hodnotu role.
        /// Neni rozhodujc, pedpokld se, e po pihlaen je pepotana na identifikty Active Directory.
        /// </summary>
        public string RoleADNameLower { get; set; }
        /// <summary>
        /// Vrac nebo nastav, zda je zznam povolen nebo ne.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Vrac textovou hodnotu pro hodnotu Operation.
        /// </summary>
        public string ConvertOperationString
        {
            // This getter throws for any operation other than Run, because it goes through
            // ConvertOperationToString.
            get { return ConvertOperationToString(this.Operation); }
        }

        #region static

        /// <summary>
        /// Pevede operation (ScriptCallRoleOperation) na texovou podobu (string).
        /// </summary>
        public static string ConvertOperationToString(ScriptCallRoleOperation operation)
        {
            // Run is the only mapped operation. Adding a new enum value without a case here makes
            // the call throw at run time.
            switch (operation)
            {
                case ScriptCallRoleOperation.Run: return "r";
                // Unsupported values throw an ApplicationException instead of returning an empty
                // string.
                default: throw new System.ApplicationException("Nepodporovan typ vztahu mezi modelem a rol");
            }
        }
        #endregion

        /// <summary>
        /// Vytvov kopii instance.
        /// </summary>
        public object Clone()
        {
            // Clone copies the fields one by one. A property added to the class later must also be
            // copied here, or it is lost in the copy.
            ScriptCallRole role = new ScriptCallRole();
            role.Id = this.Id;
            role.IdTemp = this.IdTemp;
            role.ModelId = this.ModelId;
            role.ScriptCallId = this.ScriptCallId;
            role.RoleId = this.RoleId;
            role.Operation = this.Operation;
            // The localized value is set from ModelName, the plain text, not from ModelName_Loc,
            // so the clone may keep only the current-language name.
            role.ModelName_Loc = this.ModelName;
            role.ScriptCallCode = this.ScriptCallCode;
            role.RoleName = this.RoleName;
            role.RoleADNameLower = this.RoleADNameLower;
            role.Enabled = this.Enabled;
            return role;
        }
    }
}
