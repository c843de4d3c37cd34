using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities.Conditions
{
    /// <summary>
    /// Crea una condición de similitud
    /// </summary>
    [Serializable]
    public sealed class ConditionLike : ConditionColumn
    {
        /// <summary>
        /// Nombre del parámetro
        /// </summary>
        private string parName;

        private string sValue;

        /// <summary>
        /// Crea una condición de similitud
        /// </summary>
        /// <param name="column">Es la columna a la cual condicionar</param>
        /// <param name="value">Es el valor si / no lleva % al inicio o al final</param>
        /// <param name="startLike">Indica si agrega % al inicio</param>
        /// <param name="endLike">Indica si agrega % al final</param>
        public ConditionLike(ColumnClassDef column, string value, bool startLike = true, bool endLike = true)
        {
            // A null or empty value leaves Sql and parName unset.
            if (!string.IsNullOrEmpty(value))
            {
                sValue = value;
                parName = GetParName();

                var pre = startLike ? "'%' + " : string.Empty;
                var post = endLike ? " + '%'" : string.Empty;
                
                // The wildcards are concatenated in SQL around the parameter, so the value itself
                // stays a parameter. For example, with both flags set this gives C_3.[Name] like '%'
                // + @p + '%'. Wildcard characters inside the value are not escaped.
                Sql = string.Format(@"{0} like {2}{1}{3}", GetQualifiedColumnName(column), parName, pre, post);
            }
        }

        protected override SqlParameter GetParameter()
        {
            // Always builds an NVarchar parameter from parName and sValue, including when the
            // constructor skipped setting them.
            return SqlParameterCreator.CreateNVarcharParameter(parName, sValue);
        }
    }
}
