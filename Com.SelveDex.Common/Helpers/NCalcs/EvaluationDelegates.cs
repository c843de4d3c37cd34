/*
 * Callbacks for expression evaluation that receive the function or parameter name and an arguments
 * object.
 */
using Com.SelveDex.Common.Helpers.NCalcs.Domain;

namespace Com.SelveDex.Common.Helpers.NCalcs
{
#region Delegate declarations

	public delegate void EvaluateFunctionHandler(string name, FunctionArgs args);

	public delegate void EvaluateParameterHandler(string name, ParameterArgs args);
}
#endregion
