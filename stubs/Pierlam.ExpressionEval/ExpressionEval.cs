// Replacement of the NuGet package Pierlam.ExpressionEval, which is not served here: only the members the
// Cotea code calls (Parse, Exec, ResultBool). The evaluation itself is handed on to NCalc.
using NCalc;

namespace Pierlam.ExpressionEval
{
	public class ExpressionEval
	{
		string? expression;

		public void Parse (string expression)
		{
			this.expression = expression;
		}

		public ExprExecResult Exec ()
		{
			return new ExprExecResult (new Expression (expression).Evaluate ());
		}
	}

	public class ExprExecResult
	{
		readonly object? result;

		public ExprExecResult (object? result)
		{
			this.result = result;
		}

		public bool ResultBool => (bool) result!;
	}
}
