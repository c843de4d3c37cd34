/*
 * Joins the SQL of its child conditions in insertion order with nothing between them, skipping
 * null children and empty results.
 */
using System.Text;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities.Conditions
{
	[System.Serializable]
	public sealed class LinearCondition : ConditionBase
	{
		private List<ConditionBase> conditions = new List<ConditionBase>();

		public LinearCondition()
		{

		}

		public void Add(ConditionBase condition)
		{
			conditions.Add(condition);
		}	

		public override string GetSql(List<System.Data.SqlClient.SqlParameter> par)
		{
			StringBuilder sb = new StringBuilder();
			if (conditions != null)
			{
				for (int i = 0; i < conditions.Count; i++)
				{
					ConditionBase cond = conditions[i];
					if (cond != null)
					{
						// Every child writes into the same par list, so parameters collect in the
						// order the children appear.
						string sql = cond.GetSql(par);
						if (!string.IsNullOrEmpty(sql))
						{
							sb.Append(sql);
						}
					}
				}
			}
			return sb.ToString();
		}
	}
}
