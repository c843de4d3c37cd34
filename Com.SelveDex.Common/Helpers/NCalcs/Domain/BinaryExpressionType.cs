/*
 * Operators a binary expression node can hold: logical, comparison, arithmetic, bitwise and shift.
 */
namespace Com.SelveDex.Common.Helpers.NCalcs.Domain
{
	public enum BinaryExpressionType
	{
		And,
		Or,
		NotEqual,
		LesserOrEqual,
		GreaterOrEqual,
		Lesser,
		Greater,
		Equal,
		Minus,
		Plus,
		Modulo,
		Div,
		Times,
		BitwiseOr,
		BitwiseAnd,
		BitwiseXOr,
		LeftShift,
		RightShift,
		Unknown
	}
}
