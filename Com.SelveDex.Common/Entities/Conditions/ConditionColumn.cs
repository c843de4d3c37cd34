using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities.Conditions
{
    /// <summary>
    /// Contiene la lógica de condiciones de las columnas.
    /// Estas condiciones son las que se utilizan en el where de casi todos los queries.
    /// </summary>
    [Serializable]
    public abstract class ConditionColumn : ConditionBase
    {
        /// <summary>
        /// Cuenta las veces que un parametro se ha utilizado en un query.
        /// Se utiliza para llenar el query con parametros diferentes
        /// </summary>
        private static int parNumber = 0;        

        /// <summary>
        /// Covierte la definicion de la columna a un texto que representa un SQL.
        /// <para>Sql = c_8[DBColumnName]</para>
        /// </summary>
        internal static string GetQualifiedColumnName(ColumnClassDef a)
        {
            // Gives the form C_<ParentId>.[<DBColumnName>]. For example, parent 8 and column
            // "Total" produce C_8.[Total]. The table alias therefore has to be C_ plus the parent
            // id in the query, and the name is inserted as text, not as a parameter.
            return string.Format("C_{0}.[{1}]", a.ParentId, a.DBColumnName);
        }
        
        /// <summary>
        /// Set by each subclass constructor and returned as-is by GetSql.
        /// </summary>
        protected string Sql;        

        /// <summary>
        /// Genera un nombre de parametro nuevo.
        /// El contador se reinicia al pasar de 100000.
        /// </summary>
        protected string GetParName()
        {
            // The counter is shared by every condition in the process, so names stay distinct
            // within one query. After 100000 it wraps to 0, so at most about 100001 distinct
            // suffixes exist before names repeat.
            if (parNumber > 100000)
            {
                parNumber = 0;
            }

            // The post-increment returns the current number and then advances. For example, with
            // the counter at 7 the suffix is 7 and the next call gets 8.
            return ResourceStrings3.GetString(-608132045) + parNumber++;
        }

        /// <summary>
        /// Devuelve la Cadena de Sql de la condicion.
        /// </summary>
        /// <param name="par">Lista de Parametros aplicables a la consulta</param>
        /// <returns>Sql</returns>
        public override string GetSql(List<SqlParameter> par)
        {
            // The parameter is only appended when one exists. Column-to-column and null checks
            // contribute SQL but no parameter.
            SqlParameter pr = GetParameter();

            if (pr != null)
            {
                par.Add(pr);
            }

            return Sql;
        }

        /// <summary>
        /// Enviar el parametro especifico de acuerdo a la condicion que se esta aplicando.
        /// </summary>
        /// <returns>Parametro que aplica a la comparación de la condición</returns>
        protected abstract SqlParameter GetParameter();

        /// <summary>
        /// Permite crear un filtro de acuerdo a los parametros pasados
        /// </summary>
        /// <param name="type">Tipo de condición</param>
        /// <param name="col">Columna a utilizar en la condición</param>
        /// <param name="value">Valor a comparar contra la columna</param>
        public static ConditionBase Create(ConditionColumnType type, ColumnClassDef col, int value)
        {
            // Only the comparison operators are supported. Any other ConditionColumnType throws
            // ApplicationException.
            switch (type)
            {
                case ConditionColumnType.Eq:
                    return new ConditionEq(col, value);

                case ConditionColumnType.Gt:
                    return new ConditionGt(col, value);

                case ConditionColumnType.Ge:
                    return new ConditionGe(col, value);

                case ConditionColumnType.Lt:
                    return new ConditionLt(col, value);

                case ConditionColumnType.Le:
                    return new ConditionLe(col, value);

                default:
                    throw new ApplicationException("El tipo de condición " + type.ToString());
            }
        }

        /// <summary>
        /// Permite crear un filtro de acuerdo a los parametros pasados
        /// </summary>
        /// <param name="type">Tipo de condición</param>
        /// <param name="col">Columna a utilizar en la condición</param>
        /// <param name="value">Valor a comparar contra la columna</param>
        public static ConditionBase Create(ConditionColumnType type, ColumnClassDef col, bool value)
        {
            // Booleans only support equality. Ordering operators throw.
            switch (type)
            {
                case ConditionColumnType.Eq:
                    return new ConditionEq(col, value);

                default:
                    throw new ApplicationException("El tipo de condición " + type.ToString());
            }
        }

        /// <summary>
        /// Permite crear un filtro de acuerdo a los parametros pasados
        /// </summary>
        /// <param name="type">Tipo de condición</param>
        /// <param name="col">Columna a utilizar en la condición</param>
        /// <param name="value">Valor a comparar contra la columna</param>
        public static ConditionBase Create(ConditionColumnType type, ColumnClassDef col, double value)
        {
            switch (type)
            {
                case ConditionColumnType.Eq:
                    return new ConditionEq(col, value);

                case ConditionColumnType.Gt:
                    return new ConditionGt(col, value);

                case ConditionColumnType.Ge:
                    return new ConditionGe(col, value);

                case ConditionColumnType.Lt:
                    return new ConditionLt(col, value);

                case ConditionColumnType.Le:
                    return new ConditionLe(col, value);

                default:
                    throw new ApplicationException("El tipo de condición " + type.ToString());
            }
        }

        /// <summary>
        /// Permite crear un filtro de acuerdo a los parametros pasados
        /// </summary>
        /// <param name="type">Tipo de condición</param>
        /// <param name="col">Columna a utilizar en la condición</param>
        /// <param name="value">Valor a comparar contra la columna</param>
        public static ConditionBase Create(ConditionColumnType type, ColumnClassDef col, DateTime value)
        {
            switch (type)
            {
                case ConditionColumnType.Eq:
                    return new ConditionEq(col, value);

                case ConditionColumnType.Gt:
                    return new ConditionGt(col, value);

                case ConditionColumnType.Ge:
                    return new ConditionGe(col, value);

                case ConditionColumnType.Lt:
                    return new ConditionLt(col, value);

                case ConditionColumnType.Le:
                    return new ConditionLe(col, value);

                default:
                    throw new ApplicationException("El tipo de condición " + type.ToString());
            }
        }

        /// <summary>
        /// Permite crear un filtro de acuerdo a los parametros pasados
        /// </summary>
        /// <param name="type">Tipo de condición</param>
        /// <param name="col">Columna a utilizar en la condición</param>
        /// <param name="value">Valor a comparar contra la columna</param>
        public static ConditionBase Create(ConditionColumnType type, ColumnClassDef col, string value)
        {
            // Strings only support equality through this factory, although ConditionGe,
            // ConditionGt and ConditionLe accept strings when constructed directly.
            switch (type)
            {
                case ConditionColumnType.Eq:
                    return new ConditionEq(col, value);

                default:
                    throw new ApplicationException("El tipo de condición " + type.ToString());
            }
        }
    }
}
