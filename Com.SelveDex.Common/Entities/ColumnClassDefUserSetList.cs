using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Se crea una lista de este tipo para la operacion de edicion de columnas de clase personalizada.
    /// No es necesario manejar una lista de campos en edicion y otra de campos en consulta.
    /// Se guardan solo los campos que son diferentes del campo original
    /// </summary>
    [Serializable]
    public class ColumnClassDefUserSetList : UserSetListBase<ColumnClassDefUserSet>
    {
        private ColumnClassDefList originalColumnList;

        public ColumnClassDefUserSetList(ColumnClassDefList colList)
        {
            // Keeps a reference to the caller's list, not a copy, so later changes to that list
            // show up through OriginalColumnList.
            SetOriginalColumnList(colList);

            if (colList != null)
            {
                for (int i = 0; i < colList.Count; i++)
                {
                    Add(new ColumnClassDefUserSet(colList[i]));
                }
            }
        }

        public ColumnClassDefList OriginalColumnList
        {
            get { return originalColumnList; }
        }

        private void SetOriginalColumnList(ColumnClassDefList a)
        {
            originalColumnList = a; 
        }

        /// <summary>
        /// Case-insensitive and ignoring ParentId, so the first match in list order wins.
        /// </summary>
        public ColumnClassDefUserSet GetByCode(string code)
        {
            for (int i = 0; i < Count; i++)
            {
                ColumnClassDefUserSet s = this[i];

                if (String.Compare(s.Entity.Code, code, true) == 0)
                {
                    return s;
                }
            }

            return null;
        }

        /// <summary>
        /// Obtiene el registro por id de columna
        /// Se usa en el form de ColumnCustomization cuando los registros se recorren y se les cambia algo
        /// en base a alguna condición.
        /// </summary>
        /// <param name="colId">Identificacion</param>
        internal ColumnClassDefUserSet GetById(int colId)
        {
            for (int i = 0; i < Count; i++)
            {
                ColumnClassDefUserSet current = this[i];

                if (current.Entity.Id == colId)
                {
                    return current;
                }
            }

            return null;
        }

        /// <summary>
        /// Filtra la lista por columna y clase.
        /// </summary>
        /// <param name="parentId">Clase</param>
        /// <param name="columnCode">Columna</param>
        public ColumnClassDefUserSet GetByCode(int parentId, string columnCode)
        {
            for (int i = 0; i < Count; i++)
            {
                ColumnClassDefUserSet s = this[i];

                if (s.Entity.ParentId == parentId && String.Compare(s.Entity.Code, columnCode, true) == 0)
                {
                    return s;
                }
            }

            return null;
        }

        /// <summary>
        /// Encuentra la columna por el nombre indicado
        /// Regresa null si no la encontro.
        /// </summary>
        /// <param name="code">Nombre de la columna</param>
        public ColumnClassDefUserSet this[string code]
        {
            get
            {
                return GetByCode(code);
            }
        }

        /// <summary>
        /// Esta operacion quita la Condicion de Cambio en todos los elementos de la lista
        /// </summary>
        public void ClearChangeFlag()
        {
            for (int i = 0; i < Count; i++)
            {
                this[i].SetChanged(false);
            }
        }

        /// <summary>
        /// Indica si la lista cambio
        /// </summary>
        /// <remarks>
        /// Esta operacion devuelve True si cualquier entidad de la lista cambio.
        /// </remarks>
        public bool IsChange
        {
            // True as soon as any element reports a change, and false for an empty list.
            get
            {
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].IsChange)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
    }
}
