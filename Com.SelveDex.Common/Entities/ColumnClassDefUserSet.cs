using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Se crea una lista de este tipo para la operacion de edicion de columnas de clase personalizada.
    /// No es necesario manejar una lista de campos en edicion y otra de campos en consulta.
    /// Se guardan solo los campos que son diferentes del campo original
    /// </summary>
    [Serializable]
    public class ColumnClassDefUserSet : UserSetBase<ColumnClassDef>
    {
        /// <summary>
        /// A null or empty value means no user override, and Name falls back to the original
        /// column's name.
        /// </summary>
        private string name;
        private bool readOnly;
        private bool hideWithBlankSpace;

        public ColumnClassDefUserSet(ColumnClassDef col) : base(col)
        {
        }

        /// <summary>
        /// Control de nombre de columna para la plantilla de la pagina (Design/Base/ColumnCustomization)
        /// <para>porque el primer tipo de control en esa plantilla no es asignable por la propiedad ColumnUI ni EditControlUI.</para>
        /// </summary>
        public object TitleUI { get; set; }

        /// <summary>
        /// Holds a UI object for the column. The type is object so this entity does not depend on
        /// web controls.
        /// </summary>
        public object ColumnUI { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set 
            {
                // The changed flag is raised only when the value actually differs. Setting the
                // same value leaves IsChange as it was, and the flag is never cleared here.
                if (readOnly != value)
                {
                    SetChanged(true);
                }

                readOnly = value; 
            }
        }

        public bool HideWithBlankSpace
        {
            get { return hideWithBlankSpace; }
            set
            {
                if (hideWithBlankSpace != value)
                {
                    SetChanged(true);
                }

                hideWithBlankSpace = value;
            }
        }

        /// <summary>
        /// True only when the user gave an override name, even if it equals the original name.
        /// </summary>
        public bool IsName
        {
            get { return !String.IsNullOrEmpty(name); }
        }

        public string Name
        {
            // An empty override falls back as well, so setting "" effectively restores the
            // original name.
            get
            {
                if (!String.IsNullOrEmpty(name))
                {
                    return name;
                }

                return Entity.Name;
            }

            set
            {
                // The comparison is on the raw field, so switching from null to "" marks the set
                // as changed even though Name returns the same text.
                if (name != value)
                {
                    SetChanged(true);
                }

                name = value;
            }
        }

        /// <summary>
        /// Sobrecarga del ToString con el ToString de la columna original
        /// </summary>
        public override string ToString()
        {
            return Entity.ToString();
        }
    }
}
