using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Abstraktn tda reprezentujc set.
    /// </summary>
    [Serializable]
    public class UserSetBase<T> where T : EntityBase
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public UserSetBase(T entity)
        {
            // The entity is stored by reference, so changes made to it are not tracked by
            // IsChange.
            this.Entity_Set(entity);
            // A new set starts unchanged, even though the constructor has just assigned the
            // entity.
            SetChanged(false);
        }
        T setBase;
        /// <summary>
        /// Vrac nastaven data pro dan bunku.
        /// </summary>
        public T Entity
        {
            get { return setBase; }
        }
        /// <summary>
        /// This setter is private, so the entity is fixed for the lifetime of the set.
        /// </summary>
        private void Entity_Set(T value)
        {
            setBase = value;
        }
        bool isChange;

        /// <summary>
        /// Vrac true, pokud byly provedeny zmny u property v set.
        /// </summary>
        public bool IsChange
        {
            get { return isChange; }
        }

        /// <summary>
        /// This is internal so that code in this assembly can clear the flag, for example after the
        /// change is saved.
        /// </summary>
        internal void SetChanged(bool value)
        {
            isChange = value;
        }

        /// <summary>
        /// A set is visible by default.
        /// </summary>
        bool visible = true;
        /// <summary>
        /// Vrac nebo nastav zda je set viditeln, nebo zda nen viditeln.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                // The change flag is raised only when the value really differs. Setting the same
                // value keeps IsChange as it was.
                if (this.visible != value)
                    this.SetChanged(true);
                this.visible = value;
            }
        }
    }
    /// <summary>
    /// List of User Set Base
    /// </summary>
    [Serializable]
    public class UserSetListBase<T> : System.Collections.Generic.List<T>
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public UserSetListBase()
        {

        }
    }
}
