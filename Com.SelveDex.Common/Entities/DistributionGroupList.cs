using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of DistributionGroup entities.
    /// </summary>
    [Serializable]
    public sealed class DistributionGroupList : EntityListBase<DistributionGroup>
    {
        public DistributionGroupList()
        {
        }

        /// <summary>
        /// Groups of the model (a null modelId selects the groups without a model); with
        /// includeWithoutModel the groups without a model are added as well.
        /// </summary>
        public DistributionGroupList GetByModelId(int? modelId, bool includeWithoutModel)
        {
            DistributionGroupList list = new DistributionGroupList();
            for (int i = 0; i < Count; i++)
            {
                DistributionGroup item = this[i];
                if (item.ModelId == modelId || (includeWithoutModel && !item.ModelId.HasValue))
                    list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Enabled groups that send e-mail.
        /// </summary>
        public DistributionGroupList GetEnabledAndSendEmail()
        {
            DistributionGroupList list = new DistributionGroupList();
            for (int i = 0; i < Count; i++)
            {
                DistributionGroup item = this[i];
                if (item.Enabled && item.SendAsEmail)
                    list.Add(item);
            }
            return list;
        }
    }
}
