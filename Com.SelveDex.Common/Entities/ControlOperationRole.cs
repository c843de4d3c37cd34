/*
 * Links one control operation to one role for one operation kind, with an enabled switch and a
 * lower-case role name for matching against a caller's names. ControlOperationRoleList creates and
 * searches these records, and Clone gives a separate record with the same values.
 */
using System;
using Com.SelveDex.Common.Constants;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
	public sealed class ControlOperationRole : EntityBase, ICloneable
    {
        public ControlOperationRole()
		{}
        
        public int? ModelId { get; set; }      
        public int  ControlOperationId { get; set; }
        public int  RoleId { get; set; }
        public ControlOperationRoleOperation Operation { get; set; }
        public string RoleName { get; set; }
        public string RoleADNameLower { get; set; }
        public bool Enabled { get; set; }

        public string ConvertOperationString 
        {
            get { return ConvertOperationToString(this.Operation); }
        }

        /// <summary>
        /// Only Show has a text. Any other value throws ApplicationException, and so does
        /// ConvertOperationString when Operation holds such a value.
        /// </summary>
        public static string ConvertOperationToString(ControlOperationRoleOperation operation)
        {
            switch (operation)
            {
                case ControlOperationRoleOperation.Show: { return LocalizedResources.LocalizedText724(); }
                default: { throw new ApplicationException(LocalizedResources.LocalizedText692()); }
            }
        }        

        public override string ToString()
        {
            return String.Format("{0}={1} {2} {3}({4})", ControlOperationId, RoleId, Operation, RoleADNameLower, Enabled);
        }

        /// <summary>
        /// Copies Id and IdTemp from the base along with every property declared here, so the copy
        /// can be changed without touching the original.
        /// </summary>
        public object Clone()
        {
            ControlOperationRole r = new ControlOperationRole();
            r.Id = Id;
            r.IdTemp = IdTemp;
            r.ModelId = ModelId;
            r.ControlOperationId = ControlOperationId;
            r.RoleId = RoleId;
            r.Operation = Operation;
            r.RoleName = RoleName;
            r.RoleADNameLower = RoleADNameLower;
            r.Enabled = Enabled;
            return r;
        }
    }
}
