/*
 * Holds one scheduled item: a title, a link and a from/to time of day. It also has helpers that
 * pack a time into an integer of the form hhmm and split it again. New plans start active.
 */
using System;

namespace Com.SelveDex.Common.Controls.PlanControl
{
	public sealed class Plan
	{
		private string title;
		private string url;
		private TimeSpan timeFrom;
		private TimeSpan timeTo;
		private bool active;

		public Plan()
			: base()
		{
			this.Active = true;
		}

		public string Title
		{
			get { return this.title; }
			set { this.title = value; }
		}
		public string Url
		{
			get { return this.url; }
			set { this.url = value; }
		}
		public TimeSpan TimeFrom
		{
			get { return this.timeFrom; }
			set { this.timeFrom = value; }
		}
		public TimeSpan TimeTo
		{
			get { return this.timeTo; }
			set { this.timeTo = value; }
		}
		public bool Active
		{
			get { return this.active; }
			set { this.active = value; }
		}

		public static int GetTimeLimit(TimeSpan time)
		{
			// Packs the time as hours*100+minutes, so 9:45 gives 945. Days and seconds are
			// dropped, and packed times compare in clock order as integers.
			return time.Hours * 100 + time.Minutes;
		}

		public static int ParseTimeLimitHour(int timeLimit)
		{
			return timeLimit / 100;
		}
		public static void ParseTimeLimit(int timeLimit, out int hour, out int min)
		{
			hour = Plan.ParseTimeLimitHour(timeLimit);
			// The remainder is the minutes: 945 gives hour 9 and min 45.
			min = timeLimit - (hour * 100);
		}
	}
}
