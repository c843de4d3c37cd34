using System;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Lista entit reprezentujcch pravidla.
    /// </summary>
    [Serializable]
    public sealed class RuleList : EntityListBase<Rule>
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public RuleList()
        {

        }

        #region method getBy

        /// <summary>
        /// Vrac seznam prvk, kter mj zadan ParentId a ParentType.
        /// </summary>
        public RuleList GetByParentId(int parentId, RuleParentType type)
        {
            // Each call builds a new list, so this list is never changed; the entries themselves
            // are shared, not copied.
            RuleList list = new RuleList();
            for (int i = 0; i < this.Count; i++)
            {
                Rule entity = this[i];
                // Both ParentId and ParentType must match, because the same ParentId can belong to
                // different parent types.
                if (entity.ParentId == parentId && entity.ParentType == type)
                    list.Add(entity);
            }
            // No match gives an empty list, never null, so callers can iterate the result without
            // a null check.
            return list;
        }
        /// <summary>
        /// Vrac seznam prvk, kter mj zadan ActionType.
        /// </summary>
        public RuleList GetByActionType(RuleActionType actionType)
        {
            // Each call scans the whole list once in its current order, and matches keep that
            // order.
            RuleList list = new RuleList();
            for (int i = 0; i < this.Count; i++)
            {
                Rule entity = this[i];
                if (entity.ActionType == actionType)
                    list.Add(entity);
            }
            // The result is empty, not null, when no rule has the action type.
            return list;
        }
        /// <summary>
        /// Vrac seznam prvk, kter mj zadan EventType a ActionType.
        /// </summary>
        public RuleList GetByEventActionType(RuleEventType eventType, RuleActionType actionType)
        {
            // Filters on the event type and the action type together, so a rule must match both.
            RuleList list = new RuleList();
            for (int i = 0; i < this.Count; i++)
            {
                Rule entity = this[i];
                if (entity.EventType == eventType && entity.ActionType == actionType)
                    list.Add(entity);
            }
            // The returned list holds the same Rule instances as this list, so changing an entry
            // changes it here too.
            return list;
        }
        #endregion
    }
}
