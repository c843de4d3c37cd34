/*
 * Builds one comparison condition as SQL text plus, for a value, one matching SqlParameter. Each
 * constructor records a Type code, stores the value in the field for that type and fills Sql from
 * a resource format string with the qualified column name and either a second column or a
 * parameter name. GetParameter later reads Type to build the parameter of the matching SQL type.
 */
namespace Com.SelveDex.Common.Entities.Conditions
{
	[System.Serializable]
	public sealed class ConditionLt : ConditionColumn
	{
		private string parName;
		private string sValue;
		private int iValue;
		private double dValue;
		private System.DateTime dtValue;
		/// <summary>
		/// Type code: 100 compares two columns, and 0 to 3 pick string, int, double or DateTime;
		/// only the value field for the current code is used.
		/// </summary>
		private int Type = -1;

		public ConditionLt(ColumnClassDef column, ColumnClassDef column2)
		{
			Type = 100;
			Sql = string.Format(ResourceStrings3.GetString(-608132388), GetQualifiedColumnName(column), GetQualifiedColumnName(column2));
		}

		public ConditionLt(ColumnClassDef column, string value)
		{
			Type = 0;
			sValue = value;
			parName = GetParName();
			Sql = string.Format(ResourceStrings3.GetString(-608132564), GetQualifiedColumnName(column), parName);
		}

		public ConditionLt(ColumnClassDef column, int value)
		{
			Type = 1;
			iValue = value;
			parName = GetParName();
			Sql = string.Format(ResourceStrings3.GetString(-608132564), GetQualifiedColumnName(column), parName);
		}

		public ConditionLt(ColumnClassDef column, double value)
		{
			Type = 2;
			dValue = value;
			parName = GetParName();
			Sql = string.Format(ResourceStrings3.GetString(-608132564), GetQualifiedColumnName(column), parName);
		}

		public ConditionLt(ColumnClassDef column, System.DateTime value)
		{
			Type = 3;
			dtValue = value;
			parName = GetParName();
			Sql = string.Format(ResourceStrings3.GetString(-608132564), GetQualifiedColumnName(column), parName);
		}

		protected override System.Data.SqlClient.SqlParameter GetParameter()
		{
			switch (Type)
			{
				case 0:
					return Helpers.SqlParameterCreator.CreateNVarcharParameter(parName, sValue);
				case 100:
					// The column-to-column form has no value, so there is no parameter to add.
					return null;
				case 1:
					return Helpers.SqlParameterCreator.CreateIntParameter(parName, iValue);
				case 2:
					return Helpers.SqlParameterCreator.CreateFloatParameter(parName, dValue);
				case 3:
					return Helpers.SqlParameterCreator.CreateDateTimeParameter(parName, dtValue);
				default:
					throw new System.ApplicationException(ResourceStrings3.GetString(-608132547) + Type);
			}
		}
	}
}
