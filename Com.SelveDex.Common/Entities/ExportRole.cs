/*
 * Grants one role one operation on one export, keeping the model and export display names in two
 * LocalizeString fields. The _Loc properties round-trip each field's stored text, while ModelName
 * and ExportName read its Text. ConvertOperationString maps Operation to a label through
 * ConvertOperationToString. Clone copies every settable property into a new instance and passes
 * the names through their _Loc text, so the copy gets its own LocalizeString objects.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Links one role to one export for one operation; the localized names are kept as raw
    /// localized text so a clone carries every language.
    /// </summary>
    [Serializable]
    public sealed class ExportRole : EntityBase, ICloneable
    {
        /// <summary>
        /// Both fields are created up front so ModelName and ExportName work before any _Loc value
        /// is set.
        /// </summary>
        private Helpers.LocalizeString modelName_Loc = new Helpers.LocalizeString();
        private Helpers.LocalizeString exportName_Loc = new Helpers.LocalizeString();

        public ExportRole() { }
        
        public int? ModelId { get; set; }
        public int ExportId { get; set; }
        public int RoleId { get; set; }
        public ExportRoleOperation Operation { get; set; }
        public string RoleName { get; set; }
        public string ModelName { get { return this.modelName_Loc.Text; } }
        public string ModelName_Loc
        {
            get { return this.modelName_Loc.BuildLocalizedText(); }
            set { this.modelName_Loc.LoadLocalizedText(value); }
        }
        public string ExportName { get { return this.exportName_Loc.Text; } }
        public string ExportName_Loc
        {
            get { return this.exportName_Loc.BuildLocalizedText(); }
            set { this.exportName_Loc.LoadLocalizedText(value); }
        }

        /// <summary>Pouze do cache prototypu</summary>
        public string RoleADNameLower { get; set; }
        public bool Enabled { get; set; }

        /// <summary>
        /// Throws just as ConvertOperationToString does when Operation has no label.
        /// </summary>
        public string ConvertOperationString 
        { 
            get 
            {
                return ExportRole.ConvertOperationToString(this.Operation);
            }
        }

        /// <summary>
        /// Only ShowLog and Run have labels; any other value of the enum throws
        /// ApplicationException.
        /// </summary>
        public static string ConvertOperationToString(ExportRoleOperation operation)
        {
            switch (operation)
            {
                case ExportRoleOperation.ShowLog:
                    return "show log";
                case ExportRoleOperation.Run:
                    return "run";
                default:
                    throw new ApplicationException( "Not defined.");
            }
        }

        /// <summary>
        /// Id and IdTemp are copied too, so the clone keeps the identity of its source.
        /// </summary>
        public object Clone()
        {
            var result = new ExportRole();
            
            result.Id = this.Id;
            result.IdTemp = this.IdTemp;
            result.ModelId = this.ModelId;
            result.ExportId = this.ExportId;
            result.RoleId = this.RoleId;
            result.Operation = this.Operation;
            // Building the text from this object and loading it into the clone's own field means
            // later edits to either name leave the other untouched.
            result.ModelName_Loc = this.ModelName_Loc;
            result.ExportName_Loc = this.ExportName_Loc;
            result.RoleName = this.RoleName;
            result.RoleADNameLower = this.RoleADNameLower;
            result.Enabled = this.Enabled;

            return result;
        }
    }
}
