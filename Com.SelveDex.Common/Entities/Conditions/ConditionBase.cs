using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Com.SelveDex.Common.Entities.Conditions
{
    /// <summary>
    /// Contiene toda la lógica de las clases de condiciones (filtros).
    /// De Esta se derivan los filtros:<para> And, Or, columnas.</para>
    /// </summary>
    [Serializable]
    public abstract class ConditionBase
    {
        /// <summary>
        /// Retorne Sql del query congenerado de acuerdo a las condiciones
        /// </summary>
        /// <param name="par">colección de parametros</param>
        public abstract string GetSql(List<SqlParameter> par);
    }
}
