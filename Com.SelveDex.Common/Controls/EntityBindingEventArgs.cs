using System;

namespace Com.SelveDex.Common.Controls
{
    /// <summary>
    /// Carries the bind type, entity and field name for an entity binding event. The values are
    /// fixed when it is created and read-only afterwards.
    /// </summary>
    public class EntityBindingEventArgs : EventArgs
    {
        private BindType bindType;
        private Entities.EntityBase entity;
        private string fieldName;

        /// <summary>
        /// Stores the arguments unchanged; no argument is checked for null.
        /// </summary>
        public EntityBindingEventArgs(BindType bindType, Entities.EntityBase entity, string fieldName)
        {
            this.SetBindType(bindType);
            this.SetFieldName(fieldName);
            this.SetEntity(entity);
        }

        /// <summary>
        /// Returns the bind type needs to process.
        /// </summary>
        public BindType BindType { get { return this.bindType; } }
        private void SetBindType(BindType value)
        {
            this.bindType = value;
        }

        /// <summary>
        /// Returns the entity need to bind.
        /// </summary>
        public Entities.EntityBase Entity { get { return this.entity; } }
        private void SetEntity(Entities.EntityBase value)
        {
            this.entity = value;
        }

        /// <summary>
        /// Returns the field name of the bind entity.
        /// </summary>
        public string FieldName { get { return this.fieldName; } }
        private void SetFieldName(string value)
        {
            this.fieldName = value;
        }
    }
}
