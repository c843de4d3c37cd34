using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class ColumnClassDefBL
    {
        /// <summary>
        /// Names the target of a class link to persons, where a link to a class shows that class:
        /// the person class (its name and id) when one is set, else the person entity.
        /// </summary>
        public string GetDisplayTextForClassLinkIsPerson()
        {
            ClassDef personClassDef = BusinessLayerRegistry.Instance.ClassDef.GetById(AppObject.PersonClassDefId);
            if (personClassDef == null)
            {
                return typeof(Person).Name;
            }
            return string.Format("{0} ({1})", personClassDef.Name, personClassDef.Id);
        }
    }
}
