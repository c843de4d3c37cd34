#region using

using System;
using System.Collections;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

#endregion using

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Business layer of the organisation structures (person manager, team, unit hierarchies over
    /// a class) that class rights can be limited by.
    /// </summary>
    public sealed class OrgStructureBL : BLOGBase, IBL
    {
        #region Constructors

        public OrgStructureBL() { }

        public OrgStructureBL(Com.SelveDex.Common.DataLayers.DataLayer dl) : base(dl) { }

        #endregion

        #region Methods

        #region Main function used to process business

        public override IList GetByFilter(FilterBase filter)
        {
            return DataLayer.OrgStructureDao.GetOrgStructuresByFilter((OrgStructureFilter)filter);
        }

        public override void Save(EntityBase entity)
        {
            CodeHelper.CheckCode((OrgStructure)entity, false, false);
            DataLayer.OrgStructureDao.SaveOrgStructure(entity);
        }

        public override void Delete(int id)
        {
            DataLayer.OrgStructureDao.DeleteOrgStructure(id);
        }

        #endregion

        public OrgStructureList GetAll()
        {
            return DataLayer.OrgStructureDao.GetOrgStructures();
        }

        /// <summary>
        /// Null for a null or unknown id.
        /// </summary>
        public OrgStructure GetById(int? id)
        {
            if (id == null)
                return null;
            return this.GetAll().GetById(id.Value);
        }

        public void ChangeCode(int id, string newCode)
        {
            CodeHelper.CheckCode(newCode, false, false);
            DataLayer.OrgStructureDao.RenameOrgStructure(id, newCode);
        }

        /// <summary>
        /// Switches the enabled flag of the structure.
        /// </summary>
        public void ChangeEnabled(int id)
        {
            DataLayer.OrgStructureDao.ActivateOrgStructure(id);
        }

        /// <summary>
        /// The kinds of structure for a selection list, valued by OrgStructureType.
        /// </summary>
        public TypeBaseList GetAllType()
        {
            TypeBaseList list = new TypeBaseList();
            foreach (OrgStructureType type in Enum.GetValues(typeof(OrgStructureType)))
                list.Add((int)type, type.ToString());
            return list;
        }

        /// <summary>
        /// The enum member's name; the assembly holds no localized text for the access levels.
        /// </summary>
        public string GetAccessLevelDisplayName(OrgStructureAccessLevel accessLevel)
        {
            return accessLevel.ToString();
        }

        #endregion
    }
}
