/*
 * Base for conditions that combine child conditions held in one list.
 */
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities.Conditions
{
	[System.Serializable]
	public abstract class LogicalCondition : ConditionBase
	{
		protected List<ConditionBase> conditions;

		public LogicalCondition(ConditionBase c1, ConditionBase c2)
		{
			conditions = new List<ConditionBase>();
			conditions.Add(c1);
			conditions.Add(c2);
		}

		public LogicalCondition(List<ConditionBase> c)
		{
			// The caller's list is kept as is, not copied, so later changes to it show up here.
			conditions = c;
		}

		public LogicalCondition()
		{

		}
	}
}
