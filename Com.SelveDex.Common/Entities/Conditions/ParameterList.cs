/*
 * Holds a list of Parameter objects and moves parameters between SqlParameter form and the
 * serializable Parameter form. ToSqlParameterArray converts each entry in order, and AddRange
 * reads SqlParameters back by their SqlDbType.
 */
using System.Data;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities.Conditions
{
	[System.Serializable]
	public class ParameterList : List<Parameter>
	{
		public ParameterList()
		{

		}

		public System.Data.SqlClient.SqlParameter[] ToSqlParameterArray()
		{
			if (Count == 0)
			{
				// An empty list gives null rather than an empty array, so callers must check Count
				// or null before using the result.
				return null;
			}

			System.Data.SqlClient.SqlParameter[] par = new System.Data.SqlClient.SqlParameter[Count];

			for (int i = 0; i < Count; i++)
			{
				par[i] = this[i].GetParameter();
			}

			return par;
		}

		public void AddRange(List<System.Data.SqlClient.SqlParameter> pars)
		{
			if (pars != null)
			{
				foreach (System.Data.SqlClient.SqlParameter par in pars)
				{
					// DBNull becomes a null of the matching nullable type, so the Parameter
					// constructor overload is still chosen by type.
					bool isNull = par.Value == System.DBNull.Value;
					// Only the eight SqlDbType values checked below are copied, and a parameter of
					// any other type is skipped without error. The cast on Value must match the
					// CLR type, for example a boxed int for Int.
					if (par.SqlDbType == System.Data.SqlDbType.Int)
					{
						Add(new Parameter(par.ParameterName, isNull ? (int?)null : (int)par.Value));
					}
					else if (par.SqlDbType == System.Data.SqlDbType.Float)
					{
						Add(new Parameter(par.ParameterName, isNull ? (double?)null : (double)par.Value));
					}
					else if (par.SqlDbType == System.Data.SqlDbType.DateTime)
					{
						Add(new Parameter(par.ParameterName, isNull ? (System.DateTime?)null : (System.DateTime)par.Value));
					}
					else if (par.SqlDbType == System.Data.SqlDbType.Time)
					{
						Add(new Parameter(par.ParameterName, isNull ? (System.TimeSpan?)null : (System.TimeSpan)par.Value));
					}
					else if (par.SqlDbType == System.Data.SqlDbType.Bit)
					{
						Add(new Parameter(par.ParameterName, isNull ? (bool?)null : (bool)par.Value));
					}
					else if (par.SqlDbType == System.Data.SqlDbType.UniqueIdentifier)
					{
						Add(new Parameter(par.ParameterName, isNull ? (System.Guid?)null : (System.Guid)par.Value));
					}
					else if (par.SqlDbType == System.Data.SqlDbType.Image)
					{								
						Add(new Parameter(par.ParameterName, isNull ? (byte[])null : (byte[])par.Value));
					}
					else if (par.SqlDbType == System.Data.SqlDbType.NVarChar)
					{
						// DBNull is mapped to a null string, as for the other types.
						Add(new Parameter(par.ParameterName, isNull ? (string)null : (string)par.Value));
					}
				}
			}
		}
	}
}
