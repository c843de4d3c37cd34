using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities.Conditions
{
    /// <summary>
    /// Permite la creación de una condición con caracteres NOT NULL
    /// </summary>
    /// <param name="column">Columna a condicionar</param>
    [Serializable]
    public sealed class ConditionIsNotNull : ConditionColumn
    {
        /// <summary>
        /// Needs no value, so no parameter name is taken from the shared counter.
        /// </summary>
        public ConditionIsNotNull(ColumnClassDef column)
        {
            Sql = string.Format("{0} is not null", GetQualifiedColumnName(column));
        }

        protected override SqlParameter GetParameter()
        {
            return null;
        }
    }
}
