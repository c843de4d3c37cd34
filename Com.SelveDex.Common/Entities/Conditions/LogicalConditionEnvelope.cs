/*
 * Wraps the SQL of one child condition in a resource format string.
 */
using System.Text;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities.Conditions
{
	[System.Serializable]
	public sealed class LogicalConditionEnvelope : LogicalCondition
	{
		public LogicalConditionEnvelope(ConditionBase c)
		{
			conditions = new List<ConditionBase>();
			conditions.Add(c);
		}

		public override string GetSql(List<System.Data.SqlClient.SqlParameter> par)
		{
			if ((conditions != null) && (conditions.Count == 1) && (conditions[0] != null))
			{
				string sql = conditions[0].GetSql(par);
				if (!string.IsNullOrEmpty(sql))
				{
					return string.Format(ResourceStrings3.GetString(-608132512), sql);
				}
			}
			// An absent child or empty child SQL gives an empty string, which the And and Or
			// conditions skip.
			return string.Empty;

		}
	}
}
