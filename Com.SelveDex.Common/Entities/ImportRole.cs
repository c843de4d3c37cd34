/*
 * Holds one grant of an import operation (run or show log) to a role, optionally scoped to a
 * model, with the model and import names kept as localized text. ModelName and ImportName read the
 * plain Text of each LocalizeString, while the _Loc properties read and write the whole value
 * through BuildLocalizedText and LoadLocalizedText. Clone copies the shown properties into a new
 * instance, passing the names through their _Loc text form.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class ImportRole : EntityBase, ICloneable
    {
        /// <summary>
        /// Each instance starts with its own LocalizeString objects, so a clone loaded through the
        /// _Loc setters never shares them with the source.
        /// </summary>
        private Helpers.LocalizeString modelName_Loc = new Helpers.LocalizeString();
        private Helpers.LocalizeString importName_Loc = new Helpers.LocalizeString();

        public ImportRole() { }
        
        public int? ModelId { get; set; }
        public int ImportId { get; set; }
        public int RoleId { get; set; }
        public ImportRoleOperation Operation { get; set; }
        public string RoleName { get; set; }
        public string ModelName { get { return this.modelName_Loc.Text; } }
        public string ModelName_Loc
        {
            get { return this.modelName_Loc.BuildLocalizedText(); }
            set { this.modelName_Loc.LoadLocalizedText(value); }
        }
        public string ImportName { get { return this.importName_Loc.Text; } }
        public string ImportName_Loc
        {
            get { return this.importName_Loc.BuildLocalizedText(); }
            set { this.importName_Loc.LoadLocalizedText(value); }
        }

        /// <summary>Pouze do cache prototypu</summary>
        public string RoleADNameLower { get; set; }
        public bool Enabled { get; set; }

        public string ConvertOperationString 
        { 
            get 
            {
                return ImportRole.ConvertOperationToString(this.Operation);
            }
        }

        /// <summary>
        /// Maps the two handled operations to display text; any other enum value throws
        /// ApplicationException, and so does ConvertOperationString, which calls this.
        /// </summary>
        public static string ConvertOperationToString(ImportRoleOperation operation)
        {
            switch (operation)
            {
                case ImportRoleOperation.ShowLog:
                    return "show log";
                case ImportRoleOperation.Run:
                    return "run";
                default:
                    throw new ApplicationException( "Not defined.");
            }
        }

        public object Clone()
        {
            var result = new ImportRole();
            
            result.Id = this.Id;
            result.IdTemp = this.IdTemp;
            result.ModelId = this.ModelId;
            result.ImportId = this.ImportId;
            result.RoleId = this.RoleId;
            result.Operation = this.Operation;
            // The names go through the _Loc getter and setter, so the clone's LocalizeString
            // fields are loaded from the built text rather than pointing at this instance's
            // objects.
            result.ModelName_Loc = this.ModelName_Loc;
            result.ImportName_Loc = this.ImportName_Loc;
            result.RoleName = this.RoleName;
            result.RoleADNameLower = this.RoleADNameLower;
            result.Enabled = this.Enabled;

            return result;
        }
    }
}
