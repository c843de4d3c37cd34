using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities.Conditions
{
    /// <summary>
    /// Permite la creación de una condición con caracteres NULL
    /// </summary>
    /// <param name="column">Columna a condicionar</param>
    [Serializable]
    public sealed class ConditionIsNull : ConditionColumn
    {
        /// <summary>
        /// Needs no value and adds no parameter, so the counter is not consumed.
        /// </summary>
        public ConditionIsNull(ColumnClassDef column)
        {
            Sql = string.Format("{0} is null", GetQualifiedColumnName(column));
        }

        protected override SqlParameter GetParameter()
        {
            return null;
        }
    }
}
