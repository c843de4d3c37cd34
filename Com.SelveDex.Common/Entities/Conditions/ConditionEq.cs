using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities.Conditions
{
    /// <summary>
    /// Equality condition. Type records which constructor ran, so GetParameter knows which field
    /// and SQL type to send.
    /// </summary>
    [Serializable]
    public sealed class ConditionEq : ConditionColumn
    {
        // Define el tipo de dato del valor & C_PARENTID.[dbname] &  = & valor
        int Type = -1;
        
        /// <summary>
        /// Nombre del parámetro
        /// </summary>
        private string parName;

        /// <summary>
        /// Permite la creación de una condición con dos columnas
        /// </summary>
        /// <param name="column">Columna a condicionar</param>
        /// <param name="column2">Columna valor</param>
        public ConditionEq(ColumnClassDef column, ColumnClassDef column2)
        {
            // Column-to-column equality needs no parameter, so Type 0 makes GetParameter return
            // null.
            Type = 0;
            Sql = string.Format("{0} = {1}", GetQualifiedColumnName(column), GetQualifiedColumnName(column2));
        }
        
        /// <summary>
        /// Permite la creación de una condición con un entero
        /// </summary>
        /// <param name="column">Columna a condicionar</param>
        /// <param name="value">Valor numérico</param>
        public ConditionEq(ColumnClassDef column, int value)
        {
            Type = 1;
            // The value is kept unconverted, and the typed SqlParameter is built only when GetSql
            // runs.
            iValue = value;
            parName = GetParName();
            Sql = string.Format("{0} = {1}", GetQualifiedColumnName(column), parName);
        }


        private int iValue;
        
        /// <summary>
        /// Permite la creación de una condición con un decimal
        /// </summary>
        /// <param name="column">Columna a condicionar</param>
        /// <param name="value">Valor numérico</param>
        public ConditionEq(ColumnClassDef column, double value)
        {
            Type = 2;
            dValue = value;
            parName = GetParName();
            Sql = string.Format("{0} = {1}", GetQualifiedColumnName(column), parName);
        }

        private double dValue;

        /// <summary>
        /// Permite la creación de una condición con una fecha hora u hora (campo date)
        /// </summary>
        /// <param name="column">Columna a condicionar</param>
        /// <param name="value">Valor fecha</param>
        public ConditionEq(ColumnClassDef column, DateTime value)
        {
            Type = 3;
            dtValue = value;
            parName = GetParName();
            Sql = string.Format("{0} = {1}", GetQualifiedColumnName(column), parName);
        }

        private DateTime dtValue;
        
        /// <summary>
        /// Permite la creación de una condición con caracteres
        /// </summary>
        /// <param name="column">Columna a condicionar</param>
        /// <param name="value">Valor de caracteres</param>
        public ConditionEq(ColumnClassDef column, string value)
        {
            // A null or empty string sets Type 0 (no parameter) and leaves Sql null.
            Type = 0;
            if (!string.IsNullOrEmpty(value))
            {
                Type = 4;
                sValue = value;
                parName = GetParName();
                Sql = string.Format("{0} = {1}", GetQualifiedColumnName(column), parName);
            }
        }

        private string sValue;
      

        /// <summary>
        /// Permite la creación de una condición con un booleano
        /// </summary>
        /// <param name="column">Columna a condicionar</param>
        /// <param name="value">Valor de booleano</param>
        public ConditionEq(ColumnClassDef column, bool value)
        {
            Type = 5;
            bValue = value;
            parName = GetParName();
            Sql = string.Format("{0} = {1}", GetQualifiedColumnName(column), parName);
        }

        private bool bValue;

        /// <summary>
        /// Obtiene el parametro a agregar al query SQL.
        /// </summary>
        protected override SqlParameter GetParameter()
        {
            // Codes 0 to 5 match the constructors. Any other code throws ApplicationException.
            switch (Type)
            {
                case 0:
                    return null;

                case 1:
                    return SqlParameterCreator.CreateIntParameter(parName, iValue);

                case 2:
                    return SqlParameterCreator.CreateFloatParameter(parName, dValue);

                case 3:
                    return SqlParameterCreator.CreateDateTimeParameter(parName, dtValue);

                case 4:
                    return SqlParameterCreator.CreateNVarcharParameter(parName, sValue);

                case 5:
                    return SqlParameterCreator.CreateBitParameter(parName, bValue);
                default:
                    throw new ApplicationException("Columna no implementada en Try Get Param.===>" + Type);
            }
        }
    }
}
