using System;

namespace Com.SelveDex.Common.Helpers.NCalcs
{
	/// <summary>
	/// None is 0x01 instead of 0, so testing a combined value for None checks a bit rather than the
	/// absence of flags.
	/// </summary>
	[Flags]
	public enum EvaluateOptions
	{
		None = 0x01,

		/// <summary>
		/// Functions and parameters will be case insensitive
		/// </summary>
		IgnoreCase = 0x02,

		/// <summary>
		/// No cache will be used
		/// </summary>
		NoCache = 0x04,

		/// <summary>
		/// Each parameter will be iterated before the expression is evaluated thus setting the MaybeValue property
		/// </summary>
		IterateParameters = 0x08,

		/// <summary>
		/// The result of numberic division and multiplications will be rounded away from zero instead of to the nearest number
		/// </summary>
		RoundAwayFromZero = 0x10,

	}

}
