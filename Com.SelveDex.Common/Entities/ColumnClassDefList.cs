using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Lista de Definiciones de Columna por clase.
    /// Contiene metodos para filtrar y ordenar.
    /// </summary>
    [Serializable]
    public sealed class ColumnClassDefList : EntityListBase<ColumnClassDef>
    {
        /// <summary>
        /// Cache of GetByParentId results keyed by parent id. It is filled only while
        /// EnableHashtables() returns true, and nothing in this class clears it when the list
        /// itself changes.
        /// </summary>
        readonly Hashtable htByParentId = new Hashtable();
        /// <summary>
        /// Holds lists stored by SetByHierarchy under an integer key. This class only stores and
        /// returns them and never computes them.
        /// </summary>
        readonly Hashtable htByHierarchy = new Hashtable();

        public ColumnClassDefList()
        {
        }

        /// <summary>
        /// Marca la primer y ultima columna de la lista.
        /// </summary>
        public void SetFirstLastFlag()
        {
            ColumnClassDef prev = null;

            for (int i = 0; i < Count; i++)
            {
                ColumnClassDef current = this[i];

                // Every flag is reset first so that marks left by an earlier ordering do not
                // survive. IsLast is set again later, either when the group changes or after the
                // loop.
                current.IsLast = false;

                // A column opens a group when it is the first element or when either key differs
                // from the previous column. For example, parents 5,5,7 give IsFirst
                // true,false,true.
                current.IsFirst = prev == null ||
                                    current.ParentId != prev.ParentId ||
                                    current.ParentColumnType != prev.ParentColumnType;

                if (prev != null)
                {
                    // The same key change that opens this group closes the previous one. The
                    // previous column is marked here because the loop only learns it was last when
                    // it reaches the next column.
                    if (current.ParentId != prev.ParentId ||
                        current.ParentColumnType != prev.ParentColumnType)
                    {
                        prev.IsLast = true;
                    }
                }

                prev = current;
            }

            // The final column is never followed by a key change, so it is closed explicitly after
            // the loop.
            if (prev != null)
            {
                prev.IsLast = true;
            }
        }

        /// <summary>
        /// Filtra la lista de columnas actual por tipo de destino.
        /// En la lista actual se buscaron columnas para realizar operaciones de insercion o actualización.
        /// Normalmente es para mostrar en un formulario de ingreso de datos
        /// </summary>
        public ColumnClassDefList GetColumnFor(bool insertUpdate)
        {
            ColumnClassDefList list = new ColumnClassDefList();

            for (int i = 0; i < Count; i++)
            {
                ColumnClassDef current = this[i];

                // The && operands bind tighter than ||, so each line is a complete condition for
                // one mode. Only one of the two lines can hold for a given insertUpdate.
                if (insertUpdate && ((current.ShowInForm && current.EditInInsert) || !string.IsNullOrEmpty(current.FormulaForInsert)) ||
                    !insertUpdate && ((current.ShowInForm && current.EditInUpdate) || !string.IsNullOrEmpty(current.FormulaForUpdate)))
                {
                    list.Add(current);
                }
            }

            return list;
        }

        /// <summary>
        ///  Filtra la lista por la clase perteneciente.
        /// </summary>
        public ColumnClassDefList GetByParentId(int parentId)
        {
            // Returns a copy of the cached list so callers can add or remove items without
            // altering the cache. The cached list still shares the same column objects.
            if (EnableHashtables() && htByParentId.ContainsKey(parentId))
            {
                ColumnClassDefList cl = new ColumnClassDefList();
                // The copy is made with AddRange into a new list, so the cached instance is never
                // handed out.
                cl.AddRange((ColumnClassDefList)htByParentId[parentId]);

                return cl;
            }

            ColumnClassDefList list = new ColumnClassDefList();

            for (int i = 0; i < Count; i++)
            {
                ColumnClassDef current = this[i];

                if (current.ParentId == parentId)
                {
                    list.Add(current);
                }
            }

            // A copy is stored, so changes this caller makes to its list (a row insert drops the
            // system columns) do not reach later callers.
            if (EnableHashtables())
            {
                ColumnClassDefList cached = new ColumnClassDefList();
                cached.AddRange(list);
                htByParentId[parentId] = cached;
            }

            return list;
        }

        /// <summary>
        /// Returns null when no list was stored under h, which is different from an empty list
        /// stored under h.
        /// </summary>
        internal ColumnClassDefList GetByHierarchy(int h)
        {
            if (!htByHierarchy.ContainsKey(h))
                return null;

            return (ColumnClassDefList) htByHierarchy[h];
        }

        /// <summary>
        /// Overwrites any list already stored under the same key.
        /// </summary>
        internal void SetByHierarchy(int h, ColumnClassDefList list)
        {
            htByHierarchy[h] = list;
        }

        /// <summary>
        /// Filtra la lista por la clase perteneciente y el nombre de la columna en DB este lleno.
        /// Son las columnas que corresponden a datos persistentes.
        /// </summary>
        public ColumnClassDefList GetNotNullDBColumnsByClassId(int parentId)
        {
            ColumnClassDefList list = new ColumnClassDefList();

            for (int i = 0; i < Count; i++)
            {
                ColumnClassDef current = this[i];

                if (current.ParentId == parentId && !current.IsEmptyDBColumnName)
                {
                    list.Add(current);
                }
            }

            return list;
        }

        /// <summary>
        /// Filtra la lista por la clase perteneciente y el nombre de la columna en DB este lleno.
        /// Se seleccionan columnas de la lista que no tengan en el nombre vacio.
        /// </summary>
        public ColumnClassDefList GetNotNullColumnsByClassId(int parentId)
        {
            ColumnClassDefList list = new ColumnClassDefList();

            for (int i = 0; i < Count; i++)
            {
                ColumnClassDef current = this[i];

                if (current.ParentId == parentId && !current.IsEmptyDBColumnName)
                {
                    list.Add(current);
                }
            }

            return list;
        }

        /// <summary>
        /// Devuelve el maximo numero de orden en la lista.
        /// Este numero se usa para la plantilla de mantenimiento de Columnas que utiliza
        /// Drag N Drop.
        /// </summary>
        public int GetMaxOrder()
        {
            int max = 0;

            for (int i = 0; i < Count; i++)
            {
                ColumnClassDef current = this[i];

                if (current.ColumnOrder > max)
                {
                    max = current.ColumnOrder;
                }
            }

            return max;
        }

        /// <summary>
        /// Ordena la lista por el ColumnOrder en forma ascendente
        /// </summary>
        public void SortByColumnOrder()
        {
            // List.Sort is not stable, so columns with equal ColumnOrder may come out in any
            // relative order.
            Sort(new ColumnOrderComparer());
        }

        /// <summary>
        /// Ordena la lista por el Name en forma ascendente
        /// </summary>
        public void SortByName()
        {
            // Uses the culture-sensitive string.CompareTo. A null Name on x throws, while a null
            // on y sorts it first.
            Sort(new ColumnNameComparer());
        }

        /// <summary>
        /// Indica si existe alguna columna de tipo ClassLink con tipo de vinculo 2.
        /// </summary>
        internal bool HasManyToManyClassLink()
        {
            for (int i = 0; i < Count; i++)
            {
                ColumnClassDef current = this[i];

                if (current.ColumnType == ColumnType.ClassLink &&
                    current.ClassLinkType == (int)ClassLinkCardinality.ManyToMany)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Filtra cuales columnas son no nulo en DBColumnName.
        /// Si filter == true entonces se retornan las que tienen nombre asignado.
        /// Si filter == false se retornan las que NO tienen el nombre asignado.
        /// </summary>
        internal ColumnClassDefList GetByDBColumnEmptiness(bool filter)
        {
            ColumnClassDefList cl = new ColumnClassDefList();

            for (int i = 0; i < Count; i++)
            {
                ColumnClassDef current = this[i];

                bool isEmptyName = current.IsEmptyDBColumnName;

                // The comparison isEmptyName != false is the same as isEmptyName, so the second
                // operand reads as "not filtering and the name is empty".
                if (filter && !isEmptyName || !filter && isEmptyName != false)
                {
                    cl.Add(current);
                }
            }

            return cl;
        }

        /// <summary>
        /// Filtra la Lista por el nombre de la columna
        /// </summary>
        /// <param name="columnCode">Nombre a filtrar.
        /// Da igual tabla si se encuentra en el primer caso.</param>
        public ColumnClassDef GetColumnByCode(string columnCode)
        {
            for (int i = 0; i < Count; i++)
            {
                ColumnClassDef current = this[i];

                // The third argument true makes the comparison case-insensitive. For example, "ID"
                // matches "id".
                if (string.Compare(current.Code, columnCode, true) == 0)
                {
                    return current;
                }
            }

            return null;
        }

        /// <summary>
        /// Filtra la Lista por la clase y el nombre de la columna
        /// </summary>
        /// <param name="columnCode">Nombre a filtrar</param>
        public ColumnClassDef GetColumnByCode(int parentId, string columnCode)
        {
            for (int i = 0; i < Count; i++)
            {
                ColumnClassDef current = this[i];

                if (current.ParentId == parentId && string.Compare(current.Code, columnCode, true) == 0)
                {
                    return current;
                }
            }

            return null;
        }

        /// <summary>
        /// Elimina las columnas del sistema de la lista.
        /// </summary>
        public void DeleteSystemColumns()
        {
            // With every flag false, all system columns are removed.
            DeleteSystemColumns(false, false, false);
        }

        /// <summary>
        /// Elimina las columnas del sistema de la lista.
        /// </summary>
        public void DeleteSystemColumns(bool exceptId, bool exceptDelete, bool exceptShortDescription)
        {
            // Iterates backwards so that RemoveAt does not shift the indexes still to be visited.
            for (int i = Count - 1; i >= 0; i--)
            {
                if (this[i].IsSystemColumn)
                {
                    // Codes are lowered once so the exceptions match regardless of the case
                    // stored. A null Code on a system column throws here.
                    string code = this[i].Code.ToLower();

                    if (exceptId && code == "id")
                        continue;

                    if (exceptShortDescription && code == "short_description")
                        continue;

                    if (exceptDelete && (code == "deleted" || code == "lockeddeleted"))
                        continue;

                    RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Elimina las columnas de un tipo de la lista.
        /// </summary>
        public void DeleteColumnsByType(ColumnType columnType)
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                if (this[i].ColumnType == columnType)
                {
                    RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Keeps only columns whose type is among columnTypes. Passing no types removes everything,
        /// and a null array throws.
        /// </summary>
        public void DeleteColumnsWithNotType(params ColumnType[] columnTypes)
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                if (!columnTypes.Contains(this[i].ColumnType))
                {
                    RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Eliminar multiples link hacia otra tabla.
        /// Multiple es cuando hay uno que es maestro y el otro es detalle de relacion 1 a N
        /// </summary>
        public void DeleteMultiClassLinks()
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                if (this[i].ColumnType == ColumnType.ClassLink && this[i].ClassLinkType == (int)ClassLinkCardinality.ManyToMany)
                {
                    RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Elimina columnas de tipo AutoReferecen y que son parte de una pareja Maestro-Detalle
        /// Este tipo de columna es la referencia al Maestro en la tabla detalle.
        /// </summary>
        public void DeleteOppositeClasslinks()
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                if (this[i].ColumnType == ColumnType.ClassLink)
                {
                    if (this[i].ClassLinkMasterColumnClassDefId != null)
                    {
                        RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Permite filtrar la Lista en base al tipo de columna
        /// </summary>
        /// <param name="type">Tipo de columna a filtrar</param>
        public ColumnClassDefList GetByType(ColumnType type)
        {
            ColumnClassDefList clist = new ColumnClassDefList();

            for (int i = 0; i < Count; i++)
            {
                ColumnClassDef current = this[i];
                if (current.ColumnType == type)
                {
                    clist.Add(current);
                }
            }

            return clist;
        }

        /// <summary>
        /// Retorna la columna en la calse detalle que su Master es el id pasado
        /// Retorna null sino la encuentra
        /// </summary>
        /// <param name="masterColumnClassDefId">Es el id de la tabla principal de la relacion 1 a N</param>
        public ColumnClassDef GetColumnsByMasterId(int? masterColumnClassDefId)
        {
            for (int i = 0; i < Count; i++)
            {
                ColumnClassDef current = this[i];

                if (current.ClassLinkMasterColumnClassDefId !=null)
                {
                    if (current.ClassLinkMasterColumnClassDefId == masterColumnClassDefId)
                    {
                        return current;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Indica si existe una columna en la Lista
        /// </summary>
        /// <param name="type">Tipo de columna a buscar</param>
        /// <returns>true si encuentra</returns>
        public bool ExistVisibleColumn(ColumnType type)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].ShowInList && this[i].ColumnType == type)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Regresa la Lista de columnas que aparecen en el Detalle de Lista
        /// </summary>
        public ColumnClassDefList GetColumnForShowInDetailList()
        {
            ColumnClassDefList list = new ColumnClassDefList();

            for (int i = 0; i < Count; i++)
            {
                ColumnClassDef current = this[i];

                if (current.ShowInDetailList)
                {
                    list.Add(current);
                }
            }

            return list;
        }

        /// <summary>
        /// Regresa la Lista de columnas que aparecen en la lista principal
        /// </summary>
        public ColumnClassDefList GetColumnForShowInList()
        {
            ColumnClassDefList list = new ColumnClassDefList();

            for (int i = 0; i < Count; i++)
            {
                ColumnClassDef current = this[i];

                if (current.ShowInList)
                {
                    list.Add(current);
                }
            }

            return list;
        }

        /// <summary>
        /// Filtra todos los ClassLink que tienen marcada la opcion de Person
        /// No importa que no existan en DB esas columnas.
        /// </summary>
        public ColumnClassDefList GetByTypePerson()
        {
            ColumnClassDefList clist = new ColumnClassDefList();

            for (int i = 0; i < Count; i++)
            {
                ColumnClassDef current = this[i];

                if (current.ColumnType == ColumnType.ClassLink)
                {
                    if (current.ClassLinkIsPerson.Value)
                    {
                        clist.Add(current);
                    }
                }
            }

            return clist;
        }

        /// <summary>
        /// Filtra todos los ClassLink que se relacionan con el classId en modo Detalle.
        /// No importa que no existan en DB esas columnas.
        /// </summary>
        /// <param name="classId">Identificacion de la Clase</param>
        internal ColumnClassDefList GetClassLinksForForeignClass(int classId)
        {
            ColumnClassDefList clist = new ColumnClassDefList();

            for (int i = 0; i < Count; i++)
            {
                ColumnClassDef current = this[i];

                if (current.ColumnType == ColumnType.ClassLink)
                {
                    // Both nullable values are read with .Value, so a non-person ClassLink with no
                    // foreign class id throws. The person test is evaluated first.
                    if (!current.ClassLinkIsPerson.Value && current.ClassLinkForeingClassDefId.Value == classId)
                    {
                        // Columns on the detail side (with a master id) are excluded, so only the
                        // master-side links to classId are returned.
                        if (current.ClassLinkMasterColumnClassDefId == null)
                        {
                            clist.Add(current);
                        }
                    }
                }
            }

            return clist;
        }

        /// <summary>
        /// Eliminar columnas del sistema
        /// </summary>
        /// <param name="parentId"></param>
        public void DeleteSystemColumnFromParent(int? parentId)
        {
            if (parentId != null)
            {
                for (int i = Count - 1; i >= 0; i--)
                {
                    if (this[i].ParentId != parentId.Value && this[i].IsSystemColumn)
                        RemoveAt(i);
                }
            }
        }

        /// <summary>
        ///  Filtra la lista por columnas en las cuales la busqueda generalizada sea true
        /// </summary>
        public ColumnClassDefList GetForGlobalSearch()
        {
            ColumnClassDefList list = new ColumnClassDefList();

            // Iterates backwards, so the result is in reverse list order. For example, a list of
            // A,B,C gives C,B,A.
            for (int i = Count - 1; i >= 0; i--)
            {
                ColumnClassDef current = this[i];

                if (current.EnableGlobalSearch)
                {
                    list.Add(current);
                }
            }

            return list;
        }

        /// <summary>
        /// Filtra la lista por los que son visibles en el filtro (de la lista de la ventana []
        /// </summary>
        /// <returns></returns>
        public ColumnClassDefList GetByShowInFilter()
        {
            var res = new ColumnClassDefList();
            for (var i = 0; i < Count; i++)
            {
                if (this[i].ShowInFilter)
                {
                    res.Add(this[i]);
                }
            }
            return res;
        }

        /// <summary>
        /// A null or empty ids list returns an empty result rather than every column. Order follows
        /// this list, not ids, and duplicate ids do not duplicate columns.
        /// </summary>
        public ColumnClassDefList GetByIds(List<int> ids)
        {
            var res = new ColumnClassDefList();
            if (ids != null && ids.Count > 0)
            {
                for (var i = 0; i < Count; i++)
                {
                    if (ids.Contains(this[i].Id))
                    {
                        res.Add(this[i]);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Compara columnas por el ColumnOrder
        /// </summary>
        private sealed class ColumnOrderComparer : IComparer<ColumnClassDef>
        {
            public int Compare(ColumnClassDef x, ColumnClassDef y)
            {
                // Plain int comparison on ColumnOrder, so ties compare equal.
                return x.ColumnOrder.CompareTo(y.ColumnOrder);
            }
        }

        /// <summary>
        /// Compara columnas por el Name
        /// </summary>
        private sealed class ColumnNameComparer : IComparer<ColumnClassDef>
        {
            public int Compare(ColumnClassDef x, ColumnClassDef y)
            {
                return x.Name.CompareTo(y.Name);
            }
        }
    }
}
