using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities.Conditions
{
    /// <summary>
    /// Greater-than condition. It uses the same type codes as ConditionGe, with 0 for string and
    /// 100 for column-to-column.
    /// </summary>
    [Serializable]
    public sealed class ConditionGt : ConditionColumn
    {
        /// <summary>
        /// Nombre del parámetro
        /// </summary>
        private string parName;

        // Define el tipo de dato del valor & C_PARENTID.[dbname] & > & valor
        int Type = -1;

        /// <summary>
        /// Permite la creación de una condición con dos columnas
        /// </summary>
        /// <param name="column">Columna a condicionar</param>
        /// <param name="column2">Columna valor</param>
        public ConditionGt(ColumnClassDef column, ColumnClassDef column2)
        {
            // 100 marks the column comparison, so no parameter is produced.
            Type = 100;
            Sql = string.Format("{0} > {1}", GetQualifiedColumnName(column), GetQualifiedColumnName(column2));
        }

        /// <summary>
        /// Permite la creación de una condición con caracteres
        /// </summary>
        /// <param name="column">Columna a condicionar</param>
        /// <param name="value">Valor de caracteres</param>
        public ConditionGt(ColumnClassDef column, string value)
        {
            // Null or empty strings are still parameterized, unlike ConditionEq.
            Type = 0;
            sValue = value;
            parName = GetParName();
            Sql = string.Format("{0} > {1}", GetQualifiedColumnName(column), parName);
        }

        private string sValue;
        
        /// <summary>
        /// Permite la creación de una condición con un entero
        /// </summary>
        /// <param name="column">Columna a condicionar</param>
        /// <param name="value">Valor numérico</param>
        public ConditionGt(ColumnClassDef column, int value)
        {
            Type = 1;
            iValue = value;
            parName = GetParName();
            Sql = string.Format("{0} > {1}", GetQualifiedColumnName(column), parName);
        }

        private int iValue;
        
        /// <summary>
        /// Permite la creación de una condición con un decimal
        /// </summary>
        /// <param name="column">Columna a condicionar</param>
        /// <param name="value">Valor numérico</param>
        public ConditionGt(ColumnClassDef column, double value)
        {
            Type = 2;
            dValue = value;
            parName = GetParName();
            Sql = string.Format("{0} > {1}", GetQualifiedColumnName(column), parName);
        }

        private double dValue;
        
        /// <summary>
        /// Permite la creación de una condición con una fecha hora u hora (campo date)
        /// </summary>
        /// <param name="column">Columna a condicionar</param>
        /// <param name="value">Valor fecha</param>
        public ConditionGt(ColumnClassDef column, DateTime value)
        {
            Type = 3;
            dtValue = value;
            parName = GetParName();
            Sql = string.Format("{0} > {1}", GetQualifiedColumnName(column), parName);
        }

        private DateTime dtValue;

        /// <summary>
        /// Obtiene el parametro a agregar al query SQL.
        /// </summary>
        protected override SqlParameter GetParameter()
        {
            // Any code other than 0 to 3 or 100 throws ApplicationException.
            switch (Type)
            {
                case 0:
                    return SqlParameterCreator.CreateNVarcharParameter(parName, sValue);

                case 1:
                    return SqlParameterCreator.CreateIntParameter(parName, iValue);

                case 2:
                    return SqlParameterCreator.CreateFloatParameter(parName, dValue);

                case 3:
                    return SqlParameterCreator.CreateDateTimeParameter(parName, dtValue);

                case 100:
                    return null;

                default:
                    throw new ApplicationException("Columna no implementada en Try Get Param.===>" + Type);
            }
        }
    }
}
