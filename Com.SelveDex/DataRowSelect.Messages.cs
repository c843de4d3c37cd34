using System.Collections.Generic;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
    public partial class DataRowSelect
    {
        /// <summary>
        /// When the searched class inherits from other classes, tells the user the chain of
        /// classes the search runs in (from the topmost parent down to the searched class).
        /// </summary>
        private void GenerateSearchingHierarchyMessage(Model model)
        {
            ClassDef classDef = this._searchingClassDef as ClassDef;
            if (classDef == null || classDef.ParentClassDefId == null)
            {
                return;
            }

            List<string> names = new List<string>();
            List<int> visited = new List<int>();
            while (classDef != null && !visited.Contains(classDef.Id))
            {
                visited.Add(classDef.Id);
                names.Insert(0, classDef.Name);
                classDef = classDef.ParentClassDefId == null ? null : BL.Instance.ClassDef.GetById(classDef.ParentClassDefId.Value);
            }

            this.InfoPanel.SetInfo(string.Format(DataRowSelectTexts.SearchingInHierarchy, string.Join(DataRowSelectTexts.PathSeparator, names)));
        }

        /// <summary>
        /// Shows the model and the searched class or query in the page title.
        /// </summary>
        private void GeneratePathMessage(Model model)
        {
            string name = this._searchingClassDef.Name;
            this.SetTitle(model == null ? name : model.Name + DataRowSelectTexts.PathSeparator + name);
        }
    }
}
