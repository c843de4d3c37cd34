namespace Com.SelveDex.Common.Entities
{
    public sealed partial class NotificationSet
    {
        /// <summary>
        /// The owner of the set under the other name the callers use: the same value as ParentId.
        /// </summary>
        public int OwnerId
        {
            get { return ParentId; }
            set { ParentId = value; }
        }

        /// <summary>
        /// ParentType as its number.
        /// </summary>
        public int OwnerType
        {
            get { return (int)ParentType; }
            set { ParentType = (NotificationSetType)value; }
        }
    }
}
