/*
 * Joins the SQL of several child conditions with the resource separator that EnvelopeCondition
 * also emits for 'a'. It can wrap the result in parentheses.
 */
using System.Text;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities.Conditions
{
	[System.Serializable]
	public sealed class LogicalConditionAnd : LogicalCondition
	{
		public LogicalConditionAnd(ConditionBase c1, ConditionBase c2) : base(c1, c2)
		{
			AddEnvelope = true;
		}

		public LogicalConditionAnd(ConditionBase c1, ConditionBase c2, bool addEnvelope) : base(c1, c2)
		{
			AddEnvelope = addEnvelope;
		}

		public LogicalConditionAnd(List<ConditionBase> c) : base(c)
		{
			AddEnvelope = true;
		}

		public LogicalConditionAnd(List<ConditionBase> c, bool addEnvelope) : base(c)
		{
			AddEnvelope = addEnvelope;
		}

		public bool AddEnvelope
		{
			get;
			set;
		}

		public override string GetSql(List<System.Data.SqlClient.SqlParameter> par)
		{
		    StringBuilder sb = new StringBuilder();
			if (conditions != null)
			{
				// k counts the children that gave non-empty SQL; the separator goes only between
				// such pieces, so null or empty children leave no stray separator.
				int k = 0;
				for (int i = 0; i < conditions.Count; i++)
				{
					ConditionBase cond = conditions[i];
					if (cond != null)
					{
						string sql = cond.GetSql(par);
						if (!string.IsNullOrEmpty(sql))
						{
							if (k > 0) 
							{
								sb.Append(ResourceStrings3.GetString(-607867079));
							}
							sb.Append(sql);
							k++;
						}
					}
				}

				// Example: children A, empty and C give A sep C with k = 2, which is wrapped as (A
				// sep C); a single piece is never wrapped.
				if (AddEnvelope && k > 1)
				{
					sb.Insert(0, '(');
					sb.Append(')');
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Returns a new node when both are given, otherwise whichever one is not null, or null
		/// when both are null; unlike the two-argument constructor, wrapping defaults to off here.
		/// </summary>
		public static ConditionBase Combine(ConditionBase c1, ConditionBase c2, bool addEnvelope = false)
		{
		    if ((c1 != null) && (c2 != null))
			{
				return new LogicalConditionAnd(c1, c2, addEnvelope);
			}
			else
			{
				return c1 ?? c2;
			}
		}
	}
}
