using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class ClassDefBL
    {
        /// <summary>
        /// The number of class definitions that have no parent class (the roots of the class
        /// hierarchies), read from the full list of class definitions.
        /// </summary>
        private int GetRootCount()
        {
            int count = 0;
            foreach (ClassDef classDef in DataLayer.ClassDefRepository.ListAllClassDefs())
            {
                if (classDef.ParentClassDefId == null)
                    count++;
            }
            return count;
        }
    }
}
