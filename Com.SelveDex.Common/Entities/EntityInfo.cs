using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Light entry that stands for an entity in pick lists and links: its id, display texts and
    /// a few general values the readers fill as they need. State 2 marks a deleted entity.
    /// </summary>
    [Serializable]
    public class EntityInfo : EntityBase
    {
        public EntityInfo()
        {
        }

        public EntityInfo(int id, string displayName)
        {
            Id = id;
            DisplayName = displayName;
        }

        /// <summary>
        /// Returns null when id has no value, so nullable foreign keys can be passed straight in.
        /// </summary>
        public static EntityInfo Create(int? id, string displayName, int? state = null)
        {
            if (!id.HasValue)
                return null;

            EntityInfo info = new EntityInfo(id.Value, displayName);
            info.State = state;
            return info;
        }

        #region Generic
        public string DisplayName
        {
            get;
            set;
        }
        public string DisplayName2
        {
            get;
            set;
        }
        public string DisplayName3
        {
            get;
            set;
        }
        public string DisplayName4
        {
            get;
            set;
        }
        public string DisplayName5
        {
            get;
            set;
        }
        public string DisplayName6
        {
            get;
            set;
        }
        public string DisplayName7
        {
            get;
            set;
        }
        public string DisplayName8
        {
            get;
            set;
        }
        public int? Int01
        {
            get;
            set;
        }
        public int? Int02
        {
            get;
            set;
        }
        public int? Int03
        {
            get;
            set;
        }
        public int? Int04
        {
            get;
            set;
        }
        public DateTime? DateTime01
        {
            get;
            set;
        }
        /// <summary>
        /// Row state of the entity (see DataRowState); null when not known.
        /// </summary>
        public int? State
        {
            get;
            set;
        }
        public bool Selected
        {
            get;
            set;
        }
        #endregion

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
