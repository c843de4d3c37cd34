using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Base of every stored entity: the identity, the row version used for optimistic
    /// concurrency and the audit stamps (created, modified, deleted).
    /// An entity with Id 0 has not been saved yet; a negative Id marks a fictive entity
    /// (e.g. a system column) that is never written to the database.
    /// </summary>
    [Serializable]
    public class EntityBase
    {
        public EntityBase()
        {
        }

        #region Identity
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// Temporary id for items edited in a list before they are saved (new items all have Id 0).
        /// </summary>
        public int IdTemp
        {
            get;
            set;
        }

        /// <summary>
        /// Row version read with the entity; an update that finds another version fails.
        /// </summary>
        public int Version
        {
            get;
            set;
        }

        /// <summary>
        /// True while the entity has not been saved (Id is 0).
        /// </summary>
        public bool IsNew
        {
            get { return Id == 0; }
        }

        /// <summary>
        /// True for entities with a negative id, which exist only in memory.
        /// </summary>
        public bool IsFictiveId
        {
            get { return Id < 0; }
        }
        #endregion

        #region Audit
        public DateTime? Created
        {
            get;
            set;
        }
        public string Creator
        {
            get;
            set;
        }
        public DateTime? Modified
        {
            get;
            set;
        }
        public string Modifier
        {
            get;
            set;
        }
        public DateTime? Deleted
        {
            get;
            set;
        }
        public string Deleter
        {
            get;
            set;
        }

        /// <summary>
        /// True when the entity carries a delete stamp.
        /// </summary>
        public bool IsDeleted
        {
            get { return Deleted.HasValue; }
        }
        #endregion

        #region Copy
        /// <summary>
        /// Copies the fields of this base (identity and audit stamps) onto target.
        /// Derived classes call it from their own Copy before copying their own properties.
        /// </summary>
        protected void Copy(EntityBase target)
        {
            if (target == null)
                throw new ArgumentNullException("target");

            target.Id = Id;
            target.IdTemp = IdTemp;
            target.Version = Version;
            target.Created = Created;
            target.Creator = Creator;
            target.Modified = Modified;
            target.Modifier = Modifier;
            target.Deleted = Deleted;
            target.Deleter = Deleter;
        }
        #endregion
    }
}
