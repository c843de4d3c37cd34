namespace Com.SelveDex.Common.Entities
{
    public sealed partial class Query
    {
        /// <summary>
        /// The classes the query is linked to, saved with the query; null saves no links.
        /// </summary>
        public ClassQueryLinkList ClassQueryLinkList
        {
            get;
            set;
        }
    }
}
