/*
 * Holds one named, possibly null SQL parameter value in serializable form and turns it into a
 * SqlParameter on demand. Each constructor stores the value in the field for its CLR type and sets
 * a Type code from 1 to 8. GetParameter switches on that code to pick the matching creator in
 * SqlParameterCreator.
 */
namespace Com.SelveDex.Common.Entities.Conditions
{
	[System.Serializable]
	public class Parameter
	{
		private string parName;
		private int? iValue;
		private double? dValue;
		private System.DateTime? dtValue;
		private string sValue;
		private bool? bValue;
		private System.TimeSpan? timeSpanValue;
		private System.Guid? guidValue;
		private byte[] byteValue;
		/// <summary>
		/// Type codes: 1 int, 2 double, 3 DateTime, 4 string, 5 bool, 6 Guid, 7 TimeSpan, 8 byte
		/// array.
		/// </summary>
		private int Type = -1;

		public Parameter(string parName, int? value)
		{
			Type = 1;
			this.parName = parName;
			iValue = value;
		}

		public Parameter(string parName, double? value)
		{
			Type = 2;
			this.parName = parName;
			dValue = value;
		}

		public Parameter(string parName, System.DateTime? value)
		{
			Type = 3;
			this.parName = parName;
			dtValue = value;
		}

		public Parameter(string parName, string value)
		{
			Type = 4;
			this.parName = parName;
			sValue = value;
		}

		public Parameter(string parName, bool? value)
		{
			Type = 5;
			this.parName = parName;
			bValue = value;
		}

		public Parameter(string parName, System.Guid? value)
		{
			Type = 6;
			this.parName = parName;
			guidValue = value;
		}

		public Parameter(string parName, System.TimeSpan? value)
		{
			Type = 7;
			this.parName = parName;
			timeSpanValue = value;
		}

		public Parameter(string parName, byte[] value)
		{
			Type = 8;
			this.parName = parName;
			byteValue = value;
		}

		/// <summary>
		/// Only the field matching Type is read. The nullable types go to the CreateNull creators,
		/// while string and byte array values go to the NVarchar and Image creators.
		/// </summary>
		public System.Data.SqlClient.SqlParameter GetParameter()
		{
			switch (Type)
			{
				case 0:
					return null;
				case 1:
					return Helpers.SqlParameterCreator.CreateNullIntParameter(parName, iValue);
				case 2:
					return Helpers.SqlParameterCreator.CreateNullFloatParameter(parName, dValue);
				case 3:
					return Helpers.SqlParameterCreator.CreateNullDateTimeParameter(parName, dtValue);
				case 4:
					return Helpers.SqlParameterCreator.CreateNVarcharParameter(parName, sValue);
				case 5:
					return Helpers.SqlParameterCreator.CreateNullBitParameter(parName, bValue);
				case 6:
					return Helpers.SqlParameterCreator.CreateNullUniqueIdentifierParameter(parName, guidValue);
				case 7:
					return Helpers.SqlParameterCreator.CreateNullTimeSpanParameter(parName, timeSpanValue);
				case 8:
					return Helpers.SqlParameterCreator.CreateImageParameter(parName, byteValue);
				default:
					// The message is the resource text followed by the Type number.
					throw new System.ApplicationException(ResourceStrings3.GetString(-608132019) + Type);
			}
		}
	}
}
