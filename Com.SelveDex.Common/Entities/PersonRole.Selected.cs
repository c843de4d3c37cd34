namespace Com.SelveDex.Common.Entities
{
    public sealed partial class PersonRole
    {
        /// <summary>
        /// Marks the role as chosen in a page's role list; it is not stored.
        /// </summary>
        public bool Selected
        {
            get;
            set;
        }
    }
}
