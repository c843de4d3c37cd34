using System;
using System.Collections.Generic;
using System.Linq;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Structure that contains data about an slo v poad.
    /// </summary>
    [Serializable]
    public sealed class ScriptBlock : EntityBase
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public ScriptBlock()
        {
            
        }
        /// <summary>
        /// Vrac nebo nastav modelu.
        /// </summary>
        public Nullable<int> ModelId { get; set; }

        /// <summary>
        /// Vrac nebo nastav kd.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Vrac nebo nastav nzev.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Vrac nebo nastav popis.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Vrac nebo nastav, jestli je klientsk script (true) nebo je na serverov (false).
        /// </summary>
        public bool IsClientScript { get; set; }
        /// <summary>
        /// Vrac nebo nastav script.
        /// </summary>
        public string Script { get; set; }

        /// <summary>
        /// Vrac nebo nastav, zda je zznam povolen nebo ne.
        /// </summary>
        public bool Enabled { get; set; }

    }

    /// <summary>
    /// Data pro filtrovn nad slou v poad.
    /// </summary>
    [Serializable]
    public class ScriptBlockFilter : FilterBase
    {
        /// <summary>
        /// Contructor
        /// </summary>
        public ScriptBlockFilter() { }

        /// <summary>
        /// Vrac nebo nastav, podle kterho modelu se m filtrovat.
        /// </summary>
        [GridableExcludeAttribute()]
        public Nullable<int> ModelId { get; set; }
    }

    /// <summary>
    /// Struktura, kter obsahuje kolekci ScriptBlock
    /// </summary>
    [Serializable]
    public sealed class ScriptBlockList : EntityListBase<ScriptBlock>
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public ScriptBlockList()
        {

        }

        #region method getBy ...
        /// <summary>
        /// Vrac prvek podle kdu.
        /// </summary>
        public ScriptBlock GetByCode(string code)
        {
            // This is a linear scan, and the first entry with the code wins, so duplicate codes
            // hide later entries.
            for (int i = 0; i < this.Count; i++)
            {
                // String equality here is ordinal and case-sensitive. A null code matches only an
                // entry whose Code is null.
                if (this[i].Code == code)
                    return this[i];
            }
            // Returns null when nothing matches, so callers must check the result before using it.
            return null;
        }

        /// <summary>
        /// Vrac seznam prvk podle seznamu ids.
        /// </summary>
        public ScriptBlockList GetByIds(List<int> ids)
        {
            // Starts empty so that a null or empty id list gives an empty result rather than every
            // entry.
            ScriptBlockList list = new ScriptBlockList();
            // A null ids list is treated like an empty one, and no exception is thrown.
            if (ids != null && ids.Count > 0)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    // List.Contains is linear, so the cost is this.Count times ids.Count; for
                    // example 100 entries and 50 ids make up to 5000 comparisons.
                    if (ids.Contains(this[i].Id))
                        list.Add(this[i]);
                }
            }
            // The result keeps the order of this list, not the order of ids, and it is never null.
            return list;
        }
        #endregion
    }
}
