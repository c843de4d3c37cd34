/*
 * Holds data parameters and the criteria for querying them, with lookups by code and by model.
 */
using System;
using Com.SelveDex.Common.Constants;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
	public sealed class DataParameterFilter: FilterBase
    {
        public DataParameterFilter() 
        { 
        }

        public int? ModelId { get; set; }
        public string Code { get; set; }
        public bool IsSystem { get; set; }
    }

    public sealed class DataParameterList : EntityListBase<DataParameter>
    {
        public DataParameterList() 
        { 
        }

        public DataParameter GetByCode(string code)
        {
            for (int i = 0; i < this.Count; i++)
            {
                // Uses ordinal, case-sensitive comparison. The first match wins, and null is
                // returned when none matches.
                if (this[i].Code == code)
                {
                    return this[i];
                }
            }
            return null;
        }

        public DataParameterList GetByModel(int? modelId)
        {
            DataParameterList result = new DataParameterList();
            for (int i = 0; i < this.Count; i++)
            {
                // A null modelId selects only parameters with no model, and a value selects only
                // that model. So modelId 3 returns entries with ModelId 3 but not the ones without
                // a model.
                if ((!modelId.HasValue && this[i].ModelId == null) || (modelId.HasValue && this[i].ModelId != null && modelId.Value == this[i].ModelId.Value))
                {
                    result.Add(this[i]);
                }
            }
            return result;
        }
    }
}
