/*
 * Operators of a unary expression: logical not, negation and bitwise not.
 */
namespace Com.SelveDex.Common.Helpers.NCalcs.Domain
{
	public enum UnaryExpressionType
	{
		Not,
		Negate,
		BitwiseNot
	}
}
