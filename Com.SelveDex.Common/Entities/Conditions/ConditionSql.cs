/*
 * Passes caller-written SQL text through unchanged and adds its own parameters to the shared list.
 */
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities.Conditions
{
	[System.Serializable]
	public sealed class ConditionSql : ConditionBase
	{
		private string sql;

		public ConditionSql(string sql)
		{
			Parameters = new ParameterList();
			this.sql = sql;
		}

		public ParameterList Parameters
		{
			get;
			private set;
		}

		public override string GetSql(List<System.Data.SqlClient.SqlParameter> par)
		{
			// ToSqlParameterArray returns null when the list is empty, and List.AddRange would
			// reject that.
			if (Parameters.Count > 0)
			{
				par.AddRange(Parameters.ToSqlParameterArray());
			}
			return sql;
		}
	}
}
