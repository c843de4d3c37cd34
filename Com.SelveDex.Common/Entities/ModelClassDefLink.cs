using System;
using System.Collections.Generic;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.MapAttributes;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Entity object representing link between one Model object and 
    /// one ClassDef object.
    /// </summary>
    [Serializable]
    public sealed class ModelClassDefLink : EntityBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ModelClassDefLink() : base() { }


        /// <summary>
        /// Id of the Model object to link.
        /// </summary>
        public int ModelId { get; set; }

        /// <summary>
        /// Name of the Model object to link.
        /// </summary>
        public string ModelName { get; set; }

        /// <summary>
        /// Id of the ClassDef object to link.
        /// </summary>
        public int ClassDefId { get; set; }

        /// <summary>
        /// Name of the ClassDef object to link.
        /// </summary>
        public string ClassDefName { get; set; }

        /// <summary>
        /// If true, link is active and can be used in the application.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Description of the link.
        /// </summary>
        public string Description { get; set; }
    }

    /// <summary>
    /// Represents filter values for ModelClassDefLinks 
    /// </summary>
    public sealed class ModelClassDefLinkFilter : FilterBase
    {
        /// <summary>
        /// Creates a new instance of the ModelClassDefLinkFilter class.
        /// </summary>
        public ModelClassDefLinkFilter() : base() { }

        /// <summary>
        /// Identifies a Model object.
        /// </summary>
        public int? ModelId { get; set; }

        /// <summary>
        /// Identifies a ClassDef object.
        /// </summary>
        public int? ClassDefId { get; set; }
    }

    /// <summary>
    /// Defines a list of <see cref="ModelClassDefLink"/> instances.
    /// </summary>
    public sealed class ModelClassDefLinkList : EntityListBase<ModelClassDefLink>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ModelClassDefLinkList()
            : base() { }

        /// <summary>
        /// Creates a new instance of the ModelClassDefLinkList class 
        /// containing ModelClassDefLink elements that have ModelId 
        /// set to the modelId.
        /// </summary>
        /// <param name="modelId">ModelId of the selected object.</param>
        /// <returns>A new instance of the ModelClassDefLinkList class.</returns>
        public ModelClassDefLinkList GetByModelId(int modelId)
        {
            // Returns a new list; the links themselves are shared with this list and are not
            // copied.
            ModelClassDefLinkList cdll = new ModelClassDefLinkList();
            for (int i = 0; i < this.Count; i++)
            {
                ModelClassDefLink cdl = this[i];
                if (cdl.ModelId == modelId)
                    cdll.Add(cdl);
            }
            return cdll;
        }

        /// <summary>
        /// Contains is a linear search per link; a null list throws and an empty list gives an
        /// empty result.
        /// </summary>
        public ModelClassDefLinkList GetByClassDefId(List<int> classDefIds)
        {
            ModelClassDefLinkList cdll = new ModelClassDefLinkList();
            for (int i = 0; i < this.Count; i++)
            {
                ModelClassDefLink cdl = this[i];
                if (classDefIds.Contains(cdl.ClassDefId))
                    cdll.Add(cdl);
            }
            return cdll;
        }

        /// <summary>
        /// True only when a link for both this data class and this model exists and is enabled; any
        /// disabled duplicate is skipped and the search goes on.
        /// </summary>
        internal bool HasEnabledLink(int cdl, int modelId)
        {
            for (int i = 0; i < this.Count; i++)
            {
                ModelClassDefLink m = this[i];
                if (m.ClassDefId == cdl && m.ModelId == modelId &&
                    m.Enabled)
                    return true;
            }
            return false;
        }
    }
}
