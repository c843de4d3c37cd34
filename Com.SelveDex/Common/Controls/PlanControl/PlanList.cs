/*
 * A list of plans that forms one column group of a plan view, with a title, width, style and a
 * background that is transparent by default. MarkColumnCount stores in ColumnCount the largest
 * number of plans that overlap a single plan, counting that plan itself, as the number of columns
 * the group needs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace Com.SelveDex.Common.Controls.PlanControl
{
	public class PlanList : List<Plan>
	{
		private string title;
		private int? width;
		private string cssClass;
		private Color backgroundColor;
		private int columnCount;

		public PlanList()
			: base()
		{
			this.BackgroundColor = Color.Transparent;
		}

		public string Title
		{
			get { return title; }
			set { title = value; }
		}
		public int? Width
		{
			get { return width; }
			set { width = value; }
		}

		public string CssClass
		{
			get { return cssClass; }
			set { cssClass = value; }
		}
		public Color BackgroundColor
		{
			get { return backgroundColor; }
			set { backgroundColor = value; }
		}
		public int ColumnCount
		{
			get { return columnCount; }
		}

		private void SetColumnCount(int value)
		{
			columnCount = value;
		}

		public Plan Add(string title, string url, int hourFrom, int minuteFrom, int hourTo, int minuteTo)
		{
			// TimeSpan only throws if the total overflows, so minute 75 rolls into the next hour.
			TimeSpan tmFrom = new TimeSpan(hourFrom, minuteFrom, 0);
			TimeSpan tmTo = new TimeSpan(hourTo, minuteTo, 0);
			Plan plan = new Plan() { Title = title, Url = url, TimeFrom = tmFrom, TimeTo = tmTo };
			this.Add(plan);
			return plan;
		}

		internal void MarkColumnCount()
		{
			this.SetColumnCount(1);
			if (this.Count > 1)
			{
				for (int i = 0; i < this.Count - 1; i++)
				{
					int j;
					int iCount = 1;
					int iTimeFrom = Plan.GetTimeLimit(this[i].TimeFrom);
					int iTimeTo = Plan.GetTimeLimit(this[i].TimeTo);
					for (j = i + 1; j < this.Count; j++)
					{
						int iNextTimeFrom = Plan.GetTimeLimit(this[j].TimeFrom);
						int iNextTimeTo = Plan.GetTimeLimit(this[j].TimeTo);
						// Ranges that only touch count as overlapping: 9:00–10:00 and 10:00–11:00
						// match, since 1000 >= 1000.
						if (iNextTimeTo >= iTimeFrom && iTimeTo >= iNextTimeFrom)
						{
							iCount++;
						}
					}
					// Only plans after i are compared. With A 9–12, B 9–10 and C 11–12, A's count
					// is 3 and becomes the result, while B and C give 1 each.
					this.SetColumnCount(Math.Max(ColumnCount, iCount));
				}
			}
		}
	}
}
