/*
 * Holds one permission entry: a role, a class definition or query, and an operation, optionally
 * limited to an org structure through a person column. Ids, flags and names are kept as set, while
 * the model, class and person-column names each live in a LocalizeString that is reached through a
 * _Loc text, a plain Text and the instance itself. ConvertOperationToString maps an operation to a
 * fixed lowercase word. Clone builds a separate copy whose localized names are carried over as
 * text.
 */
using System;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Grants one role one operation on a class definition (or query, see EntityType), optionally
    /// limited to the rows of an org structure reached through a person column.
    /// </summary>
    [Serializable]
    public sealed class ClassDefRole : EntityBase, ICloneable
    {
        /// <summary>
        /// Each object creates one LocalizeString per localized name. The _Ls properties return the
        /// instance itself, so edits made through them show in the matching _Loc and plain
        /// properties.
        /// </summary>
        private LocalizeString modelName_Loc = new LocalizeString();
        private LocalizeString classDefName_Loc = new LocalizeString();
        private LocalizeString personColumnClassDef_Loc = new LocalizeString();

        public ClassDefRole()
        {
        }

        #region Generic
        public int ModelId
        {
            get;
            set;
        }
        public int ClassDefId
        {
            get;
            set;
        }
        public int RoleId
        {
            get;
            set;
        }
        public ClassDefRoleOperation Operation
        {
            get;
            set;
        }
        public string ModelName_Loc
        {
            get { return modelName_Loc.BuildLocalizedText(); }
            set { modelName_Loc.LoadLocalizedText(value); }
        }
        public string ModelName
        {
            get { return modelName_Loc.Text; }
        }
        public LocalizeString ModelName_Ls
        {
            get { return modelName_Loc; }
        }
        public string ClassDefName_Loc
        {
            get { return classDefName_Loc.BuildLocalizedText(); }
            set { classDefName_Loc.LoadLocalizedText(value); }
        }
        public string ClassDefName
        {
            get { return classDefName_Loc.Text; }
        }
        public LocalizeString ClassDefName_Ls
        {
            get { return classDefName_Loc; }
        }
        public string RoleName
        {
            get;
            set;
        }
        public string RoleADNameLower
        {
            get;
            set;
        }
        public bool Enabled
        {
            get;
            set;
        }
        public ClassDefEntityType EntityType
        {
            get;
            set;
        }
        /// <summary>
        /// OrgStructureId, OrgStructureAccesslevel and PersonColumnClassDefId are independent
        /// properties, and nothing in this class checks that they are set together.
        /// </summary>
        public int? OrgStructureId
        {
            get;
            set;
        }
        public string OrgStructureName
        {
            get;
            set;
        }
        public OrgStructureAccessLevel OrgStructureAccesslevel
        {
            get;
            set;
        }
        public int? PersonColumnClassDefId
        {
            get;
            set;
        }
        public string PersonColumnClassDef_Loc
        {
            get { return personColumnClassDef_Loc.BuildLocalizedText(); }
            set { personColumnClassDef_Loc.LoadLocalizedText(value); }
        }
        public string PersonColumnClassDef
        {
            get { return personColumnClassDef_Loc.Text; }
        }
        public LocalizeString PersonColumnClassDef_Ls
        {
            get { return personColumnClassDef_Loc; }
        }
        #endregion

        /// <summary>
        /// Throws for an operation value that is not defined, so binding this to a grid needs a
        /// defined operation.
        /// </summary>
        public string ConvertOperationString
        {
            get { return ConvertOperationToString(Operation); }
        }

        /// <summary>
        /// The words are fixed lowercase English rather than LocalizeString texts; for example,
        /// MultiDelete gives "multi delete".
        /// </summary>
        public static string ConvertOperationToString(ClassDefRoleOperation operation)
        {
            switch (operation)
            {
                case ClassDefRoleOperation.ReadList:
                    return "read list";
                case ClassDefRoleOperation.ReadDetail:
                    return "read detail";
                case ClassDefRoleOperation.Insert:
                    return "insert";
                case ClassDefRoleOperation.Update:
                    return "update";
                case ClassDefRoleOperation.Delete:
                    return "delete";
                case ClassDefRoleOperation.MultiChange:
                    return "multi change";
                case ClassDefRoleOperation.MultiDelete:
                    return "multi delete";
                // Any value without a case throws, including an int cast to the enum that the enum
                // does not define.
                default:
                    throw new ApplicationException("Not defined.");
            }
        }

        /// <summary>
        /// Returns object to meet ICloneable, so callers cast the result back to ClassDefRole.
        /// </summary>
        public object Clone()
        {
            ClassDefRole result = new ClassDefRole();

            // The base Copy runs before the property assignments, so for any field that both
            // handle, the values set below are the ones that remain.
            Copy(result);
            result.ModelId = ModelId;
            result.ClassDefId = ClassDefId;
            result.RoleId = RoleId;
            result.Operation = Operation;
            // Localized names pass as built text into the new object's own LocalizeString, so the
            // clone shares no LocalizeString instance with the source.
            result.ModelName_Loc = ModelName_Loc;
            result.ClassDefName_Loc = ClassDefName_Loc;
            result.RoleName = RoleName;
            result.RoleADNameLower = RoleADNameLower;
            result.Enabled = Enabled;
            result.EntityType = EntityType;
            result.OrgStructureId = OrgStructureId;
            result.OrgStructureName = OrgStructureName;
            result.OrgStructureAccesslevel = OrgStructureAccesslevel;
            result.PersonColumnClassDefId = PersonColumnClassDefId;
            result.PersonColumnClassDef_Loc = PersonColumnClassDef_Loc;

            return result;
        }
    }
}
