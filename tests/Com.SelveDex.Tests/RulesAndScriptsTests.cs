/*
 * The formula tests call RuleBL's Evaluate*Expression methods with null context arguments, so the
 * formulas use only literals and rule functions. The script tests hand values in through
 * JSScriptParameterList and host functions through FunctionDelegateList. TestApp.Scalar inserts a
 * ScriptBlock row and counts ErrorLog rows to check what the script layer stored.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.BusinessLayers;
using Xunit;

namespace Com.SelveDex.Tests
{
    // Rules and scripts: the formulas of rules and columns go through RuleBL's expression
    // evaluation and its rule functions; scripts run in the JavaScript engine through JSScriptBL,
    // with the script blocks they name.
    public class RulesAndScriptsTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so TestApp.Start runs once before each
        /// test.
        /// </summary>
        public RulesAndScriptsTests()
        {
            TestApp.Start();
        }

        [Fact]
        public void FormulaCallsRuleFunctionsInsideEachOther()
        {
            // Evaluated from the inside out: Trim gives 'abcd', UpperString gives 'ABCD', and
            // LeftString keeps the first 2 characters, 'AB'.
            Assert.Equal("AB", BL.Instance.Rule.EvaluateStringExpression("LeftString(UpperString(Trim('  abcd ')), 2)", null, null));
        }

        [Fact]
        public void DateTimeDiffGivesOneComponentOrTheWholeSpan()
        {
            // Span holds both arguments and the closing parenthesis, so each call only adds the
            // unit in front. The first moment is one day and two hours after the second.
            const string Span = "NewDateTime(2024, 1, 2, 2, 0, 0), NewDateTime(2024, 1, 1, 0, 0, 0))";
            // 'hour' gives only the hour part of the 26-hour difference, 2. 'totalhour' gives the
            // whole span, 24 + 2 = 26.
            Assert.Equal(2, BL.Instance.Rule.EvaluateIntegerExpression("DateTimeDiff('hour', " + Span, null, null));
            Assert.Equal(26.0, BL.Instance.Rule.EvaluateDoubleExpression("DateTimeDiff('totalhour', " + Span, null, null));
        }

        [Fact]
        public void FormulaWithAWholeNumberResultGivesItAsADouble()
        {
            Assert.Equal(3.0, BL.Instance.Rule.EvaluateDoubleExpression("1 + 2", null, null));
        }

        [Fact]
        public void IfNullTakesTheFallbackForEmptyTextAndEvaluatesItOnlyThen()
        {
            // An empty string counts as null for IfNull, so the fallback 'x' is returned.
            Assert.Equal("x", BL.Instance.Rule.EvaluateStringExpression("IfNull('', 'x')", null, null));
            // the fallback is an invalid date: evaluating it would fail
            Assert.Equal("a", BL.Instance.Rule.EvaluateStringExpression("IfNull('a', NewDateTime(2023, 13, 1))", null, null));
        }

        [Fact]
        public void FailingFormulaIsReportedWithItsText()
        {
            // Month 13 makes NewDateTime fail, and the test expects the message of the resulting
            // ApplicationException to contain the formula text.
            ApplicationException ex = Assert.Throws<ApplicationException>(() => BL.Instance.Rule.EvaluateExpression("NewDateTime(2023, 13, 1)", null, null, null));
            Assert.Contains("NewDateTime(2023, 13, 1)", ex.Message);
        }

        [Fact]
        public void ScriptGetsItsParametersAndReturnsItsValue()
        {
            JSScriptParameterList pars = new JSScriptParameterList();
            pars.Add("price", 2.5);
            pars.Add("qty", 4);
            Assert.Equal(10.0, Convert.ToDouble(BL.Instance.JSScript.Run("price", "return price * qty;", true, true, pars)));
        }

        [Fact]
        public void ScriptNamingABlockCallsTheBlocksFunction()
        {
            // The random eight-character suffix makes every run insert a ScriptBlock code that no
            // earlier run used.
            string code = "tblock" + Guid.NewGuid().ToString("N").Substring(0, 8);
            TestApp.Scalar("INSERT INTO ScriptBlock (Code, Name, Script, Enabled) VALUES (@Code, @Code, @Script, @Enabled)",
                new SqlParameter("@Code", code), new SqlParameter("@Script", "function twice(v) { return v * 2; }"), new SqlParameter("@Enabled", true));
            // The header names the code in upper case while the row stores it in lower case, so
            // the test expects ParseLinks to match codes regardless of case.
            string script = "// OG_ScriptBlock: " + code.ToUpper() + "\r\nreturn twice(x);";

            var ids = BL.Instance.ScriptBlock.ParseLinks(script);

            var block = BL.Instance.ScriptBlock.GetById(Assert.Single(ids));
            Assert.Equal(code, block.Code);
            JSScriptParameterList pars = new JSScriptParameterList();
            pars.Add("x", 4);
            // AppendScript joins the block's function definition with the script, so twice is
            // defined when the script runs: 4 * 2 = 8.
            Assert.Equal(8.0, Convert.ToDouble(BL.Instance.JSScript.Run("block", BL.Instance.ScriptBlock.AppendScript(block.Script, script), true, true, pars)));
        }

        [Fact]
        public void ApplicationErrorOfAHostFunctionReachesTheCallerUnchanged()
        {
            FunctionDelegateList functions = new FunctionDelegateList();
            // The host function throws instead of returning, and the test checks that the message
            // reaches the caller as it is, not wrapped.
            functions.Add("reserve", new Func<double, object>(amount => { throw new ApplicationException("Only 3 pieces are in stock."); }));

            ApplicationException ex = Assert.Throws<ApplicationException>(() =>
                BL.Instance.JSScript.Run("order", "reserve(5);", true, true, null, (int?)null, functions));
            Assert.Equal("Only 3 pieces are in stock.", ex.Message);
        }

        [Fact]
        public void ScriptUsingTheHostObjectPassesTheSyntaxCheckAndABrokenOneIsRefused()
        {
            // CheckSyntax throwing nothing counts as a pass. For the broken code, any exception
            // type is accepted.
            BL.Instance.JSScript.CheckSyntax("var a = OG.Name(); return a;", "block");
            Assert.ThrowsAny<Exception>(() => BL.Instance.JSScript.CheckSyntax("var a = ;", "block"));
        }

        [Fact]
        public void FailingScriptIsLoggedAndGivesNullWhenItMayNotThrow()
        {
            // The unique name lets the count query below find only the row written by this test.
            string name = "nightly-" + Guid.NewGuid().ToString("N");

            // Reading a property of null fails inside the script. With these arguments, Run
            // returns null and writes an error log row instead of throwing.
            object result = BL.Instance.JSScript.Run(name, "var o = null; o.x = 1;", true, false, null);

            Assert.Null(result);
            // The LIKE pattern requires StackTrace to begin with the script name followed by ': '.
            Assert.Equal(1L, Convert.ToInt64(TestApp.Scalar("SELECT COUNT(*) FROM ErrorLog WHERE StackTrace LIKE @Name",
                new SqlParameter("@Name", name + ": %"))));
        }
    }
}
