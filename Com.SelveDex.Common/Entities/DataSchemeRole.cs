/*
 * Grants a role an operation on a data scheme, optionally within a model, and carries display
 * names for the model and the scheme as localized strings. ConvertOperationString and
 * ConvertOperationToString turn the operation into localized text, and Clone copies each listed
 * field into a new instance.
 */
using System;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class DataSchemeRole : EntityBase, ICloneable
    {
        /// <summary>
        /// Both localized fields are created together with the object, so the name getters and
        /// setters never work on null.
        /// </summary>
        LocalizeString modelName_Loc = new LocalizeString();
        LocalizeString dataSchemeName_Loc = new LocalizeString();

        public DataSchemeRole() { }

        public Nullable<int> ModelId { get; set; }
        public int DataSchemeId { get; set; }

        public int RoleId { get; set; }
        public DataSchemeRoleOperation Operation { get; set; }

        public string RoleName { get; set; }

        public string ModelName { get { return modelName_Loc.Text; } }
        public string ModelName_Loc { get { return modelName_Loc.BuildLocalizedText(); } set { modelName_Loc.LoadLocalizedText(value); } }
        public string DataSchemeName { get { return dataSchemeName_Loc.Text; } }
        public string DataSchemeName_Loc { get { return dataSchemeName_Loc.BuildLocalizedText(); } set { dataSchemeName_Loc.LoadLocalizedText(value); } }

        public string RoleADNameLower { get; set; }

        public bool Enabled { get; set; }
        public string ConvertOperationString { get { return ConvertOperationToString(Operation); } }

        #region privates methods
        public static string ConvertOperationToString(DataSchemeRoleOperation operation)
        {
            // Only Show has a text; any other value throws ApplicationException, and that
            // exception also reaches anyone reading ConvertOperationString.
            switch (operation)
            {
                case DataSchemeRoleOperation.Show: return LocalizedResources.LocalizedText714();
                default: throw new ApplicationException(LocalizedResources.LocalizedText698());

            }

        }

        /// <summary>
        /// shallow copy
        /// </summary>
        public object Clone()
        {
            DataSchemeRole r = new DataSchemeRole();

            // Id and IdTemp come from the base entity and are copied so the clone keeps the same
            // identity.
            r.Id = Id;
            r.IdTemp = IdTemp;
            r.ModelId = ModelId;
            r.DataSchemeId = DataSchemeId;
            r.RoleId = RoleId;
            r.Operation = Operation;

            // The names pass through BuildLocalizedText and LoadLocalizedText, so the copy fills
            // its own LocalizeString instances instead of sharing those of the source.
            r.ModelName_Loc = ModelName_Loc;
            r.DataSchemeName_Loc = DataSchemeName_Loc;
            r.RoleName = RoleName;
            r.RoleADNameLower = RoleADNameLower;

            r.Enabled = Enabled;

            return r;
        }
        #endregion

    }
}
