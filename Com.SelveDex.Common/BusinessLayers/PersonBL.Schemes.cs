using System;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class PersonBL
    {
        /// <summary>
        /// The objects of all data schemes that are bound to the person, that is whose object id is
        /// the relation-map key and the person id ("Person~12").
        /// </summary>
        internal DataSchemeData GetSchemeData(string key, int id)
        {
            string objectId = key + "~" + id.ToString();
            DataSchemeObjectList objects = new DataSchemeObjectList();

            foreach (DataScheme dataScheme in BusinessLayerRegistry.Instance.DataScheme.GetAll())
            {
                DataSchemeObjectList schemeObjects = BusinessLayerRegistry.Instance.DataScheme.LoadObjects(dataScheme.Id);
                if (schemeObjects == null)
                    continue;

                foreach (DataSchemeObject schemeObject in schemeObjects)
                {
                    if (String.Equals(schemeObject.ObjectId, objectId, StringComparison.OrdinalIgnoreCase))
                        objects.Add(schemeObject);
                }
            }

            return new DataSchemeData(objects);
        }

        /// <summary>
        /// Brings the rows of the person extension class in line with the persons after the
        /// database structure was rebuilt, as the application start does: duplicates are checked,
        /// missing rows created and unneeded rows deleted. Null arguments take the person class
        /// and column of the application; without a person class there is nothing to do.
        /// </summary>
        public void UpdateKrtsSsc(ClassDef personClassDef, ColumnClassDef personColumnClassDef)
        {
            if (personClassDef == null && AppObject.PersonClassDefId.HasValue)
                personClassDef = BusinessLayerRegistry.Instance.ClassDef.GetById(AppObject.PersonClassDefId);
            if (personColumnClassDef == null && AppObject.PersonColumnClassDefId.HasValue)
                personColumnClassDef = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetById(AppObject.PersonColumnClassDefId);

            if (personClassDef == null || personColumnClassDef == null)
                return;

            this.CheckForDupliciteInExtendPerson(personClassDef, personColumnClassDef);
            this.GenerateExtendPersonRow(personClassDef, personColumnClassDef);
            this.DeleteRowFromPersonClassDef(null);
        }
    }
}
