using System;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Structure that contains data about an slo v poad.
    /// </summary>
    [Serializable]
    public sealed class ScriptCall : EntityBase, ICode
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public ScriptCall()
        {
            
        }

        /// <summary>
        /// Vrac nebo nastav modelu.
        /// </summary>
        public int ModelId { get; set; }

        /// <summary>
        /// Vrac nebo nastav kd.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Vrac nebo nastav popis.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Vrac nebo nastav, zda je zznam povolen nebo ne.
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// Vrac nebo nastav script.
        /// </summary>
        public string Script { get; set; }
        /// <summary>
        /// Vrac nebo nastav, jestli je mon skript volat pomoc HttpWebRequest.
        /// </summary>
        public bool EnableCallByHttp { get; set; }
        /// <summary>
        /// Vrac nebo nastav, jestli je mon skript volat pomoc WebService.
        /// </summary>
        public bool EnableCallByWebService { get; set; }
        /// <summary>
        /// Vrac nebo nastav, zda skript slou pro integraci.
        /// </summary>
        [GridableExcludeAttribute()]
        public bool ForIntegration { get; set; }
    }

    /// <summary>
    /// Data pro filtrovn nad slou v poad.
    /// </summary>
    [Serializable]
    public sealed class ScriptCallFilter : FilterBase
    {
        /// <summary>
        /// Contructor
        /// </summary>
        public ScriptCallFilter() { }

        /// <summary>
        /// Vrac nebo nastav, podle kterho modelu se m filtrovat.
        /// </summary>
        [GridableExcludeAttribute()]
        public Nullable<int> ModelId { get; set; }
    }

    /// <summary>
    /// Struktura, kter obsahuje kolekci ScriptCall
    /// </summary>
    [Serializable]
    public sealed class ScriptCallList : EntityListBase<ScriptCall>
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public ScriptCallList()
        {

        }

        #region method getBy ...
        /// <summary>
        /// Vrac seznam prvk podle modelu.
        /// </summary>
        public ScriptCallList GetByModelId(int modelId)
        {
            // Returns a new list holding the same ScriptCall instances; ModelId is a non-nullable
            // int here, so every entry has a model.
            ScriptCallList list = new ScriptCallList();
            for (int i = 0; i < this.Count; i++)
            {
                ScriptCall entity = this[i];
                // Only entries with exactly this ModelId are taken, and the result keeps the
                // original order.
                if (entity.ModelId == modelId)
                    list.Add(entity);
            }
            // The result is empty, not null, when the model has no scripts.
            return list;
        }

        /// <summary>
        /// Vrac prvek podle kdu.
        /// </summary>
        public ScriptCall GetByCode(string code)
        {
            // This is a linear search, and the first entry with a matching Code is returned, so
            // duplicate codes after it are never reached.
            for (int i = 0; i < this.Count; i++)
            {
                ScriptCall entity = this[i];
                // The comparison is ordinal and case-sensitive, so "Run" and "run" are different
                // codes.
                if (entity.Code == code)
                    return entity;
            }
            // Returns null when the code is missing, and callers must handle that.
            return null;
        }
        #endregion
    }
}
