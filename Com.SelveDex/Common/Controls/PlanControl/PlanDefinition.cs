/*
 * Holds the plan lists of one plan view and builds its sorted hhmm time marks. These are every
 * distinct start and end time, plus each quarter hour from the earliest hour to one past the
 * latest hour. It also has each list compute how many columns its overlapping plans need.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.SelveDex.Common.Controls.PlanControl
{
	public class PlanDefinition
	{
		private List<PlanList> planList;
		private string cssClass;

		public PlanDefinition()
		{
		}

		internal List<PlanList> PlanList
		{
			get { return planList; }
			set { planList = value; }
		}
		public string CssClass
		{
			get { return cssClass; }
			set { cssClass = value; }
		}

		internal List<int> CreateTimeMarkList()
		{
			List<int> lTimes = new List<int>();
			// PlanList must be set before this runs, or the loop throws.
			foreach (PlanList planList in this.PlanList)
			{
				foreach (Plan plan in planList)
				{
					FillTimeMarkList(plan.TimeFrom, lTimes);
					FillTimeMarkList(plan.TimeTo, lTimes);
				}
			}
			lTimes.Sort();

			if (lTimes.Count > 0)
			{
				int hourMin = Plan.ParseTimeLimitHour(lTimes[0]);
				// Example: a single plan from 9:10 to 10:20 gives 910 and 1020, so hours 9 to 11
				// are filled with 900, 915 … 1045 and 1100, with no quarter marks after 1100.
				int hourMax = Plan.ParseTimeLimitHour(lTimes[lTimes.Count - 1]) + 1;
				for (int i = hourMin; i <= hourMax; i++)
				{
					if (!lTimes.Contains(i * 100))
						lTimes.Add(i * 100);
					if (i < hourMax)
					{
						if (!lTimes.Contains(i * 100 + 15))
							lTimes.Add(i * 100 + 15);
						if (!lTimes.Contains(i * 100 + 30))
							lTimes.Add(i * 100 + 30);
						if (!lTimes.Contains(i * 100 + 45))
							lTimes.Add(i * 100 + 45);
					}
				}
			}

			lTimes.Sort();
			return lTimes;
		}
		private void FillTimeMarkList(TimeSpan time, List<int> times)
		{
			int iTime = Plan.GetTimeLimit(time);
			if (!times.Contains(iTime))
				times.Add(iTime);
		}

		internal void MarkPlanListRowCount()
		{
			foreach (PlanList planList in this.PlanList)
			{
				planList.MarkColumnCount();
			}
		}
	}
}
