/*
 * Passes the entity being saved and whether to save it as new. Entity is fixed at construction,
 * while handlers may change SaveAsNew.
 */
using System;

namespace Com.SelveDex.Common.Controls
{
    public class SaveEntityEventArgs : EventArgs
    {
        #region Constructor

        public SaveEntityEventArgs(Entities.EntityBase entity, bool saveAsNew)
            : base()
        {
            this.Entity = entity;
            this.SaveAsNew = saveAsNew;
        }

        #endregion Constructor

        #region Property

        public Entities.EntityBase Entity { get; private set; }

        public bool SaveAsNew { get; set; }

        #endregion Property
    }
}
