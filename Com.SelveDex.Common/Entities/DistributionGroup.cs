/*
 * A coded group of recipients, optionally tied to a model, listing persons plus email and phone
 * text, with two flags that choose delivery by email or by SMS; ModelDisplayText carries the
 * model's label for display.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class DistributionGroup : EntityBase, ICode
    {
        public DistributionGroup() { }

        public Nullable<int> ModelId { get; set; }

        public string Name { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }

        public PersonInfoList Persons { get; set; }
        public string Emails { get; set; }
        public string Phones { get; set; }
        public bool SendAsEmail { get; set; }
        public bool SendAsSMS { get; set; }

        public string ModelDisplayText { get; set; }


    }
}
