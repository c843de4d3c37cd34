using System.Collections.Specialized;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.BusinessLayers
{
	/// <summary>
	/// The errors found while the time intervals of the rows of a class were checked (cover of the
	/// future or the history, holes, single time), reported together.
	/// </summary>
	public class TimeIntervalException : MultiException
	{
		public TimeIntervalException(StringCollection messages)
			: base(messages)
		{
		}
	}
}
