using System;

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Short forms of Run for scripts that belong to no model and get no functions.
    /// </summary>
    public sealed partial class JSScriptBL
    {
        /// <summary>
        /// Runs an application script (no parameters); a failing script throws.
        /// </summary>
        public Object Run(String scriptName, String script, bool writeErrorToErrorLog)
        {
            return Run(scriptName, script, writeErrorToErrorLog, true, null, (Nullable<Int32>)null, null);
        }

        public Object Run(String scriptName, String script, bool writeErrorToErrorLog, bool throwException, JSScriptParameterList pars)
        {
            return Run(scriptName, script, writeErrorToErrorLog, throwException, pars, (Nullable<Int32>)null, null);
        }
    }
}
