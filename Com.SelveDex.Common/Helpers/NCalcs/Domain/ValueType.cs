/*
 * Value kinds in expressions; inside this namespace the name ValueType means this enum, not
 * System.ValueType.
 */
using System;

namespace Com.SelveDex.Common.Helpers.NCalcs.Domain
{
	public enum ValueType
	{
		Integer,
		String,
		DateTime,
		Float,
        Boolean
	}
}
